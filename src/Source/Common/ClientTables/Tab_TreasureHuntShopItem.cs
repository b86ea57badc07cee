/*
 * Maps one eleven-column, tab-separated row onto typed fields. The mode is fixed when Load runs:
 * with DataProvider.IsDelayLoad set, only the leading ID is parsed and the raw text is kept;
 * otherwise all columns are parsed at once. Getters other than ID call Init on first use in
 * delayed mode, and Init parses columns 1 through 10 before discarding the text.
 */
namespace Shark
{
    public class Tab_TreasureHuntShopItem : IDataUnit
    {
        /// <summary>
        /// Filled by both Load branches, so reading it never forces the remaining columns to be
        /// parsed.
        /// </summary>
        int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        string m_GiftName;
        public string GiftName
        {
            get { if (!mIsInit) Init();return m_GiftName; }
            // Writing a field does not set mIsInit, so a delayed row still re-parses on its next
            // get and loses the written value.
            set { m_GiftName = value; }
        }
        int m_LimitItemNum;
        public int LimitItemNum
        {
            get { if (!mIsInit) Init();return m_LimitItemNum; }
            set { m_LimitItemNum = value; }
        }
        int m_MoneyType;
        public int MoneyType
        {
            get { if (!mIsInit) Init();return m_MoneyType; }
            set { m_MoneyType = value; }
        }
        int m_Price;
        public int Price
        {
            get { if (!mIsInit) Init();return m_Price; }
            set { m_Price = value; }
        }
        int m_CcurPrice;
        public int CcurPrice
        {
            get { if (!mIsInit) Init();return m_CcurPrice; }
            set { m_CcurPrice = value; }
        }
        int m_Discount;
        public int Discount
        {
            get { if (!mIsInit) Init();return m_Discount; }
            set { m_Discount = value; }
        }
        int m_ItemId;
        public int ItemId
        {
            get { if (!mIsInit) Init();return m_ItemId; }
            set { m_ItemId = value; }
        }
        int m_ItemNum;
        public int ItemNum
        {
            get { if (!mIsInit) Init();return m_ItemNum; }
            set { m_ItemNum = value; }
        }
        int m_WorldLvMin;
        public int WorldLvMin
        {
            get { if (!mIsInit) Init();return m_WorldLvMin; }
            set { m_WorldLvMin = value; }
        }
        int m_WorldLvMax;
        public int WorldLvMax
        {
            get { if (!mIsInit) Init();return m_WorldLvMax; }
            set { m_WorldLvMax = value; }
        }
        string dataRow = string.Empty;
        bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses up to the first tab, so "12\t..." yields 12; without a tab, Substring(0,
                // -1) throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Column 1 stays a raw string, possibly empty, and columns 2 to 10 must be
                // integers. Fewer than 11 columns throws IndexOutOfRangeException.
                var datas = dataRow.Split('\t');
                m_ID = int.Parse(datas[0]);
                m_GiftName = datas[1];
                m_LimitItemNum = int.Parse(datas[2]);
                m_MoneyType = int.Parse(datas[3]);
                m_Price = int.Parse(datas[4]);
                m_CcurPrice = int.Parse(datas[5]);
                m_Discount = int.Parse(datas[6]);
                m_ItemId = int.Parse(datas[7]);
                m_ItemNum = int.Parse(datas[8]);
                m_WorldLvMin = int.Parse(datas[9]);
                m_WorldLvMax = int.Parse(datas[10]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // The column order must match the eager branch above. A parse failure here surfaces at
            // the first getter call and leaves mIsInit false.
            var datas = dataRow.Split('\t');
            m_GiftName = datas[1];
            m_LimitItemNum = int.Parse(datas[2]);
            m_MoneyType = int.Parse(datas[3]);
            m_Price = int.Parse(datas[4]);
            m_CcurPrice = int.Parse(datas[5]);
            m_Discount = int.Parse(datas[6]);
            m_ItemId = int.Parse(datas[7]);
            m_ItemNum = int.Parse(datas[8]);
            m_WorldLvMin = int.Parse(datas[9]);
            m_WorldLvMax = int.Parse(datas[10]);
            mIsInit = true;
            // The raw text is released once its values live in the fields.
            dataRow = string.Empty;
        }
    }
}
