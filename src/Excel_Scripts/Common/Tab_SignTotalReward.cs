/*
 * Holds one cumulative sign-in reward row (reward type, item id, count and required sign-in
 * count), parsed from a tab-separated text row. Load parses all five columns at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row and parses only column 0, leaving
 * Init to parse the rest on the first read of another property.
 */
using System;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_SignTotalReward : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0, set in both Load branches and read without the lazy check.
        /// </summary>
        int m_ID;
        int m_ItemType;         // 自定义奖励类型
        int m_ItemID;         // 对应自定义类型的物品Id 
        int m_ItemNum;         // 累签奖励数量
        int m_Index;         // 领取需要的累计次数
        #endregion

        #region 成员属性
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        // 自定义奖励类型
        public int ItemType
        {
            // Every getter below calls Init on its first delayed-mode read. Init fills all four
            // remaining fields at once.
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemType;
            }
            set
            {
                m_ItemType = value;
            }
        }
        // 对应自定义类型的物品Id 
        public int ItemID
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemID;
            }
            set
            {
                m_ItemID = value;
            }
        }
        // 累签奖励数量
        public int ItemNum
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemNum;
            }
            set
            {
                m_ItemNum = value;
            }
        }
        // 领取需要的累计次数
        public int Index
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Parses only the text before the first tab. A row with no tab makes Substring throw
            // ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            
            string[] dataArr = dataRow.Split('\t');
            m_ID = int.Parse(dataArr[0]);
            m_ItemType = int.Parse(dataArr[1]);
            m_ItemID = int.Parse(dataArr[2]);
            m_ItemNum = int.Parse(dataArr[3]);
            // Column 4 is the last one read, so a row needs at least five fields.
            m_Index = int.Parse(dataArr[4]);
            mIsInit = true;
        }
		
        /// <summary>
        /// Uses ID, so no full parse is triggered.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
	
        /// <summary>
        /// Parses columns 1 to 4, sets mIsInit, then clears the stored row so later reads skip
        /// parsing.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_ItemType = int.Parse(dataArr[1]);
            m_ItemID = int.Parse(dataArr[2]);
            m_ItemNum = int.Parse(dataArr[3]);
            m_Index = int.Parse(dataArr[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_SignTotalReward as this table's provider
    /// type.
    /// </summary>
    public class Tab_SignTotalRewardProvider : DataInstance<Tab_SignTotalReward>{}

	
}
