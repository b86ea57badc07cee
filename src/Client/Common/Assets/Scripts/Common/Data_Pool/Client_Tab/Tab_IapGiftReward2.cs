/*
 * Holds one row of a 26-column tab-separated table: text columns Des2c, showPassiveSkillMain,
 * showPassiveSkillMinor and name, several integer settings, five item pairs and three daily item
 * pairs. Load parses everything or, under DataProvider.IsDelayLoad, only the ID, leaving Init to
 * parse columns 1 to 25 on the first read of any other property. Each group of pairs is split into
 * two parallel lists whose entries at one index come from adjacent columns.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 数据行
    /// </summary>
    public class Tab_IapGiftReward2 : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private string m_Des2c;

        public string Des2c
	    {
		    get { if (!mIsInit)Init(); return m_Des2c;}
		    set { m_Des2c = value;}
	    }

        private int m_RefreshType;

        public int RefreshType
        {
            get { if (!mIsInit)Init(); return m_RefreshType; }
            set { m_RefreshType = value; }
        }

        private int m_related;

        public int related
	    {
		    get { if (!mIsInit)Init(); return m_related;}
		    set { m_related = value;}
	    }

        private int m_LimitValue;

        public int LimitValue
        {
            get { if (!mIsInit)Init(); return m_LimitValue; }
            set { m_LimitValue = value; }
        }

        private int m_showModel;

        public int showModel
	    {
		    get { if (!mIsInit)Init(); return m_showModel;}
		    set { m_showModel = value;}
	    }

        private int m_infor;

        public int infor
        {
            get { if (!mIsInit)Init(); return m_infor; }
            set { m_infor = value; }
        }

        /// <summary>
        /// Kept as raw text from column 7 with no parsing, so an empty cell yields an empty string.
        /// </summary>
        private string m_showPassiveSkillMain;

        public string showPassiveSkillMain
	    {
		    get { if (!mIsInit)Init(); return m_showPassiveSkillMain;}
		    set { m_showPassiveSkillMain = value;}
	    }

        private string m_showPassiveSkillMinor;

        public string showPassiveSkillMinor
	    {
		    get { if (!mIsInit)Init(); return m_showPassiveSkillMinor;}
		    set { m_showPassiveSkillMinor = value;}
	    }

        /// <summary>
        /// Entry k comes from column 9 + 2k for k from 0 to 4, so entry 4 is column 17.
        /// </summary>
        private List<int> m_ItemIdList = new List<int>();

        public List<int> ItemIdList
        {
            get { if (!mIsInit)Init(); return m_ItemIdList; }
            set { m_ItemIdList = value; }
        }

        /// <summary>
        /// Entry k comes from column 10 + 2k, next to its matching ID, so entry 4 is column 18.
        /// </summary>
        private List<int> m_ItemCountList = new List<int>();

        public List<int> ItemCountList
        {
            get { if (!mIsInit)Init(); return m_ItemCountList; }
            set { m_ItemCountList = value; }
        }

        /// <summary>
        /// Three entries, from columns 19, 21 and 23 in that order.
        /// </summary>
        private List<int> m_DailyItemIdList = new List<int>();

        public List<int> DailyItemIdList
	    {
		    get { if (!mIsInit)Init(); return m_DailyItemIdList;}
		    set { m_DailyItemIdList = value;}
	    }

        /// <summary>
        /// Three entries, from columns 20, 22 and 24, each following its matching daily ID.
        /// </summary>
        private List<int> m_DailyItemCountList = new List<int>();

        public List<int> DailyItemCountList
	    {
		    get { if (!mIsInit)Init(); return m_DailyItemCountList;}
		    set { m_DailyItemCountList = value;}
	    }

        /// <summary>
        /// Read from the last column, index 25, so the row must have at least 26 columns for either
        /// mode to finish parsing.
        /// </summary>
        private string m_name;

        public string name
	    {
		    get { if (!mIsInit)Init(); return m_name;}
		    set { m_name = value;}
	    }

        #region DataFactory Create 10 Sep 2015 11:53:15 AM

        private string dataRow=string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row with no tab makes IndexOf return -1,
                // so Substring throws.
                m_Id =int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with too few columns throws IndexOutOfRangeException, and an empty or
                // non-numeric integer cell makes int.Parse throw.
                string[] arr = dataRow.Split('\t');

                m_Id = int.Parse(arr[0]);
				m_Des2c = arr[1];
				m_RefreshType = int.Parse(arr[2]);
				m_related = int.Parse(arr[3]);
				m_LimitValue = int.Parse(arr[4]);
				m_showModel = int.Parse(arr[5]);
				m_infor = int.Parse(arr[6]);
				m_showPassiveSkillMain = arr[7];
				m_showPassiveSkillMinor = arr[8];
				m_ItemIdList.Add(int.Parse( arr[9] ));
				m_ItemCountList.Add(int.Parse( arr[10] ));
				m_ItemIdList.Add(int.Parse( arr[11] ));
				m_ItemCountList.Add(int.Parse( arr[12] ));
				m_ItemIdList.Add(int.Parse( arr[13] ));
				m_ItemCountList.Add(int.Parse( arr[14] ));
				m_ItemIdList.Add(int.Parse( arr[15] ));
				m_ItemCountList.Add(int.Parse( arr[16] ));
				m_ItemIdList.Add(int.Parse( arr[17] ));
				m_ItemCountList.Add(int.Parse( arr[18] ));
				m_DailyItemIdList.Add(int.Parse( arr[19] ));
				m_DailyItemCountList.Add(int.Parse( arr[20] ));
				m_DailyItemIdList.Add(int.Parse( arr[21] ));
				m_DailyItemCountList.Add(int.Parse( arr[22] ));
				m_DailyItemIdList.Add(int.Parse( arr[23] ));
				m_DailyItemCountList.Add(int.Parse( arr[24] ));
				m_name = arr[25];

                // Marks the row as parsed, so getters never call Init, which would fail on the
                // empty dataRow.
                mIsInit = true;
            }
		}

        /// <summary>
        /// Returns the ID set by Load without triggering Init.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// The column order must match the eager branch of Load exactly, or the two loading modes
        /// produce different rows.
        /// </summary>
        private void Init()
        {
			string[] arr=dataRow.Split('\t');
            
			m_Des2c = arr[1];
			m_RefreshType = int.Parse(arr[2]);
			m_related = int.Parse(arr[3]);
			m_LimitValue = int.Parse(arr[4]);
			m_showModel = int.Parse(arr[5]);
			m_infor = int.Parse(arr[6]);
			m_showPassiveSkillMain = arr[7];
			m_showPassiveSkillMinor = arr[8];
			m_ItemIdList.Add(int.Parse( arr[9] ));
			m_ItemCountList.Add(int.Parse( arr[10] ));
			m_ItemIdList.Add(int.Parse( arr[11] ));
			m_ItemCountList.Add(int.Parse( arr[12] ));
			m_ItemIdList.Add(int.Parse( arr[13] ));
			m_ItemCountList.Add(int.Parse( arr[14] ));
			m_ItemIdList.Add(int.Parse( arr[15] ));
			m_ItemCountList.Add(int.Parse( arr[16] ));
			m_ItemIdList.Add(int.Parse( arr[17] ));
			m_ItemCountList.Add(int.Parse( arr[18] ));
			m_DailyItemIdList.Add(int.Parse( arr[19] ));
			m_DailyItemCountList.Add(int.Parse( arr[20] ));
			m_DailyItemIdList.Add(int.Parse( arr[21] ));
			m_DailyItemCountList.Add(int.Parse( arr[22] ));
			m_DailyItemIdList.Add(int.Parse( arr[23] ));
			m_DailyItemCountList.Add(int.Parse( arr[24] ));
			m_name = arr[25];

            mIsInit = true;
            // Clears the stored text once it is parsed; mIsInit keeps Init from running on it
            // again.
            dataRow = string.Empty;
        }
        #endregion DataFactory Create 10 Sep 2015 11:53:15 AM
    }
}
