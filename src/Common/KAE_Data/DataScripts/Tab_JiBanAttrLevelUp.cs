/*
 * Holds one tab-separated row of 13 columns: an integer ID, a JiBanID kept as text, a Quality, and
 * five attribute type/value pairs. Load either parses the whole row at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw text and parses only the ID. In the delayed case
 * every other getter calls Init on first use to parse the rest. mIsInit records that parsing has
 * happened, so the lists are filled only once.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JiBanAttrLevelUp : IDataUnit
    {
        /// <summary>
        /// Type and value lists are filled in step, so index i of one pairs with index i of the
        /// other; a full parse leaves five entries in each.
        /// </summary>
        private List<int> m_AttrTypeList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private int m_ID;
        private int m_Quality;
        private string m_JiBanID;
        /// <summary>
        /// Raw row kept only in delayed mode until Init consumes it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column is parsed; the non-ID getters check it before reading fields.
        /// </summary>
        private bool mIsInit;

        /// <summary>
        /// The ID getter never calls Init, because both Load paths set m_ID directly.
        /// </summary>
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

        public string JiBanID
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_JiBanID;
            }
            // Setters do not set mIsInit, so in delayed mode a later getter still runs Init and
            // overwrites a value assigned here.
            set
            {
                this.m_JiBanID = value;
            }
        }

        public int Quality
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Quality;
            }
            set
            {
                this.m_Quality = value;
            }
        }

        public List<int> AttrTypeList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AttrTypeList;
            }
            set
            {
                this.m_AttrTypeList = value;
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
            // Delayed mode: the ID is the text before the first tab, e.g. a row beginning 1001
            // then a tab gives 1001; a row with no tab makes IndexOf return -1 and Substring
            // throw.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_ID = int.Parse(strArray[0]);
                this.m_JiBanID = strArray[1];
                this.m_Quality = int.Parse(strArray[2]);
                // Columns alternate type then value: pair i comes from columns 3+2i and 4+2i, so
                // pair 0 reads columns 3 and 4 and pair 4 reads columns 11 and 12.
                this.m_AttrTypeList.Add(int.Parse(strArray[3]));
                this.m_AttrValueList.Add(int.Parse(strArray[4]));
                this.m_AttrTypeList.Add(int.Parse(strArray[5]));
                this.m_AttrValueList.Add(int.Parse(strArray[6]));
                this.m_AttrTypeList.Add(int.Parse(strArray[7]));
                this.m_AttrValueList.Add(int.Parse(strArray[8]));
                this.m_AttrTypeList.Add(int.Parse(strArray[9]));
                this.m_AttrValueList.Add(int.Parse(strArray[10]));
                this.m_AttrTypeList.Add(int.Parse(strArray[11]));
                this.m_AttrValueList.Add(int.Parse(strArray[12]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Repeats the eager parse except for the ID; int.Parse throws on a blank or non-numeric
        /// cell, and a row shorter than 13 columns throws on indexing.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_JiBanID = strArray[1];
            this.m_Quality = int.Parse(strArray[2]);
            this.m_AttrTypeList.Add(int.Parse(strArray[3]));
            this.m_AttrValueList.Add(int.Parse(strArray[4]));
            this.m_AttrTypeList.Add(int.Parse(strArray[5]));
            this.m_AttrValueList.Add(int.Parse(strArray[6]));
            this.m_AttrTypeList.Add(int.Parse(strArray[7]));
            this.m_AttrValueList.Add(int.Parse(strArray[8]));
            this.m_AttrTypeList.Add(int.Parse(strArray[9]));
            this.m_AttrValueList.Add(int.Parse(strArray[10]));
            this.m_AttrTypeList.Add(int.Parse(strArray[11]));
            this.m_AttrValueList.Add(int.Parse(strArray[12]));
            this.mIsInit = true;
            // Dropping the row after parsing frees the string; mIsInit is already true, so no
            // getter runs Init against the emptied value.
            this.dataRow = string.Empty;
        }
    }
}
