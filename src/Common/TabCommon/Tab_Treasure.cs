/*
 * Holds one row of a treasure-pool configuration read from tab-separated text. The row has a cost
 * item ID, three cost amounts, two prices, a free cooldown, display and broadcast switches, a raw
 * display-item string, record counts, a sale ID and several numeric settings. Load parses all 18
 * columns at once or, under DataProvider.IsDelayLoad, stores the row and parses only the leading
 * Id. In that mode, every getter except Id calls Init on first read, which parses the rest, sets
 * mIsInit and clears the stored row.
 */
namespace Shark
{
    using System.Collections.Generic;

    /// <summary>
    /// 聚宝盆财富池总配置
    /// </summary>
    public class Tab_Treasure : IDataUnit
    {
        #region Fields
        private int m_Id;
        private int m_CostItemID;
        /// <summary>
        /// Filled from columns 2, 3 and 4 in that order, so a parse gives three entries. For
        /// example, cells 1, 10, 50 give [1, 10, 50].
        /// </summary>
        private List<int> m_CostNumList = new List<int>();
        private int m_ItemPriceMoney;
        private int m_ItemPrice;
        private int m_FreeCd;
        private int m_ShowBigItem;
        private int m_BroadcastBig;
        /// <summary>
        /// Kept as the raw column text: the separated item IDs are not split into numbers in this
        /// class, and an empty cell yields an empty string.
        /// </summary>
        private string m_ShowItem;
        private int m_RecordNum;
        private int m_RecordNormal;
        private int m_SaleId;
        private int m_CountNum;
        private int m_Blessing;
        private int m_Score;
        private int m_BroadcastLink;
        #endregion

        #region Properties
        /// <summary>
        /// Named Id here rather than ID. GetId returns it, and it is not lazy because Load parses
        /// it in both modes.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 请根据StarDreamer_BaseItem填写Item表ID。（聚宝道具ID）
        /// </summary>
        public int CostItemID
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostItemID;
            }
            // Setters neither call Init nor set mIsInit. In delayed mode, a value assigned before
            // the first lazy read is overwritten when that read runs Init.
            set { m_CostItemID = value; }
        }

        /// <summary>
        /// 请根据StarDreamer_BaseItem填写（聚宝数量）
        /// </summary>
        public List<int> CostNumList
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostNumList;
            }
            // Replacing the list before the first lazy read does not stop Init; Init then appends
            // the three parsed amounts to the list passed in.
            set { m_CostNumList = value; }
        }

        /// <summary>
        /// 如无特殊限制，请填写0（私有财富单价）
        /// </summary>
        public int ItemPriceMoney
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemPriceMoney;
            }
            set { m_ItemPriceMoney = value; }
        }

        /// <summary>
        /// 私有财富单价（扣除VIP折扣）X（（X/1）折）/X（X/10）折）/X（X/100）折）（私有财富单价（扣除VIP折扣）X（（X/1）折）/X（X/10）折）/X（X/100）折）
        /// </summary>
        public int ItemPrice
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemPrice;
            }
            set { m_ItemPrice = value; }
        }

        /// <summary>
        /// 如无特殊限制，请填写0（免费CD时间单位秒）
        /// </summary>
        public int FreeCd
        {
            get
            {
                if (!mIsInit) Init();
                return m_FreeCd;
            }
            set { m_FreeCd = value; }
        }

        /// <summary>
        /// 1：是 0或不填：否（单抽券类型商品是否显示大图）
        /// </summary>
        public int ShowBigItem
        {
            get
            {
                if (!mIsInit) Init();
                return m_ShowBigItem;
            }
            set { m_ShowBigItem = value; }
        }

        /// <summary>
        /// 1：是 0或不填：否（单抽券类型商品是否都公告）
        /// </summary>
        public int BroadcastBig
        {
            get
            {
                if (!mIsInit) Init();
                return m_BroadcastBig;
            }
            set { m_BroadcastBig = value; }
        }

        /// <summary>
        /// 请根据StarDreamer_BaseItem填写，多个中间用分号(；)隔开（大显示道具ID）
        /// </summary>
        public string ShowItem
        {
            get
            {
                if (!mIsInit) Init();
                return m_ShowItem;
            }
            set { m_ShowItem = value; }
        }

        /// <summary>
        /// 如无特殊限制，请填写0（财富池总记录数）
        /// </summary>
        public int RecordNum
        {
            get
            {
                if (!mIsInit) Init();
                return m_RecordNum;
            }
            set { m_RecordNum = value; }
        }

        /// <summary>
        /// 如无特殊限制，请填写0（财富池几记录后给默认物品）
        /// </summary>
        public int RecordNormal
        {
            get
            {
                if (!mIsInit) Init();
                return m_RecordNormal;
            }
            set { m_RecordNormal = value; }
        }

        /// <summary>
        /// 请根据StarDreamer_BaseSales的ID填写
        /// </summary>
        public int SaleId
        {
            get
            {
                if (!mIsInit) Init();
                return m_SaleId;
            }
            set { m_SaleId = value; }
        }

        /// <summary>
        /// 聚宝盆中该充值金额的次数
        /// </summary>
        public int CountNum
        {
            get
            {
                if (!mIsInit) Init();
                return m_CountNum;
            }
            set { m_CountNum = value; }
        }

        /// <summary>
        /// 聚宝盆活动策划玩法描述
        /// </summary>
        public int Blessing
        {
            get
            {
                if (!mIsInit) Init();
                return m_Blessing;
            }
            set { m_Blessing = value; }
        }

        /// <summary>
        /// 积分换算比例
        /// </summary>
        public int Score
        {
            get
            {
                if (!mIsInit) Init();
                return m_Score;
            }
            set { m_Score = value; }
        }

        /// <summary>
        /// 不为零时，公告为外链
        /// </summary>
        public int BroadcastLink
        {
            get
            {
                if (!mIsInit) Init();
                return m_BroadcastLink;
            }
            set { m_BroadcastLink = value; }
        }
        #endregion

        #region IDataUnit
        /// <summary>
        /// Needs at least 18 columns: fewer throw IndexOutOfRangeException, and extra columns are
        /// ignored. Every column except column 10 goes through int.Parse, so an empty or
        /// non-numeric cell there throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, so a row starting with 12 and a tab
                // gives Id 12. A row with no tab makes Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                m_CostItemID = int.Parse(values[1]);
                m_CostNumList.Add(int.Parse(values[2]));
                m_CostNumList.Add(int.Parse(values[3]));
                m_CostNumList.Add(int.Parse(values[4]));
                m_ItemPriceMoney = int.Parse(values[5]);
                m_ItemPrice = int.Parse(values[6]);
                m_FreeCd = int.Parse(values[7]);
                m_ShowBigItem = int.Parse(values[8]);
                m_BroadcastBig = int.Parse(values[9]);
                // Column 10 is the only text column in the row; every other column is read as an
                // int.
                m_ShowItem = values[10];
                m_RecordNum = int.Parse(values[11]);
                m_RecordNormal = int.Parse(values[12]);
                m_SaleId = int.Parse(values[13]);
                m_CountNum = int.Parse(values[14]);
                m_Blessing = int.Parse(values[15]);
                m_Score = int.Parse(values[16]);
                m_BroadcastLink = int.Parse(values[17]);
                // Set so the getters never call Init, which would fail on the empty dataRow this
                // branch leaves behind.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }
        #endregion

        #region Others
        /// <summary>
        /// Mirrors the eager branch except for column 0, which Load already parsed. A layout change
        /// must be made in both places to keep the two load modes equal.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_CostItemID = int.Parse(values[1]);
            // These calls append, so the list holds three entries only because mIsInit stops Init
            // from running twice.
            m_CostNumList.Add(int.Parse(values[2]));
            m_CostNumList.Add(int.Parse(values[3]));
            m_CostNumList.Add(int.Parse(values[4]));
            m_ItemPriceMoney = int.Parse(values[5]);
            m_ItemPrice = int.Parse(values[6]);
            m_FreeCd = int.Parse(values[7]);
            m_ShowBigItem = int.Parse(values[8]);
            m_BroadcastBig = int.Parse(values[9]);
            m_ShowItem = values[10];
            m_RecordNum = int.Parse(values[11]);
            m_RecordNormal = int.Parse(values[12]);
            m_SaleId = int.Parse(values[13]);
            m_CountNum = int.Parse(values[14]);
            m_Blessing = int.Parse(values[15]);
            m_Score = int.Parse(values[16]);
            m_BroadcastLink = int.Parse(values[17]);
            mIsInit = true;
            // Releases the raw row after the full parse. Init must not run again, since splitting
            // an empty string gives one element and values[1] would throw.
            dataRow = string.Empty;
        }

        /// <summary>
        /// 延迟加载的数据行
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private bool mIsInit = false;
        #endregion
    }
}
