/*
 * Holds one row of 8 tab-separated columns: ID, Name, Tips, InitQuality and four card IDs gathered
 * into CardIDList. Load parses everything at once unless DataProvider.IsDelayLoad is set. In that
 * case only the ID is parsed, and the raw row waits for the first non-ID getter to call Init.
 * mIsInit guards the parse so CardIDList is filled only once.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JiBanBase : IDataUnit
    {
        /// <summary>
        /// Receives columns 4 through 7 in order; a full parse gives four entries.
        /// </summary>
        private List<int> m_CardIDList = new List<int>();
        private int m_ID;
        private int m_InitQuality;
        private string m_Name;
        private string m_Tips;
        private string dataRow = string.Empty;
        /// <summary>
        /// Set by the eager Load path or by Init; Name, Tips, InitQuality and CardIDList all test
        /// it.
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

        public string Name
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        public string Tips
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Tips;
            }
            set
            {
                this.m_Tips = value;
            }
        }

        public int InitQuality
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_InitQuality;
            }
            set
            {
                this.m_InitQuality = value;
            }
        }

        public List<int> CardIDList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_CardIDList;
            }
            set
            {
                this.m_CardIDList = value;
            }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Delayed mode keeps the whole row and parses only the leading ID, e.g. a row
                // beginning 7 then a tab yields 7.
                this.dataRow = dataRow;
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_ID = int.Parse(strArray[0]);
                this.m_Name = strArray[1];
                // Name and Tips are stored as the raw cell text, with no parsing or trimming.
                this.m_Tips = strArray[2];
                this.m_InitQuality = int.Parse(strArray[3]);
                this.m_CardIDList.Add(int.Parse(strArray[4]));
                this.m_CardIDList.Add(int.Parse(strArray[5]));
                this.m_CardIDList.Add(int.Parse(strArray[6]));
                this.m_CardIDList.Add(int.Parse(strArray[7]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Parses columns 1 through 7 from the stored row, because column 0 was already read by
        /// Load. A row with fewer than 8 columns throws on indexing inside the getter that
        /// triggered it.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_Name = strArray[1];
            this.m_Tips = strArray[2];
            this.m_InitQuality = int.Parse(strArray[3]);
            this.m_CardIDList.Add(int.Parse(strArray[4]));
            this.m_CardIDList.Add(int.Parse(strArray[5]));
            this.m_CardIDList.Add(int.Parse(strArray[6]));
            this.m_CardIDList.Add(int.Parse(strArray[7]));
            this.mIsInit = true;
            // Clearing the row after parsing lets the string be collected.
            this.dataRow = string.Empty;
        }
    }
}
