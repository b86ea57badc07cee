/*
 * Holds one row of a tab-separated shop item table as typed fields, built from the text row passed
 * to Load. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only the
 * leading ID column. The first read of any other property then calls Init, which parses columns 1
 * to 18 once, sets mIsInit and drops the stored row. Otherwise Load parses all 19 columns at once
 * and marks the object initialised, so the getters never call Init. Load must run before any
 * getter other than ID is read.
 */
using System;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_ShopItem : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0. Both branches of Load fill it, so it is never left for Init.
        /// </summary>
        int m_ID;
        /// <summary>
        /// The fields from here to m_RefType mirror columns 1 to 18 in declaration order. In
        /// delayed mode they keep their default values until Init runs.
        /// </summary>
        int m_ItemID;         // 道具索引  (索引 TabItem)
        string m_ItemDesc;         // 道具描述  
        int m_GoldType;         // 货币类型  (1:铜钱，2:银两，3:元宝绑定，4:元宝)
        int m_PayGold;         // 价格  
        int m_LimitValue;         // 限购数量  
        int m_VipLvlVisible;	// VIP等级可见
        int m_Discount;         // 折扣  （填10代表原价，填1代表1折）
        int m_OnSaleTime;         // 物品上架时间  （填0.永久上架）
        int m_OffSaleTime;         // 物品下架时间  
        int m_Weight;         // 权重（读取权重）
        int m_TradeCDType;         // 唯一键ID（确定交易时调用 哪个cd）
        int m_MiniLvl;         // 最小等级（非VIP强制使用 USE_START_LEVEL 和 USE_END_LEVEL）
        int m_MaxLvl;         // 最大等级
        int m_MinJingJie;         // 最低进阶等级
        int m_MiniLvlShiLi;         // 最小等战力
        int m_VipLvlBuyable;	// VIP等级可以购买
        int m_BuyLimitOnce;         // 单次购买上限
        /// <summary>
        /// Column 18 is the last one read, so a row needs at least 19 tab-separated fields or
        /// indexing throws IndexOutOfRangeException.
        /// </summary>
        int m_RefType;                          // 刷新方式
        #endregion

        #region 成员属性
        /// <summary>
        /// ID has no init check, because the key is parsed in both Load branches. GetId relies on
        /// this to stay cheap in delayed mode.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        // 道具索引  (索引 TabItem)
        public int ItemID
        {
            // Every getter below follows this pattern. The first read in delayed mode runs Init,
            // which fills all fields at once, so later reads of any property skip parsing.
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemID;
            }
            // Setters only write the field and leave mIsInit alone. In delayed mode, a value set
            // before the first getter read is overwritten when that read runs Init.
            set
            {
                m_ItemID = value;
            }
        }
        // 道具描述  
        public string ItemDesc
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemDesc;
            }
            set
            {
                m_ItemDesc = value;
            }
        }
        // 货币类型  (1:铜钱，2:银两，3:元宝绑定，4:元宝)
        public int GoldType
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_GoldType;
            }
            set
            {
                m_GoldType = value;
            }
        }
        // 价格  
        public int PayGold
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_PayGold;
            }
            set
            {
                m_PayGold = value;
            }
        }
        // 限购数量  
        public int LimitValue
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_LimitValue;
            }
            set
            {
                m_LimitValue = value;
            }
        }
        // VIP等级可见
        public int VipLvlVisible
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_VipLvlVisible;
            }
            set
            {
                m_VipLvlVisible = value;
            }
        }
        // 折扣  （填10代表原价，填1代表1折）
        public int Discount
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Discount;
            }
            set
            {
                m_Discount = value;
            }
        }
        // 物品上架时间  （填0.永久上架）
        public int OnSaleTime
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_OnSaleTime;
            }
            set
            {
                m_OnSaleTime = value;
            }
        }
        // 物品下架时间  
        public int OffSaleTime
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_OffSaleTime;
            }
            set
            {
                m_OffSaleTime = value;
            }
        }
        // 权重（读取权重）
        public int Weight
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Weight;
            }
            set
            {
                m_Weight = value;
            }
        }
        // 唯一键ID（确定交易时调用 哪个cd）
        public int TradeCDType
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_TradeCDType;
            }
            set
            {
                m_TradeCDType = value;
            }
        }
        // 最小等级（非VIP强制使用 USE_START_LEVEL 和 USE_END_LEVEL）
        public int MiniLvl
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_MiniLvl;
            }
            set
            {
                m_MiniLvl = value;
            }
        }
        // 最大等级
        public int MaxLvl
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_MaxLvl;
            }
            set
            {
                m_MaxLvl = value;
            }
        }
        // 最低进阶等级
        public int MinJingJie
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_MinJingJie;
            }
            set
            {
                m_MinJingJie = value;
            }
        }
        // 最小等战力
        public int MiniLvlShiLi
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_MiniLvlShiLi;
            }
            set
            {
                m_MiniLvlShiLi = value;
            }
        }
        // VIP等级可以购买
        public int VipLvlBuyable
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_VipLvlBuyable;
            }
            set
            {
                m_VipLvlBuyable = value;
            }
        }
        // 单次购买上限
        public int BuyLimitOnce
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_BuyLimitOnce;
            }
            set
            {
                m_BuyLimitOnce = value;
            }
        }
        /// <summary>
        /// Reads column 18 lazily, like the other getters.
        /// </summary>
        public int RefType
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RefType;
            }
            set
            {
                m_RefType = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        /// <summary>
        /// Raw row kept only in delayed mode, between Load and Init. Init resets it after parsing
        /// so the text can be released.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once every column is parsed, either by the eager branch of Load or by Init.
        /// Every getter except ID checks it.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Expects one tab-separated row whose column order matches the field order. int.Parse
        /// throws FormatException on a non-numeric cell, so one bad cell stops the row.
        /// </summary>
        public void Load(string dataRow)
        {
            // In delayed mode, only the text before the first tab is parsed: a row starting
            // "1001\t" gives ID 1001. A row with no tab makes IndexOf return -1, and Substring
            // then throws ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            
            // Eager mode splits once and reads columns by fixed index. Any columns past 18 are
            // ignored.
            string[] dataArr = dataRow.Split('\t');
            m_ID = int.Parse(dataArr[0]);
            m_ItemID = int.Parse(dataArr[1]);
            // The description is stored as raw cell text, with no parsing.
            m_ItemDesc = dataArr[2];
            m_GoldType = int.Parse(dataArr[3]);
            m_PayGold = int.Parse(dataArr[4]);
            m_LimitValue = int.Parse(dataArr[5]);
            m_VipLvlVisible = int.Parse(dataArr[6]);
            m_Discount = int.Parse(dataArr[7]);
            m_OnSaleTime = int.Parse(dataArr[8]);
            m_OffSaleTime = int.Parse(dataArr[9]);
            m_Weight = int.Parse(dataArr[10]);
            m_TradeCDType = int.Parse(dataArr[11]);
            m_MiniLvl = int.Parse(dataArr[12]);
            m_MaxLvl = int.Parse(dataArr[13]);
            m_MinJingJie = int.Parse(dataArr[14]);
            m_MiniLvlShiLi = int.Parse(dataArr[15]);
            m_VipLvlBuyable = int.Parse(dataArr[16]);
            m_BuyLimitOnce = int.Parse(dataArr[17]);
            m_RefType = int.Parse(dataArr[18]);
            // Marks the row complete, so no getter ever calls Init for it.
            mIsInit = true;
        }
		
        /// <summary>
        /// Goes through ID, which has no lazy check, so looking a row up by key never forces a full
        /// parse.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
	
        /// <summary>
        /// Parses columns 1 to 18 from the stored row. Column 0 is skipped because Load already set
        /// m_ID. If a parse throws, mIsInit stays false and the next getter call retries the same
        /// row.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_ItemID = int.Parse(dataArr[1]);
            m_ItemDesc = dataArr[2];
            m_GoldType = int.Parse(dataArr[3]);
            m_PayGold = int.Parse(dataArr[4]);
            m_LimitValue = int.Parse(dataArr[5]);
            m_VipLvlVisible = int.Parse(dataArr[6]);
            m_Discount = int.Parse(dataArr[7]);
            m_OnSaleTime = int.Parse(dataArr[8]);
            m_OffSaleTime = int.Parse(dataArr[9]);
            m_Weight = int.Parse(dataArr[10]);
            m_TradeCDType = int.Parse(dataArr[11]);
            m_MiniLvl = int.Parse(dataArr[12]);
            m_MaxLvl = int.Parse(dataArr[13]);
            m_MinJingJie = int.Parse(dataArr[14]);
            m_MiniLvlShiLi = int.Parse(dataArr[15]);
            m_VipLvlBuyable = int.Parse(dataArr[16]);
            m_BuyLimitOnce = int.Parse(dataArr[17]);
            m_RefType = int.Parse(dataArr[18]);
            mIsInit = true;
            // The row is cleared only after mIsInit is set, so no getter re-enters Init on the
            // cleared row.
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_ShopItem as this table's provider type.
    /// </summary>
    public class Tab_ShopItemProvider : DataInstance<Tab_ShopItem>{}

	
}
