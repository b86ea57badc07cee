/*
 * Maps a nine-column tab-separated row to a record with an integer ID, one text column and seven
 * integer columns. With DataProvider.IsDelayLoad set, Load keeps the text and reads only the ID,
 * and the first read of another property makes Init parse columns 1 to 8. Otherwise, Load parses
 * them all at once.
 */
using System;

namespace Shark
{
    public class Tab_MarryShopItem : IDataUnit
    {
        //订婚物品ID
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //物品赠送信
        private System.String m_GiftName;
        public System.String GiftName
        {
            // Column 1 is copied as raw text with no trimming, so an empty cell gives an empty
            // string rather than null.
            get { if (!mIsInit) Init(); return m_GiftName; }
            set { m_GiftName = value; }
        }

        //物品限制数量
        private System.Int32 m_LimitItemNum;
        public System.Int32 LimitItemNum
        {
            get { if (!mIsInit) Init(); return m_LimitItemNum; }
            set { m_LimitItemNum = value; }
        }

        //货币类型
        private System.Int32 m_MoneyType;
        public System.Int32 MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
            set { m_MoneyType = value; }
        }

        //价格
        private System.Int32 m_Price;
        public System.Int32 Price
        {
            get { if (!mIsInit) Init(); return m_Price; }
            set { m_Price = value; }
        }

        //现价
        private System.Int32 m_CcurPrice;
        /// <summary>
        /// Price, CcurPrice and Discount are stored as read from columns 4, 5 and 6; no field here
        /// is computed from the others.
        /// </summary>
        public System.Int32 CcurPrice
        {
            get { if (!mIsInit) Init(); return m_CcurPrice; }
            set { m_CcurPrice = value; }
        }

        //折扣
        private System.Int32 m_Discount;
        public System.Int32 Discount
        {
            get { if (!mIsInit) Init(); return m_Discount; }
            set { m_Discount = value; }
        }

        //奖励ID
        private System.Int32 m_BonusId;
        public System.Int32 BonusId
        {
            get { if (!mIsInit) Init(); return m_BonusId; }
            set { m_BonusId = value; }
        }

        //结婚类型
        private System.Int32 m_ActivityType;
        public System.Int32 ActivityType
        {
            get { if (!mIsInit) Init(); return m_ActivityType; }
            set { m_ActivityType = value; }
        }

        /// <summary>
        /// Eager parsing needs nine columns; a short row throws IndexOutOfRangeException, and any
        /// non-integer cell except column 1 throws from Int32.Parse.
        /// </summary>
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				// Parsing stops at the first tab; a row without one throws from Substring, because
				// IndexOf returns -1.
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_GiftName = m_array[1];
				m_LimitItemNum = Int32.Parse(m_array[2]);
				m_MoneyType = Int32.Parse(m_array[3]);
				m_Price = Int32.Parse(m_array[4]);
				m_CcurPrice = Int32.Parse(m_array[5]);
				m_Discount = Int32.Parse(m_array[6]);
				m_BonusId = Int32.Parse(m_array[7]);
				m_ActivityType = Int32.Parse(m_array[8]);

				mIsInit = true;
            }
        }

        string dataRow = System.String.Empty;
        bool mIsInit = false;

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
			string[] m_array = dataRow.Split('\t');
			// The column order here must match the eager branch of Load exactly, since each
			// property is tied to a fixed index.
			m_GiftName = m_array[1];
			m_LimitItemNum = Int32.Parse(m_array[2]);
			m_MoneyType = Int32.Parse(m_array[3]);
			m_Price = Int32.Parse(m_array[4]);
			m_CcurPrice = Int32.Parse(m_array[5]);
			m_Discount = Int32.Parse(m_array[6]);
			m_BonusId = Int32.Parse(m_array[7]);
			m_ActivityType = Int32.Parse(m_array[8]);

			mIsInit = true;
			dataRow = string.Empty;
        }
    }
}
