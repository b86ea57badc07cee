/*
 * Turns one tab-separated table row into a record keyed by its first column, holding three
 * integers and three integer lists. Load reads DataProvider.IsDelayLoad at call time: when it is
 * false, every column is parsed at once; when it is true, the raw row is kept and only the ID is
 * parsed. In the delayed case, the first read of any property except ID calls Init, which parses
 * the rest, sets mIsInit and empties the stored row. Because nothing clears mIsInit again, Init
 * runs at most once per object. The provider class pairs this row type with DataInstance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shark.Asset;

namespace Shark
{
    public class Tab_TaiGuRelicBase : IDataUnit
    {
        /// <summary>
        /// Column 0, and the only field filled in both load modes, so ID and GetId can be read
        /// without forcing a parse.
        /// </summary>
        private int m_ID;
        private int m_ActStartTime;
        private int m_RefMaxNum;
        private int m_RefFreeNum;
        /// <summary>
        /// Seven entries from columns 4 to 10, in column order. The lists start empty and parsing
        /// only appends, so parsing one object twice would leave fourteen.
        /// </summary>
        private List<int> m_WeekWeightList = new List<int>();
        private List<int> m_PushLevelList = new List<int>();
        private List<int> m_PushShopIDList = new List<int>();

        /// <summary>
        /// Holds the raw row between a delayed Load and the first Init; it is empty at every other
        /// time.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int ActStartTime
        {
            get
            {
                // Lazy parse on first read. Setters do not set mIsInit, so in delayed mode a value
                // assigned before the first read is replaced when Init parses the stored row.
                if (!mIsInit)
                    Init();

                return m_ActStartTime;
            }
            set { m_ActStartTime = value; }
        }
        public int RefMaxNum
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_RefMaxNum;
            }
            set { m_RefMaxNum = value; }
        }
        public int RefFreeNum
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_RefFreeNum;
            }
            set { m_RefFreeNum = value; }
        }
        /// <summary>
        /// Returns the live list, so changes made by a caller persist in this record; the setter
        /// swaps in the list that a pending Init would append to.
        /// </summary>
        public List<int> WeekWeightList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_WeekWeightList;
            }
            set { m_WeekWeightList = value; }
        }
        public List<int> PushLevelList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_PushLevelList;
            }
            set { m_PushLevelList = value; }
        }
        public List<int> PushShopIDList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_PushShopIDList;
            }
            set { m_PushShopIDList = value; }
        }

        /// <summary>
        /// A short row throws IndexOutOfRangeException, and an empty or non-integer cell makes
        /// int.Parse throw. In delayed mode these errors appear at the first property read instead
        /// of here.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // If the row has no tab, IndexOf returns -1 and Substring(0, -1) throws, so a
                // delayed row needs a tab after the ID.
                int splitIndex = dataRow.IndexOf('\t');
                // Example: for a row beginning "12", tab, "5", the first tab is at index 2 and
                // Substring(0, 2) gives "12".
                m_ID = int.Parse(dataRow.Substring(0, splitIndex));
            }
            else
            {
                // Layout of 31 columns: 0 ID, 1 to 3 the three scalars, 4 to 10 WeekWeightList, 11
                // to 20 PushLevelList (ten), 21 to 30 PushShopIDList (ten).
                string[] rows = dataRow.Split('\t');
                m_ID = int.Parse(rows[0]);
                m_ActStartTime = int.Parse(rows[1]);
                m_RefMaxNum = int.Parse(rows[2]);
                m_RefFreeNum = int.Parse(rows[3]);
                m_WeekWeightList.Add(int.Parse(rows[4]));
                m_WeekWeightList.Add(int.Parse(rows[5]));
                m_WeekWeightList.Add(int.Parse(rows[6]));
                m_WeekWeightList.Add(int.Parse(rows[7]));
                m_WeekWeightList.Add(int.Parse(rows[8]));
                m_WeekWeightList.Add(int.Parse(rows[9]));
                m_WeekWeightList.Add(int.Parse(rows[10]));
                m_PushLevelList.Add(int.Parse(rows[11]));
                m_PushLevelList.Add(int.Parse(rows[12]));
                m_PushLevelList.Add(int.Parse(rows[13]));
                m_PushLevelList.Add(int.Parse(rows[14]));
                m_PushLevelList.Add(int.Parse(rows[15]));
                m_PushLevelList.Add(int.Parse(rows[16]));
                m_PushLevelList.Add(int.Parse(rows[17]));
                m_PushLevelList.Add(int.Parse(rows[18]));
                m_PushLevelList.Add(int.Parse(rows[19]));
                m_PushLevelList.Add(int.Parse(rows[20]));
                m_PushShopIDList.Add(int.Parse(rows[21]));
                m_PushShopIDList.Add(int.Parse(rows[22]));
                m_PushShopIDList.Add(int.Parse(rows[23]));
                m_PushShopIDList.Add(int.Parse(rows[24]));
                m_PushShopIDList.Add(int.Parse(rows[25]));
                m_PushShopIDList.Add(int.Parse(rows[26]));
                m_PushShopIDList.Add(int.Parse(rows[27]));
                m_PushShopIDList.Add(int.Parse(rows[28]));
                m_PushShopIDList.Add(int.Parse(rows[29]));
                m_PushShopIDList.Add(int.Parse(rows[30]));
                // Without this flag, the first getter would call Init on the empty dataRow;
                // splitting it yields one element, so rows[1] would throw.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Finishes a delayed load using the same mapping as Load's eager branch, minus column 0,
        /// which Load already parsed. If a getter runs before any Load, dataRow is empty and
        /// rows[1] throws.
        /// </summary>
        private void Init()
        {
            string[] rows = dataRow.Split('\t');
            m_ActStartTime = int.Parse(rows[1]);
            m_RefMaxNum = int.Parse(rows[2]);
            m_RefFreeNum = int.Parse(rows[3]);
            m_WeekWeightList.Add(int.Parse(rows[4]));
            m_WeekWeightList.Add(int.Parse(rows[5]));
            m_WeekWeightList.Add(int.Parse(rows[6]));
            m_WeekWeightList.Add(int.Parse(rows[7]));
            m_WeekWeightList.Add(int.Parse(rows[8]));
            m_WeekWeightList.Add(int.Parse(rows[9]));
            m_WeekWeightList.Add(int.Parse(rows[10]));
            m_PushLevelList.Add(int.Parse(rows[11]));
            m_PushLevelList.Add(int.Parse(rows[12]));
            m_PushLevelList.Add(int.Parse(rows[13]));
            m_PushLevelList.Add(int.Parse(rows[14]));
            m_PushLevelList.Add(int.Parse(rows[15]));
            m_PushLevelList.Add(int.Parse(rows[16]));
            m_PushLevelList.Add(int.Parse(rows[17]));
            m_PushLevelList.Add(int.Parse(rows[18]));
            m_PushLevelList.Add(int.Parse(rows[19]));
            m_PushLevelList.Add(int.Parse(rows[20]));
            m_PushShopIDList.Add(int.Parse(rows[21]));
            m_PushShopIDList.Add(int.Parse(rows[22]));
            m_PushShopIDList.Add(int.Parse(rows[23]));
            m_PushShopIDList.Add(int.Parse(rows[24]));
            m_PushShopIDList.Add(int.Parse(rows[25]));
            m_PushShopIDList.Add(int.Parse(rows[26]));
            m_PushShopIDList.Add(int.Parse(rows[27]));
            m_PushShopIDList.Add(int.Parse(rows[28]));
            m_PushShopIDList.Add(int.Parse(rows[29]));
            m_PushShopIDList.Add(int.Parse(rows[30]));
            mIsInit = true;
            // Drops the row text once its values live in fields; mIsInit stops Init from running
            // again on the empty string.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Declares no members of its own; it fixes DataInstance to this row type.
    /// </summary>
    public class Tab_TaiGuRelicBaseProvider : DataInstance<Tab_TaiGuRelicBase> { }
}
