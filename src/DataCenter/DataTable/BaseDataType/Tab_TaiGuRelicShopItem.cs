/*
 * Parses one tab-separated row of 55 columns into a record with sixteen scalars, one of them a
 * string, and four integer lists of 3, 3, 3 and 30 entries. Load reads DataProvider.IsDelayLoad at
 * call time: either it parses everything at once, or it stores the row and parses only the leading
 * ID. In the delayed case, the first read of any other property calls Init. Init splits the stored
 * row again, fills the fields, sets mIsInit and empties the row, so each later read returns the
 * cached values. The provider class pairs this row type with DataInstance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shark.Asset;

namespace Shark
{
    /// <summary>
    /// Only ID is usable before parsing completes; every other getter checks mIsInit and may
    /// trigger Init.
    /// </summary>
    public class Tab_TaiGuRelicShopItem : IDataUnit
    {
        /// <summary>
        /// Column 0, filled by both branches of Load, so reading it never triggers Init.
        /// </summary>
        private int m_ID;
        private int m_BinType;
        private int m_LevelLimit;
        private int m_PayLimit;
        private int m_MaxLevelLimit;
        private int m_MaxPayLimit;
        /// <summary>
        /// Columns 6 to 8, while ItemNumList takes 9 to 11. Entry i of each list therefore comes
        /// from column 6+i and column 9+i; for example, index 2 comes from columns 8 and 11. Each
        /// list has three entries after one parse.
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();
        private List<int> m_ItemNumList = new List<int>();
        private int m_LimitBuyNum;
        private int m_Quality;
        /// <summary>
        /// Column 14 is kept as raw text without int.Parse, so, unlike the other scalars, an empty
        /// or non-numeric cell here loads without error.
        /// </summary>
        private string m_ItemName;
        private int m_ItemValidTime;
        private int m_CoolingTime;
        private int m_Weight;
        private int m_PushNum;
        private int m_MoneyType;
        private int m_CcurPrice;
        private int m_RmbTabId;
        /// <summary>
        /// Three entries from columns 22 to 24.
        /// </summary>
        private List<int> m_ParamList = new List<int>();
        /// <summary>
        /// Thirty entries from columns 25 through 54, the last column read, so a row needs 55
        /// columns in all. Column 25+k becomes index k; for example, column 40 becomes
        /// ParamItemIdList[15].
        /// </summary>
        private List<int> m_ParamItemIdList = new List<int>();

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init; it is empty otherwise,
        /// including after an eager Load.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column has been parsed; nothing sets it back to false.
        /// </summary>
        private bool mIsInit = false;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int BinType
        {
            get
            {
                // Lazy parse on first read. Setters do not set mIsInit, so in delayed mode a value
                // assigned before the first read is replaced when Init parses the stored row.
                if (!mIsInit)
                    Init();

                return m_BinType;
            }
            set { m_BinType = value; }
        }
        public int LevelLimit
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_LevelLimit;
            }
            set { m_LevelLimit = value; }
        }
        public int PayLimit
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_PayLimit;
            }
            set { m_PayLimit = value; }
        }
        public int MaxLevelLimit
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_MaxLevelLimit;
            }
            set { m_MaxLevelLimit = value; }
        }
        public int MaxPayLimit
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_MaxPayLimit;
            }
            set { m_MaxPayLimit = value; }
        }
        public List<int> ItemIDList
        {
            get
            {
                // The getter hands out the live list, so caller edits persist in this record. A
                // list assigned through the setter before Init runs receives Init's appended
                // entries on top of whatever it already held.
                if (!mIsInit)
                    Init();

                return m_ItemIDList;
            }
            set { m_ItemIDList = value; }
        }
        public List<int> ItemNumList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ItemNumList;
            }
            set { m_ItemNumList = value; }
        }
        public int LimitBuyNum
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_LimitBuyNum;
            }
            set { m_LimitBuyNum = value; }
        }
        public int Quality
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Quality;
            }
            set { m_Quality = value; }
        }
        public string ItemName
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ItemName;
            }
            set { m_ItemName = value; }
        }
        public int ItemValidTime
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ItemValidTime;
            }
            set { m_ItemValidTime = value; }
        }
        public int CoolingTime
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_CoolingTime;
            }
            set { m_CoolingTime = value; }
        }
        public int Weight
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Weight;
            }
            set { m_Weight = value; }
        }
        public int PushNum
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_PushNum;
            }
            set { m_PushNum = value; }
        }
        public int MoneyType
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_MoneyType;
            }
            set { m_MoneyType = value; }
        }
        public int CcurPrice
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_CcurPrice;
            }
            set { m_CcurPrice = value; }
        }
        public int RmbTabId
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_RmbTabId;
            }
            set { m_RmbTabId = value; }
        }
        public List<int> ParamList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ParamList;
            }
            set { m_ParamList = value; }
        }
        public List<int> ParamItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ParamItemIdList;
            }
            set { m_ParamItemIdList = value; }
        }

        /// <summary>
        /// Exceptions depend on the mode. In eager mode, a row with fewer than 55 columns throws
        /// IndexOutOfRangeException here, and an empty or non-integer cell in any integer column
        /// makes int.Parse throw. In delayed mode, the same failures surface at the first non-ID
        /// property read.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // If the row contains no tab, IndexOf returns -1 and Substring(0, -1) throws
                // ArgumentOutOfRangeException.
                int splitIndex = dataRow.IndexOf('\t');
                // Example: for a row beginning "305", tab, the tab is at index 3 and Substring(0,
                // 3) yields "305".
                m_ID = int.Parse(dataRow.Substring(0, splitIndex));
            }
            else
            {
                // The split array is indexed directly by column number; the lists below are filled
                // strictly in column order, which fixes each entry's index.
                string[] rows = dataRow.Split('\t');
                m_ID = int.Parse(rows[0]);
                m_BinType = int.Parse(rows[1]);
                m_LevelLimit = int.Parse(rows[2]);
                m_PayLimit = int.Parse(rows[3]);
                m_MaxLevelLimit = int.Parse(rows[4]);
                m_MaxPayLimit = int.Parse(rows[5]);
                m_ItemIDList.Add(int.Parse(rows[6]));
                m_ItemIDList.Add(int.Parse(rows[7]));
                m_ItemIDList.Add(int.Parse(rows[8]));
                m_ItemNumList.Add(int.Parse(rows[9]));
                m_ItemNumList.Add(int.Parse(rows[10]));
                m_ItemNumList.Add(int.Parse(rows[11]));
                m_LimitBuyNum = int.Parse(rows[12]);
                m_Quality = int.Parse(rows[13]);
                // Stored without conversion, so a short row still throws here, but cell content
                // cannot.
                m_ItemName = rows[14];
                m_ItemValidTime = int.Parse(rows[15]);
                m_CoolingTime = int.Parse(rows[16]);
                m_Weight = int.Parse(rows[17]);
                m_PushNum = int.Parse(rows[18]);
                m_MoneyType = int.Parse(rows[19]);
                m_CcurPrice = int.Parse(rows[20]);
                m_RmbTabId = int.Parse(rows[21]);
                m_ParamList.Add(int.Parse(rows[22]));
                m_ParamList.Add(int.Parse(rows[23]));
                m_ParamList.Add(int.Parse(rows[24]));
                m_ParamItemIdList.Add(int.Parse(rows[25]));
                m_ParamItemIdList.Add(int.Parse(rows[26]));
                m_ParamItemIdList.Add(int.Parse(rows[27]));
                m_ParamItemIdList.Add(int.Parse(rows[28]));
                m_ParamItemIdList.Add(int.Parse(rows[29]));
                m_ParamItemIdList.Add(int.Parse(rows[30]));
                m_ParamItemIdList.Add(int.Parse(rows[31]));
                m_ParamItemIdList.Add(int.Parse(rows[32]));
                m_ParamItemIdList.Add(int.Parse(rows[33]));
                m_ParamItemIdList.Add(int.Parse(rows[34]));
                m_ParamItemIdList.Add(int.Parse(rows[35]));
                m_ParamItemIdList.Add(int.Parse(rows[36]));
                m_ParamItemIdList.Add(int.Parse(rows[37]));
                m_ParamItemIdList.Add(int.Parse(rows[38]));
                m_ParamItemIdList.Add(int.Parse(rows[39]));
                m_ParamItemIdList.Add(int.Parse(rows[40]));
                m_ParamItemIdList.Add(int.Parse(rows[41]));
                m_ParamItemIdList.Add(int.Parse(rows[42]));
                m_ParamItemIdList.Add(int.Parse(rows[43]));
                m_ParamItemIdList.Add(int.Parse(rows[44]));
                m_ParamItemIdList.Add(int.Parse(rows[45]));
                m_ParamItemIdList.Add(int.Parse(rows[46]));
                m_ParamItemIdList.Add(int.Parse(rows[47]));
                m_ParamItemIdList.Add(int.Parse(rows[48]));
                m_ParamItemIdList.Add(int.Parse(rows[49]));
                m_ParamItemIdList.Add(int.Parse(rows[50]));
                m_ParamItemIdList.Add(int.Parse(rows[51]));
                m_ParamItemIdList.Add(int.Parse(rows[52]));
                m_ParamItemIdList.Add(int.Parse(rows[53]));
                m_ParamItemIdList.Add(int.Parse(rows[54]));
                // Without this flag, the first getter would call Init on the empty dataRow, whose
                // split has only one element, so rows[1] would throw.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID through the non-lazy property, so it never triggers the full parse.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Finishes a delayed load with the same column mapping as Load's eager branch, skipping
        /// column 0, which Load already parsed. Because it appends to the lists, it relies on
        /// mIsInit so that it runs once per object. If called before any Load, dataRow is empty and
        /// rows[1] throws.
        /// </summary>
        private void Init()
        {
            // The row was kept as a single string, so it is split again here rather than reusing
            // any earlier work.
            string[] rows = dataRow.Split('\t');
            m_BinType = int.Parse(rows[1]);
            m_LevelLimit = int.Parse(rows[2]);
            m_PayLimit = int.Parse(rows[3]);
            m_MaxLevelLimit = int.Parse(rows[4]);
            m_MaxPayLimit = int.Parse(rows[5]);
            m_ItemIDList.Add(int.Parse(rows[6]));
            m_ItemIDList.Add(int.Parse(rows[7]));
            m_ItemIDList.Add(int.Parse(rows[8]));
            m_ItemNumList.Add(int.Parse(rows[9]));
            m_ItemNumList.Add(int.Parse(rows[10]));
            m_ItemNumList.Add(int.Parse(rows[11]));
            m_LimitBuyNum = int.Parse(rows[12]);
            m_Quality = int.Parse(rows[13]);
            m_ItemName = rows[14];
            m_ItemValidTime = int.Parse(rows[15]);
            m_CoolingTime = int.Parse(rows[16]);
            m_Weight = int.Parse(rows[17]);
            m_PushNum = int.Parse(rows[18]);
            m_MoneyType = int.Parse(rows[19]);
            m_CcurPrice = int.Parse(rows[20]);
            m_RmbTabId = int.Parse(rows[21]);
            m_ParamList.Add(int.Parse(rows[22]));
            m_ParamList.Add(int.Parse(rows[23]));
            m_ParamList.Add(int.Parse(rows[24]));
            m_ParamItemIdList.Add(int.Parse(rows[25]));
            m_ParamItemIdList.Add(int.Parse(rows[26]));
            m_ParamItemIdList.Add(int.Parse(rows[27]));
            m_ParamItemIdList.Add(int.Parse(rows[28]));
            m_ParamItemIdList.Add(int.Parse(rows[29]));
            m_ParamItemIdList.Add(int.Parse(rows[30]));
            m_ParamItemIdList.Add(int.Parse(rows[31]));
            m_ParamItemIdList.Add(int.Parse(rows[32]));
            m_ParamItemIdList.Add(int.Parse(rows[33]));
            m_ParamItemIdList.Add(int.Parse(rows[34]));
            m_ParamItemIdList.Add(int.Parse(rows[35]));
            m_ParamItemIdList.Add(int.Parse(rows[36]));
            m_ParamItemIdList.Add(int.Parse(rows[37]));
            m_ParamItemIdList.Add(int.Parse(rows[38]));
            m_ParamItemIdList.Add(int.Parse(rows[39]));
            m_ParamItemIdList.Add(int.Parse(rows[40]));
            m_ParamItemIdList.Add(int.Parse(rows[41]));
            m_ParamItemIdList.Add(int.Parse(rows[42]));
            m_ParamItemIdList.Add(int.Parse(rows[43]));
            m_ParamItemIdList.Add(int.Parse(rows[44]));
            m_ParamItemIdList.Add(int.Parse(rows[45]));
            m_ParamItemIdList.Add(int.Parse(rows[46]));
            m_ParamItemIdList.Add(int.Parse(rows[47]));
            m_ParamItemIdList.Add(int.Parse(rows[48]));
            m_ParamItemIdList.Add(int.Parse(rows[49]));
            m_ParamItemIdList.Add(int.Parse(rows[50]));
            m_ParamItemIdList.Add(int.Parse(rows[51]));
            m_ParamItemIdList.Add(int.Parse(rows[52]));
            m_ParamItemIdList.Add(int.Parse(rows[53]));
            m_ParamItemIdList.Add(int.Parse(rows[54]));
            mIsInit = true;
            // Frees the row text once its values are held in fields; mIsInit prevents a second
            // Init on the now-empty string.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Adds no members; it binds DataInstance to this row type.
    /// </summary>
    public class Tab_TaiGuRelicShopItemProvider : DataInstance<Tab_TaiGuRelicShopItem>
    {

    }
}
