/*
 * Holds one level-up row: an item cost, plus four attribute id/value pairs split into two parallel
 * lists. It is parsed from a tab-separated text row either at once in Load or, when
 * DataProvider.IsDelayLoad is set, on the first read of a property other than Id. In the delayed
 * case, Load parses only column 0, and Init later parses the rest and clears the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_ShouHuangXiLevelUp : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0. It is set in both Load branches, so its getter has no init check.
        /// </summary>
        int m_Id;
        int m_CostItemId;         // 消耗的道具Id
        int m_CostItemCount;         // 消耗的道具数量
        /// <summary>
        /// AttrIdList[i] pairs with AttrValueList[i]. After a full parse, each list holds four
        /// entries taken from the interleaved columns 3/4, 5/6, 7/8 and 9/10.
        /// </summary>
        List<int> m_AttrIdList = new List<int>();         // 属性Id
        List<int> m_AttrValueList = new List<int>();         // 属性加成值
        #endregion

        #region 成员属性
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        
        // 消耗的道具Id
        public int CostItemId
        {
            // Every getter below calls Init on its first delayed-mode read. Init fills all fields,
            // including both lists.
            get
            {
                if(!mIsInit)
                    Init();
                return m_CostItemId;
            }
            set
            {
                m_CostItemId = value;
            }
        }
        // 消耗的道具数量
        public int CostItemCount
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_CostItemCount;
            }
            set
            {
                m_CostItemCount = value;
            }
        }
        // 属性Id
        public List<int> AttrIdList
        {
            // Returns the row's own list, not a copy, so caller changes affect the cached row.
            get
            {
                if(!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set
            {
                m_AttrIdList = value;
            }
        }
        // 属性加成值
        public List<int> AttrValueList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set
            {
                m_AttrValueList = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Expects at least 11 tab-separated fields. A non-numeric cell makes int.Parse throw
        /// FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            // Parses only the text before the first tab. A row without a tab makes Substring throw
            // ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            
            string[] dataArr = dataRow.Split('\t');
            m_Id = int.Parse(dataArr[0]);
            m_CostItemId = int.Parse(dataArr[1]);
            m_CostItemCount = int.Parse(dataArr[2]);
            // Adds alternate between the two lists: column 3 becomes AttrIdList[0] and column 4
            // becomes AttrValueList[0], up to columns 9 and 10 as index 3 of each.
            m_AttrIdList.Add(int.Parse(dataArr[3]));
            m_AttrValueList.Add(int.Parse(dataArr[4]));
            m_AttrIdList.Add(int.Parse(dataArr[5]));
            m_AttrValueList.Add(int.Parse(dataArr[6]));
            m_AttrIdList.Add(int.Parse(dataArr[7]));
            m_AttrValueList.Add(int.Parse(dataArr[8]));
            m_AttrIdList.Add(int.Parse(dataArr[9]));
            m_AttrValueList.Add(int.Parse(dataArr[10]));
            mIsInit = true;
        }
		
        /// <summary>
        /// Goes through Id, so no full parse is triggered.
        /// </summary>
        public int GetId()
        {
            return Id;
        }
	
        /// <summary>
        /// Parses columns 1 to 10, appending to both lists in the same interleaved order as the
        /// eager branch. It then marks the row parsed and clears the raw text.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_CostItemId = int.Parse(dataArr[1]);
            m_CostItemCount = int.Parse(dataArr[2]);
            m_AttrIdList.Add(int.Parse(dataArr[3]));
            m_AttrValueList.Add(int.Parse(dataArr[4]));
            m_AttrIdList.Add(int.Parse(dataArr[5]));
            m_AttrValueList.Add(int.Parse(dataArr[6]));
            m_AttrIdList.Add(int.Parse(dataArr[7]));
            m_AttrValueList.Add(int.Parse(dataArr[8]));
            m_AttrIdList.Add(int.Parse(dataArr[9]));
            m_AttrValueList.Add(int.Parse(dataArr[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_ShouHuangXiLevelUp as this table's provider
    /// type.
    /// </summary>
    public class Tab_ShouHuangXiLevelUpProvider : DataInstance<Tab_ShouHuangXiLevelUp>{}

	
}
