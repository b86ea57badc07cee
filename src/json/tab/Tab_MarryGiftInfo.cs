/*
 * Turns one tab-separated row of eight integer columns into a record; column 0 is the ID, and
 * columns 1 to 7 fill the other properties in declaration order. Load parses every column at once.
 * If DataProvider.IsDelayLoad is set, it instead stores the row and parses only the ID, and Init
 * parses the rest on the first read of another property.
 */
using System;

namespace Shark
{
    public class Tab_MarryGiftInfo : IDataUnit
    {
        //结婚ID
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //礼包货币类型ID
        private System.Int32 m_GoldType;
        public System.Int32 GoldType
        {
            // In lazy mode, the first read of any non-ID property parses the whole row; later
            // reads return the cached field.
            get { if (!mIsInit) Init(); return m_GoldType; }
            set { m_GoldType = value; }
        }

        //礼包货币价格
        private System.Int32 m_GoldNum;
        public System.Int32 GoldNum
        {
            get { if (!mIsInit) Init(); return m_GoldNum; }
            set { m_GoldNum = value; }
        }

        //快速签到道具ID
        private System.Int32 m_ItemFastId;
        public System.Int32 ItemFastId
        {
            get { if (!mIsInit) Init(); return m_ItemFastId; }
            set { m_ItemFastId = value; }
        }

        //快速签到道具数量
        private System.Int32 m_ItemFastNum;
        public System.Int32 ItemFastNum
        {
            get { if (!mIsInit) Init(); return m_ItemFastNum; }
            set { m_ItemFastNum = value; }
        }

        //正常签到道具ID
        private System.Int32 m_ItemSignId;
        public System.Int32 ItemSignId
        {
            get { if (!mIsInit) Init(); return m_ItemSignId; }
            set { m_ItemSignId = value; }
        }

        //正常签到道具数量
        private System.Int32 m_ItemSignNum;
        public System.Int32 ItemSignNum
        {
            get { if (!mIsInit) Init(); return m_ItemSignNum; }
            set { m_ItemSignNum = value; }
        }

        //有效天数
        private System.Int32 m_EffectiveDays;
        public System.Int32 EffectiveDays
        {
            get { if (!mIsInit) Init(); return m_EffectiveDays; }
            set { m_EffectiveDays = value; }
        }

        /// <summary>
        /// Eager mode needs at least eight columns; a missing column throws
        /// IndexOutOfRangeException, and a non-numeric cell makes Int32.Parse throw.
        /// </summary>
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				// A row without a tab gives IndexOf -1, so Substring throws before any ID is
				// stored.
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_GoldType = Int32.Parse(m_array[1]);
				m_GoldNum = Int32.Parse(m_array[2]);
				m_ItemFastId = Int32.Parse(m_array[3]);
				m_ItemFastNum = Int32.Parse(m_array[4]);
				m_ItemSignId = Int32.Parse(m_array[5]);
				m_ItemSignNum = Int32.Parse(m_array[6]);
				m_EffectiveDays = Int32.Parse(m_array[7]);

				mIsInit = true;
            }
        }

        string dataRow = System.String.Empty;
        bool mIsInit = false;

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Runs once per lazy record; for example, the row "3\t1\t50\t..." gives GoldType 1 and
        /// GoldNum 50, and the stored text is then cleared.
        /// </summary>
        private void Init()
        {
			string[] m_array = dataRow.Split('\t');
			m_GoldType = Int32.Parse(m_array[1]);
			m_GoldNum = Int32.Parse(m_array[2]);
			m_ItemFastId = Int32.Parse(m_array[3]);
			m_ItemFastNum = Int32.Parse(m_array[4]);
			m_ItemSignId = Int32.Parse(m_array[5]);
			m_ItemSignNum = Int32.Parse(m_array[6]);
			m_EffectiveDays = Int32.Parse(m_array[7]);

			mIsInit = true;
			dataRow = string.Empty;
        }
    }
}
