/*
 * Holds one row of 9 tab-separated columns: ID, Name as text, Quailty, ActiveCount and five suit
 * IDs collected into SuitIDList. Load parses the whole row unless DataProvider.IsDelayLoad is set.
 * In that case it parses only the ID and leaves the rest for Init, which the first non-ID getter
 * calls.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JieYuanSuitInfo : IDataUnit
    {
        /// <summary>
        /// Receives columns 4 to 8 in order, five entries after a full parse.
        /// </summary>
        private List<int> m_SuitIDList = new List<int>();
        private int m_ID;
        private int m_Quailty;
        private int m_ActiveCount;
        private string m_Name;
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards the lazy parse so SuitIDList is filled only once.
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

        public int Quailty
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Quailty;
            }
            // Setters leave mIsInit unchanged, so in delayed mode the next getter's Init
            // overwrites an assigned value.
            set
            {
                this.m_Quailty = value;
            }
        }

        public int ActiveCount
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_ActiveCount;
            }
            set
            {
                this.m_ActiveCount = value;
            }
        }

        public List<int> SuitIDList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_SuitIDList;
            }
            set
            {
                this.m_SuitIDList = value;
            }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed mode: a row beginning 12 then a tab gives ID 12; a row with no tab
                // throws because IndexOf returns -1.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_ID = int.Parse(strArray[0]);
                // Name is kept as raw text; the other eight cells must parse as Int32 or int.Parse
                // throws.
                this.m_Name = strArray[1];
                this.m_Quailty = int.Parse(strArray[2]);
                this.m_ActiveCount = int.Parse(strArray[3]);
                this.m_SuitIDList.Add(int.Parse(strArray[4]));
                this.m_SuitIDList.Add(int.Parse(strArray[5]));
                this.m_SuitIDList.Add(int.Parse(strArray[6]));
                this.m_SuitIDList.Add(int.Parse(strArray[7]));
                this.m_SuitIDList.Add(int.Parse(strArray[8]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Parses columns 1 to 8 from the stored row, sets mIsInit and clears the row. A row
        /// shorter than 9 columns throws on indexing inside the getter that triggered it.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_Name = strArray[1];
            this.m_Quailty = int.Parse(strArray[2]);
            this.m_ActiveCount = int.Parse(strArray[3]);
            this.m_SuitIDList.Add(int.Parse(strArray[4]));
            this.m_SuitIDList.Add(int.Parse(strArray[5]));
            this.m_SuitIDList.Add(int.Parse(strArray[6]));
            this.m_SuitIDList.Add(int.Parse(strArray[7]));
            this.m_SuitIDList.Add(int.Parse(strArray[8]));
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
