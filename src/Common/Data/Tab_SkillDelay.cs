/*
 * Holds one row of a tab-separated skill delay table: an int key, then four start and end pairs
 * kept in two parallel lists. Load either parses the whole row or, under DataProvider.IsDelayLoad,
 * keeps the text and parses only the key. The first read of either list then runs Init to fill
 * them.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SkillDelay : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get
            {
               return m_Id;
            }
            set
            {
               m_Id = value;
            }
        }

        /// <summary>
        /// Start times come from columns 1, 3, 5 and 7, and end times from columns 2, 4, 6 and 8,
        /// so index i of both lists forms one pair. The getters return the live list, so changes
        /// made through it alter the stored row.
        /// </summary>
        private List<int> m_StartTimeList = new List<int>();
        public List<int> StartTimeList
        {
            get
            {
                if (!mIsInit) Init();
                return m_StartTimeList;
            }
            set
            {
               m_StartTimeList = value;
            }
        }

        private List<int> m_EndTimeList = new List<int>();
        public List<int> EndTimeList
        {
            get
            {
                if (!mIsInit) Init();
                return m_EndTimeList;
            }
            set
            {
               m_EndTimeList = value;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				 this.dataRow = dataRow;
                 m_Id = (int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))));
			}
			else
			{
				string[] arrayStr = dataRow.Split('\t');
                m_Id = (int.Parse(arrayStr[0]));
                // Appends in column order, e.g. "5\t0\t100\t200\t300\t..." gives start times 0 and
                // 200 first and end times 100 and 300 first.
                m_StartTimeList.Add(int.Parse(arrayStr[1]));
                m_EndTimeList.Add(int.Parse(arrayStr[2]));
                m_StartTimeList.Add(int.Parse(arrayStr[3]));
                m_EndTimeList.Add(int.Parse(arrayStr[4]));
                m_StartTimeList.Add(int.Parse(arrayStr[5]));
                m_EndTimeList.Add(int.Parse(arrayStr[6]));
                m_StartTimeList.Add(int.Parse(arrayStr[7]));
                m_EndTimeList.Add(int.Parse(arrayStr[8]));
                mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Appends the same eight columns in the same alternating order as the eager branch of
		/// Load, then clears the kept row.
		/// </summary>
		private void Init()
		{
			string[] arrayStr = dataRow.Split('\t');
            m_StartTimeList.Add(int.Parse(arrayStr[1]));
            m_EndTimeList.Add(int.Parse(arrayStr[2]));
            m_StartTimeList.Add(int.Parse(arrayStr[3]));
            m_EndTimeList.Add(int.Parse(arrayStr[4]));
            m_StartTimeList.Add(int.Parse(arrayStr[5]));
            m_EndTimeList.Add(int.Parse(arrayStr[6]));
            m_StartTimeList.Add(int.Parse(arrayStr[7]));
            m_EndTimeList.Add(int.Parse(arrayStr[8]));
            mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
