/*
 * Parses one tab-separated row of at least 16 integer columns, either eagerly in Load or on the
 * first non-ID property read, depending on DataProvider.IsDelayLoad. Column 0 is the ID, and
 * columns 1–6 fill ItemIdList. Columns 7–12 fill ItemCountList, and columns 13, 14 and 15 give
 * MailId, GiftType and Param. The delayed path stores the row and parses only the ID until Init
 * runs. Init then parses the rest once, sets mIsInit and empties the stored row.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Shark
{
    /// <summary>
    /// 应用宝礼包表
    /// </summary>
    public class Tab_YingYongBaoGiftBase : IDataUnit
    {
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }

        private System.Collections.Generic.List<int> m_ItemIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// This getter and every other non-ID getter run Init on first read in delayed mode. A
        /// setter alone does not set mIsInit.
        /// </summary>
        public System.Collections.Generic.List<int> ItemIdList { get { if (!mIsInit) Init(); return m_ItemIdList; } set { m_ItemIdList = value; } }

        private System.Collections.Generic.List<int> m_ItemCountList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// ItemCountList[i] comes from column 7+i, six columns after ItemIdList[i], which comes
        /// from column 1+i. Both lists always hold six entries after parsing.
        /// </summary>
        public System.Collections.Generic.List<int> ItemCountList { get { if (!mIsInit) Init(); return m_ItemCountList; } set { m_ItemCountList = value; } }

        private int m_MailId;
        public int MailId { get { if (!mIsInit) Init(); return m_MailId; } set { m_MailId = value; } }

        private int m_GiftType;
        public int GiftType { get { if (!mIsInit) Init(); return m_GiftType; } set { m_GiftType = value; } }

        private int m_Param;
        public int Param { get { if (!mIsInit) Init(); return m_Param; } set { m_Param = value; } }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Fewer than 16 columns throw IndexOutOfRangeException, and non-numeric fields throw
        /// FormatException. Empty fields are kept by Split and also fail conversion.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab as the ID. A row with no tab throws
                // ArgumentOutOfRangeException.
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
                
                return;
            }
            string[] strArray = dataRow.Split('\t');
            this.m_ID = Convert.ToInt32(strArray[0]);
            // Six item IDs, then six counts, in column order.
            m_ItemIdList.Add(Convert.ToInt32(strArray[1]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[2]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[3]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[4]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[5]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[6]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[7]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[8]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[9]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[10]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[11]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[12]));
            // The three scalar fields sit after the twelve list columns, at indexes 13 to 15.
            this.m_MailId = Convert.ToInt32(strArray[13]);
            this.m_GiftType = Convert.ToInt32(strArray[14]);
            this.m_Param = Convert.ToInt32(strArray[15]);
            mIsInit = true;
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Uses the same column layout as Load, apart from column 0. It runs at most once because
        /// mIsInit is set at the end.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split('\t');
            m_ItemIdList.Add(Convert.ToInt32(strArray[1]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[2]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[3]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[4]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[5]));
            m_ItemIdList.Add(Convert.ToInt32(strArray[6]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[7]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[8]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[9]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[10]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[11]));
            m_ItemCountList.Add(Convert.ToInt32(strArray[12]));
            m_MailId = Convert.ToInt32(strArray[13]);
            m_GiftType = Convert.ToInt32(strArray[14]);
            m_Param = Convert.ToInt32(strArray[15]);
            mIsInit = true;
            // Releases the stored row once its fields are parsed.
            dataRow = string.Empty;
        }
    }

}
