/*
 * Holds one row of 11 tab-separated integer columns: Id, Level, ItemID, then four attribute IDs
 * followed by four attribute values. Load parses the full row unless DataProvider.IsDelayLoad is
 * set. In that case only Id is read, and the first other getter calls Init to fill the rest. The
 * IDs and values are stored as two consecutive blocks of columns rather than alternating.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JieSoulStone : IDataUnit
    {
        /// <summary>
        /// Filled from columns 3 to 6; its entry at index i pairs with m_AttrList[i], which is
        /// taken from column 7+i.
        /// </summary>
        private List<int> m_AttrIDList = new List<int>();
        private List<int> m_AttrList = new List<int>();
        private int m_Id;
        private int m_ItemID;
        private int m_Level;
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards the lazy parse so the two lists are filled once.
        /// </summary>
        private bool mIsInit;

        public int Id
        {
            get
            {
                return this.m_Id;
            }
            set
            {
                this.m_Id = value;
            }
        }

        public int Level
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Level;
            }
            set
            {
                this.m_Level = value;
            }
        }

        public int ItemID
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_ItemID;
            }
            set
            {
                this.m_ItemID = value;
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

        public List<int> AttrList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AttrList;
            }
            set
            {
                this.m_AttrList = value;
            }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the Id is parsed here; the text before the first tab must be a whole
                // number.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_Id = int.Parse(strArray[0]);
                this.m_Level = int.Parse(strArray[1]);
                this.m_ItemID = int.Parse(strArray[2]);
                // IDs come from columns 3 to 6 and values from 7 to 10, so attribute 2 has its ID
                // in column 5 and its value in column 9.
                this.m_AttrIDList.Add(int.Parse(strArray[3]));
                this.m_AttrIDList.Add(int.Parse(strArray[4]));
                this.m_AttrIDList.Add(int.Parse(strArray[5]));
                this.m_AttrIDList.Add(int.Parse(strArray[6]));
                this.m_AttrList.Add(int.Parse(strArray[7]));
                this.m_AttrList.Add(int.Parse(strArray[8]));
                this.m_AttrList.Add(int.Parse(strArray[9]));
                this.m_AttrList.Add(int.Parse(strArray[10]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// Mirrors the eager branch for columns 1 through 10, then marks the row parsed and
        /// discards the raw text; a row shorter than 11 columns throws on indexing.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_Level = int.Parse(strArray[1]);
            this.m_ItemID = int.Parse(strArray[2]);
            this.m_AttrIDList.Add(int.Parse(strArray[3]));
            this.m_AttrIDList.Add(int.Parse(strArray[4]));
            this.m_AttrIDList.Add(int.Parse(strArray[5]));
            this.m_AttrIDList.Add(int.Parse(strArray[6]));
            this.m_AttrList.Add(int.Parse(strArray[7]));
            this.m_AttrList.Add(int.Parse(strArray[8]));
            this.m_AttrList.Add(int.Parse(strArray[9]));
            this.m_AttrList.Add(int.Parse(strArray[10]));
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
