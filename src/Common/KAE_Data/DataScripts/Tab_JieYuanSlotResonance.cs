/*
 * Holds one row of 8 tab-separated integer columns: ID, MinLevel and three attribute ID/value
 * pairs. In delayed-load mode Load keeps the raw row and parses only the ID, and the first
 * MinLevel or list getter calls Init. Otherwise Load parses everything immediately.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JieYuanSlotResonance : IDataUnit
    {
        /// <summary>
        /// Paired with m_AttrValueList by index; each holds three entries after parsing.
        /// </summary>
        private List<int> m_AttrIDList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private int m_ID;
        private int m_MinLevel;
        private string dataRow = string.Empty;
        /// <summary>
        /// Keeps the lists from being appended to a second time.
        /// </summary>
        private bool mIsInit;

        public int ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        public int MinLevel
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_MinLevel;
            }
            set
            {
                this.m_MinLevel = value;
            }
        }

        public List<int> AttrIDList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AttrIDList;
            }
            set
            {
                this.m_AttrIDList = value;
            }
        }

        public List<int> AttrValueList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AttrValueList;
            }
            set
            {
                this.m_AttrValueList = value;
            }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading ID is parsed now; the rest of the row, including bad cells, is
                // not checked until Init.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_ID = int.Parse(strArray[0]);
                this.m_MinLevel = int.Parse(strArray[1]);
                // Pairs start at column 2 and alternate ID then value, so pair i reads columns
                // 2+2i and 3+2i; pair 2 uses 6 and 7.
                this.m_AttrIDList.Add(int.Parse(strArray[2]));
                this.m_AttrValueList.Add(int.Parse(strArray[3]));
                this.m_AttrIDList.Add(int.Parse(strArray[4]));
                this.m_AttrValueList.Add(int.Parse(strArray[5]));
                this.m_AttrIDList.Add(int.Parse(strArray[6]));
                this.m_AttrValueList.Add(int.Parse(strArray[7]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Parses columns 1 to 7, marks the row parsed and drops the raw text; a row with fewer
        /// than 8 columns throws on indexing.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_MinLevel = int.Parse(strArray[1]);
            this.m_AttrIDList.Add(int.Parse(strArray[2]));
            this.m_AttrValueList.Add(int.Parse(strArray[3]));
            this.m_AttrIDList.Add(int.Parse(strArray[4]));
            this.m_AttrValueList.Add(int.Parse(strArray[5]));
            this.m_AttrIDList.Add(int.Parse(strArray[6]));
            this.m_AttrValueList.Add(int.Parse(strArray[7]));
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
