/*
 * Holds one row of a seventeen-column tab-separated table: an id, a name and fifteen ids gathered
 * into CompoundIDList. With DataProvider.IsDelayLoad set, Load stores the text and parses only the
 * id; otherwise it parses every column and sets mIsInit. The Name and CompoundIDList getters call
 * Init on first read, which parses columns 1 to 16, sets mIsInit and drops the stored text, while
 * ID and GetId never do.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// ItemStepUpBaseTable.txt
    /// </summary>	
    public class Tab_ItemStepUpBase : IDataUnit
    {
        /// <summary>
        /// id
        /// </summary>	
        private int m_ID;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// name
        /// </summary>	
        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// compound_id0
        /// </summary>

        private List<int> m_CompoundIDList = new List<int>();
        /// <summary>
        /// Returns the live list. After one parse index 0 holds column 2 and index 14 holds column
        /// 16, and edits through the reference persist.
        /// </summary>
        public List<int> CompoundIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CompoundIDList;
            }
            set { m_CompoundIDList = value; }
        }

        private string dataRow = string.Empty;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row without a tab throws from Substring.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // At least 17 cells are required, or indexing throws; cells past index 16 are
                // ignored.
                string[] strArr = dataRow.Split('\t');
                this.m_ID = int.Parse(strArr[0]);
                this.m_Name = strArr[1];
                // Appended, not replaced, so the list has fifteen entries only after a single
                // parse.
                this.m_CompoundIDList.Add(int.Parse(strArr[2]));
                this.m_CompoundIDList.Add(int.Parse(strArr[3]));
                this.m_CompoundIDList.Add(int.Parse(strArr[4]));
                this.m_CompoundIDList.Add(int.Parse(strArr[5]));
                this.m_CompoundIDList.Add(int.Parse(strArr[6]));
                this.m_CompoundIDList.Add(int.Parse(strArr[7]));
                this.m_CompoundIDList.Add(int.Parse(strArr[8]));
                this.m_CompoundIDList.Add(int.Parse(strArr[9]));
                this.m_CompoundIDList.Add(int.Parse(strArr[10]));
                this.m_CompoundIDList.Add(int.Parse(strArr[11]));
                this.m_CompoundIDList.Add(int.Parse(strArr[12]));
                this.m_CompoundIDList.Add(int.Parse(strArr[13]));
                this.m_CompoundIDList.Add(int.Parse(strArr[14]));
                this.m_CompoundIDList.Add(int.Parse(strArr[15]));
                this.m_CompoundIDList.Add(int.Parse(strArr[16]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private bool mIsInit = false;

        /// <summary>
        /// Same mapping as the eager branch from column 1, and it must change with it; malformed
        /// cells throw from the first getter read.
        /// </summary>
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            this.m_Name = strArr[1];
            this.m_CompoundIDList.Add(int.Parse(strArr[2]));
            this.m_CompoundIDList.Add(int.Parse(strArr[3]));
            this.m_CompoundIDList.Add(int.Parse(strArr[4]));
            this.m_CompoundIDList.Add(int.Parse(strArr[5]));
            this.m_CompoundIDList.Add(int.Parse(strArr[6]));
            this.m_CompoundIDList.Add(int.Parse(strArr[7]));
            this.m_CompoundIDList.Add(int.Parse(strArr[8]));
            this.m_CompoundIDList.Add(int.Parse(strArr[9]));
            this.m_CompoundIDList.Add(int.Parse(strArr[10]));
            this.m_CompoundIDList.Add(int.Parse(strArr[11]));
            this.m_CompoundIDList.Add(int.Parse(strArr[12]));
            this.m_CompoundIDList.Add(int.Parse(strArr[13]));
            this.m_CompoundIDList.Add(int.Parse(strArr[14]));
            this.m_CompoundIDList.Add(int.Parse(strArr[15]));
            this.m_CompoundIDList.Add(int.Parse(strArr[16]));
            this.mIsInit = true;
            // Dropped because mIsInit now stops Init from running again.
            this.dataRow = string.Empty;
        }
    }
}
