/*
 * Holds one row of a tab-separated skill calculation table as eight integers, with column 0 as the
 * key. Load parses every column at once unless DataProvider.IsDelayLoad is set; in that case it
 * parses only the key and keeps the text. The first read of any property other than ID then runs
 * Init, which fills columns 1 to 7 and drops the text.
 */
using System;

namespace Shark
{
    public class Tab_SkillCalculate : IDataUnit
    {
        /// <summary>
        /// Key column; set by both branches of Load and read by GetId without triggering Init.
        /// </summary>
        private int m_ID;
        /// <summary>
        /// Columns 1 to 7 map to the following fields in declaration order, e.g. m_MandomWeight is
        /// column 3 and m_MaxTheurgyLevelVal column 7.
        /// </summary>
        private int m_BaseValue;
        private int m_MaxBaseVal;
        private int m_MandomWeight;
        private int m_SkillExId;
        private int m_SkillLevelValue;
        private int m_TheurgyLevelValue;
        private int m_MaxTheurgyLevelVal;

        public int ID
        {
            get
            {
               return m_ID;
            }
            set
            {
               m_ID = value;
            }
        }

        public int BaseValue
        {
            get
            {
                // Each getter here and below parses the kept row on first read under delayed
                // loading; setters assign the field only.
                if (!mIsInit) Init();
                return m_BaseValue;
            }
            set
            {
               m_BaseValue = value;
            }
        }

        public int MaxBaseVal
        {
            get
            {
                if (!mIsInit) Init();
                return m_MaxBaseVal;
            }
            set
            {
               m_MaxBaseVal = value;
            }
        }

        public int MandomWeight
        {
            get
            {
                if (!mIsInit) Init();
                return m_MandomWeight;
            }
            set
            {
               m_MandomWeight = value;
            }
        }

        public int SkillExId
        {
            get
            {
                if (!mIsInit) Init();
                return m_SkillExId;
            }
            set
            {
               m_SkillExId = value;
            }
        }

        public int SkillLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_SkillLevelValue;
            }
            set
            {
               m_SkillLevelValue = value;
            }
        }

        public int TheurgyLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_TheurgyLevelValue;
            }
            set
            {
               m_TheurgyLevelValue = value;
            }
        }

        public int MaxTheurgyLevelVal
        {
            get
            {
                if (!mIsInit) Init();
                return m_MaxTheurgyLevelVal;
            }
            set
            {
               m_MaxTheurgyLevelVal = value;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
		/// <summary>
		/// Needs at least 8 tab-separated integer columns in the eager branch; fewer throws
		/// IndexOutOfRangeException, and non-numeric text throws FormatException.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				 this.dataRow = dataRow;
                 // Text before the first tab becomes the key, e.g. "12\t500\t..." gives 12. A row
                 // with no tab throws ArgumentOutOfRangeException.
                 m_ID = (int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))));
			}
			else
			{
				string[] arrayStr = dataRow.Split('\t');
                m_ID = (int.Parse(arrayStr[0]));
                m_BaseValue = (int.Parse(arrayStr[1]));
                m_MaxBaseVal = (int.Parse(arrayStr[2]));
                m_MandomWeight = (int.Parse(arrayStr[3]));
                m_SkillExId = (int.Parse(arrayStr[4]));
                m_SkillLevelValue = (int.Parse(arrayStr[5]));
                m_TheurgyLevelValue = (int.Parse(arrayStr[6]));
                m_MaxTheurgyLevelVal = (int.Parse(arrayStr[7]));
                mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Mirrors the eager branch for columns 1 to 7, so both must change together when a column
		/// is added or moved.
		/// </summary>
		private void Init()
		{
			string[] arrayStr = dataRow.Split('\t');
            m_BaseValue = (int.Parse(arrayStr[1]));
            m_MaxBaseVal = (int.Parse(arrayStr[2]));
            m_MandomWeight = (int.Parse(arrayStr[3]));
            m_SkillExId = (int.Parse(arrayStr[4]));
            m_SkillLevelValue = (int.Parse(arrayStr[5]));
            m_TheurgyLevelValue = (int.Parse(arrayStr[6]));
            m_MaxTheurgyLevelVal = (int.Parse(arrayStr[7]));
            mIsInit = true;
			// Releases the row text once parsed; mIsInit, already true, keeps Init from running
			// again.
			dataRow = string.Empty;
		}
    }
}
