/*
 * Holds one row of a tab-separated guild present table: a key, name, icon path, job limit,
 * attribute id, nine item ids and two reward money type and amount pairs. Load parses everything
 * at once, or under DataProvider.IsDelayLoad keeps the raw row and parses only the key. In delayed
 * mode, the first read of any other property runs Init to parse the rest. mIsInit and dataRow
 * carry that state between Load, Init and the getters.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_GuildPresent : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Load sets this in either mode, so reading it never triggers parsing.
        /// </summary>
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
        private string m_Name;
        /// <summary>
        /// Lazy, like every property below: in delayed mode its first read parses all remaining
        /// columns together.
        /// </summary>
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name; 
            }
            set
            {
                m_Name = value; 
            }
        }
        private string m_IconPath;
        public string IconPath
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_IconPath; 
            }
            set
            {
                m_IconPath = value; 
            }
        }
        private int m_JobLimit;
        public int JobLimit
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_JobLimit; 
            }
            set
            {
                m_JobLimit = value; 
            }
        }
        private int m_AttrID;
        public int AttrID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrID; 
            }
            set
            {
                m_AttrID = value; 
            }
        }
        /// <summary>
        /// Nine entries from columns 5 to 13, in column order; entry 0 is column 5.
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();
        public List<int> ItemIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemIDList; 
            }
            set
            {
                m_ItemIDList = value; 
            }
        }
        /// <summary>
        /// Parallel to RewardMoneyList: entry i comes from column 14 + 2i and its amount from
        /// column 15 + 2i. For example, entry 1 pairs column 16 with column 17.
        /// </summary>
        private List<int> m_RewardMoneyTypeList = new List<int>();
        public List<int> RewardMoneyTypeList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RewardMoneyTypeList; 
            }
            set
            {
                m_RewardMoneyTypeList = value; 
            }
        }
        private List<int> m_RewardMoneyList = new List<int>();
        public List<int> RewardMoneyList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RewardMoneyList; 
            }
            set
            {
                m_RewardMoneyList = value; 
            }
        }
    
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab as the key, so "7\tGift\t..." gives 7.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 18 columns (0 to 17). Int32.Parse throws on an empty or
                // non-numeric cell in any integer column.
                string[] splitStr = dataRow.Split('\t');
                m_ID = Int32.Parse(splitStr[0]);
                m_Name=  splitStr[1];
                m_IconPath=  splitStr[2];
                m_JobLimit=  Int32.Parse(splitStr[3]);
                m_AttrID=  Int32.Parse(splitStr[4]);
                m_ItemIDList.Add(Int32.Parse(splitStr[5]));
                m_ItemIDList.Add(Int32.Parse(splitStr[6]));
                m_ItemIDList.Add(Int32.Parse(splitStr[7]));
                m_ItemIDList.Add(Int32.Parse(splitStr[8]));
                m_ItemIDList.Add(Int32.Parse(splitStr[9]));
                m_ItemIDList.Add(Int32.Parse(splitStr[10]));
                m_ItemIDList.Add(Int32.Parse(splitStr[11]));
                m_ItemIDList.Add(Int32.Parse(splitStr[12]));
                m_ItemIDList.Add(Int32.Parse(splitStr[13]));
                // Type and amount are read alternately so the two reward lists stay index-aligned.
                m_RewardMoneyTypeList.Add(Int32.Parse(splitStr[14]));
                m_RewardMoneyList.Add(Int32.Parse(splitStr[15]));
                m_RewardMoneyTypeList.Add(Int32.Parse(splitStr[16]));
                m_RewardMoneyList.Add(Int32.Parse(splitStr[17]));

                // Marks the row parsed so the getters skip Init.
                mIsInit = true;
            }
        }
       
        /// <summary>
        /// Returns the eagerly parsed key without running Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        #region 延迟加载方案

        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1 to 17 as Load's eager branch does, then sets mIsInit and clears the
        /// stored row; both copies of the layout must change together.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_Name=  splitStr[1];
                m_IconPath=  splitStr[2];
                m_JobLimit=  Int32.Parse(splitStr[3]);
                m_AttrID=  Int32.Parse(splitStr[4]);
                m_ItemIDList.Add(Int32.Parse(splitStr[5]));
                m_ItemIDList.Add(Int32.Parse(splitStr[6]));
                m_ItemIDList.Add(Int32.Parse(splitStr[7]));
                m_ItemIDList.Add(Int32.Parse(splitStr[8]));
                m_ItemIDList.Add(Int32.Parse(splitStr[9]));
                m_ItemIDList.Add(Int32.Parse(splitStr[10]));
                m_ItemIDList.Add(Int32.Parse(splitStr[11]));
                m_ItemIDList.Add(Int32.Parse(splitStr[12]));
                m_ItemIDList.Add(Int32.Parse(splitStr[13]));
                m_RewardMoneyTypeList.Add(Int32.Parse(splitStr[14]));
                m_RewardMoneyList.Add(Int32.Parse(splitStr[15]));
                m_RewardMoneyTypeList.Add(Int32.Parse(splitStr[16]));
                m_RewardMoneyList.Add(Int32.Parse(splitStr[17]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
