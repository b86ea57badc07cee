/*
 * Holds one row of the shop type table, parsed from a tab-separated text row. Load either stores
 * the row and parses only column 0 (delayed mode), or parses every column at once. Besides
 * integers and a name, it reads two text-matched boolean columns and gathers ten integer columns
 * into TabList. In delayed mode, getters other than ID call Init on first use; Init parses the
 * rest and then drops the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_ShopType : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0. Both Load branches set it, so ID needs no init check.
        /// </summary>
        int m_ID;
        /// <summary>
        /// Filled by text match, not int.Parse, so this column never throws.
        /// </summary>
        bool m_IsXianGou;         // 是否为限购类型  
        int m_RefreshType;         // 商品刷新类型  '0（不刷新），1（每日刷新），2（每周刷新）'
        int m_RefreshDataId;         // 刷新所属时间Id  '星期几，日期，根据刷新类型来填写。如：1（每周一），1（每日1号-每月1号）'
        int m_ManualRefreshID;         // 手动刷新的单位（表内）
        int m_RefreshMax;         // 手动刷新的次数上限（认领者再加）
        int m_RefreshCount;         // 商品数量  '该商品栏显示商品数量'
        string m_Name;         // 商店描述  '（文本描述，简易，面向策划）'
        /// <summary>
        /// Created with the object, and parsing appends to it rather than replacing it. After a
        /// full parse it holds columns 8 to 17 in order.
        /// </summary>
        List<int> m_TabList = new List<int>();         // 分页类型  '0:不分页,1:分页'
        bool m_IsBinding;         // 购买后是否绑定  '0:不绑定，1:为绑定'
        #endregion

        #region 成员属性
        /// <summary>
        /// No lazy check, because the key is always parsed in Load. GetId depends on this.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        // 是否为限购类型  
        public bool IsXianGou
        {
            // Every getter below runs Init on its first read in delayed mode. Init fills all
            // fields at once, so later reads skip parsing.
            get
            {
                if(!mIsInit)
                    Init();
                return m_IsXianGou;
            }
            // Setters leave mIsInit unchanged. In delayed mode, a value set before the first
            // getter read is overwritten when Init runs.
            set
            {
                m_IsXianGou = value;
            }
        }
        // 商品刷新类型  '0（不刷新），1（每日刷新），2（每周刷新）'
        public int RefreshType
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RefreshType;
            }
            set
            {
                m_RefreshType = value;
            }
        }
        // 刷新所属时间Id  '星期几，日期，根据刷新类型来填写。如：1（每周一），1（每日1号-每月1号）'
        public int RefreshDataId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RefreshDataId;
            }
            set
            {
                m_RefreshDataId = value;
            }
        }
        // 手动刷新的单位（表内）
        public int ManualRefreshID
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ManualRefreshID;
            }
            set
            {
                m_ManualRefreshID = value;
            }
        }
        // 手动刷新的次数上限（认领者再加）
        public int RefreshMax
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RefreshMax;
            }
            set
            {
                m_RefreshMax = value;
            }
        }
        // 商品数量  '该商品栏显示商品数量'
        public int RefreshCount
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RefreshCount;
            }
            set
            {
                m_RefreshCount = value;
            }
        }
        // 商店描述  '（文本描述，简易，面向策划）'
        public string Name
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        // 分页类型  '0:不分页,1:分页'
        public List<int> TabList
        {
            // Returns the list held by the row, not a copy, so a caller that changes it changes
            // the cached row.
            get
            {
                if(!mIsInit)
                    Init();
                return m_TabList;
            }
            // If a new list is assigned before Init runs in delayed mode, Init appends the ten
            // parsed values onto that list.
            set
            {
                m_TabList = value;
            }
        }
        // 购买后是否绑定  '0:不绑定，1:为绑定'
        public bool IsBinding
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_IsBinding;
            }
            set
            {
                m_IsBinding = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        /// <summary>
        /// Holds the raw row only in delayed mode, until Init parses it and resets it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set by the eager branch of Load or by Init. Every getter except ID checks it.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delayed mode parses only the text before the first tab. A row with no tab makes
            // Substring throw ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            
            string[] dataArr = dataRow.Split('\t');
            m_ID = int.Parse(dataArr[0]);
            // Matches the text TRUE in any letter case. Any other cell, including "1", gives
            // false.
            m_IsXianGou = (dataArr[1].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
            m_RefreshType = int.Parse(dataArr[2]);
            m_RefreshDataId = int.Parse(dataArr[3]);
            m_ManualRefreshID = int.Parse(dataArr[4]);
            m_RefreshMax = int.Parse(dataArr[5]);
            m_RefreshCount = int.Parse(dataArr[6]);
            m_Name = dataArr[7];
            // Ten fixed columns are appended in order, so TabList[0] is column 8 and TabList[9] is
            // column 17.
            m_TabList.Add(int.Parse(dataArr[8]));
            m_TabList.Add(int.Parse(dataArr[9]));
            m_TabList.Add(int.Parse(dataArr[10]));
            m_TabList.Add(int.Parse(dataArr[11]));
            m_TabList.Add(int.Parse(dataArr[12]));
            m_TabList.Add(int.Parse(dataArr[13]));
            m_TabList.Add(int.Parse(dataArr[14]));
            m_TabList.Add(int.Parse(dataArr[15]));
            m_TabList.Add(int.Parse(dataArr[16]));
            m_TabList.Add(int.Parse(dataArr[17]));
            // Column 18 uses the same TRUE text match and is the last column read, so a row needs
            // at least 19 fields.
            m_IsBinding = (dataArr[18].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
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
        /// Parses columns 1 to 18 from the stored row, skipping column 0, which Load already set.
        /// It then marks the row parsed before clearing the raw text.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_IsXianGou = (dataArr[1].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
            m_RefreshType = int.Parse(dataArr[2]);
            m_RefreshDataId = int.Parse(dataArr[3]);
            m_ManualRefreshID = int.Parse(dataArr[4]);
            m_RefreshMax = int.Parse(dataArr[5]);
            m_RefreshCount = int.Parse(dataArr[6]);
            m_Name = dataArr[7];
            m_TabList.Add(int.Parse(dataArr[8]));
            m_TabList.Add(int.Parse(dataArr[9]));
            m_TabList.Add(int.Parse(dataArr[10]));
            m_TabList.Add(int.Parse(dataArr[11]));
            m_TabList.Add(int.Parse(dataArr[12]));
            m_TabList.Add(int.Parse(dataArr[13]));
            m_TabList.Add(int.Parse(dataArr[14]));
            m_TabList.Add(int.Parse(dataArr[15]));
            m_TabList.Add(int.Parse(dataArr[16]));
            m_TabList.Add(int.Parse(dataArr[17]));
            m_IsBinding = (dataArr[18].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_ShopType as this table's provider type.
    /// </summary>
    public class Tab_ShopTypeProvider : DataInstance<Tab_ShopType>{}

	
}
