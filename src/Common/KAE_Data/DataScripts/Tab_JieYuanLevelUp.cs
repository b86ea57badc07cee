/*
 * Holds one row of 21 tab-separated integer columns: Id, ExpByTime, ExpNeed and ten attribute
 * ID/value pairs. Load parses all columns at once unless DataProvider.IsDelayLoad is set. In that
 * case it reads only the Id, and the first other getter calls Init to parse the rest. mIsInit
 * ensures the pair lists are filled once.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JieYuanLevelUp : IDataUnit
    {
        /// <summary>
        /// Filled in step with m_AttrValueList, ten entries each after a full parse; index i of
        /// both lists describes the same attribute.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private int m_Id;
        private int m_ExpByTime;
        private int m_ExpNeed;
        /// <summary>
        /// Raw row kept in delayed mode until Init parses and clears it.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit;

        /// <summary>
        /// Set by both Load paths, so its getter skips the Init check.
        /// </summary>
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

        public int ExpByTime
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_ExpByTime;
            }
            // Setters leave mIsInit as is, so in delayed mode Init on the next getter overwrites a
            // value set here.
            set
            {
                this.m_ExpByTime = value;
            }
        }

        public int ExpNeed
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_ExpNeed;
            }
            set
            {
                this.m_ExpNeed = value;
            }
        }

        public List<int> AttrIdList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AttrIdList;
            }
            set
            {
                this.m_AttrIdList = value;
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
                // The Id is the text before the first tab; a row with no tab throws because
                // IndexOf returns -1 and Substring rejects a negative length.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_Id = int.Parse(strArray[0]);
                this.m_ExpByTime = int.Parse(strArray[1]);
                this.m_ExpNeed = int.Parse(strArray[2]);
                // Pairs alternate ID then value: pair i reads columns 3+2i and 4+2i, so the tenth
                // pair (i = 8) reads columns 19 and 20. The hex indices 0x10 to 0x13 are columns
                // 16 to 19.
                this.m_AttrIdList.Add(int.Parse(strArray[3]));
                this.m_AttrValueList.Add(int.Parse(strArray[4]));
                this.m_AttrIdList.Add(int.Parse(strArray[5]));
                this.m_AttrValueList.Add(int.Parse(strArray[6]));
                this.m_AttrIdList.Add(int.Parse(strArray[7]));
                this.m_AttrValueList.Add(int.Parse(strArray[8]));
                this.m_AttrIdList.Add(int.Parse(strArray[9]));
                this.m_AttrValueList.Add(int.Parse(strArray[10]));
                this.m_AttrIdList.Add(int.Parse(strArray[11]));
                this.m_AttrValueList.Add(int.Parse(strArray[12]));
                this.m_AttrIdList.Add(int.Parse(strArray[13]));
                this.m_AttrValueList.Add(int.Parse(strArray[14]));
                this.m_AttrIdList.Add(int.Parse(strArray[15]));
                this.m_AttrValueList.Add(int.Parse(strArray[0x10]));
                this.m_AttrIdList.Add(int.Parse(strArray[0x11]));
                this.m_AttrValueList.Add(int.Parse(strArray[0x12]));
                this.m_AttrIdList.Add(int.Parse(strArray[0x13]));
                this.m_AttrValueList.Add(int.Parse(strArray[20]));
                // Setting the flag here stops any later getter from calling Init, which would
                // append a second set of ten pairs.
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// Parses columns 1 to 20 from the stored row; any blank or non-numeric cell makes
        /// int.Parse throw inside whichever getter triggered the parse.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_ExpByTime = int.Parse(strArray[1]);
            this.m_ExpNeed = int.Parse(strArray[2]);
            this.m_AttrIdList.Add(int.Parse(strArray[3]));
            this.m_AttrValueList.Add(int.Parse(strArray[4]));
            this.m_AttrIdList.Add(int.Parse(strArray[5]));
            this.m_AttrValueList.Add(int.Parse(strArray[6]));
            this.m_AttrIdList.Add(int.Parse(strArray[7]));
            this.m_AttrValueList.Add(int.Parse(strArray[8]));
            this.m_AttrIdList.Add(int.Parse(strArray[9]));
            this.m_AttrValueList.Add(int.Parse(strArray[10]));
            this.m_AttrIdList.Add(int.Parse(strArray[11]));
            this.m_AttrValueList.Add(int.Parse(strArray[12]));
            this.m_AttrIdList.Add(int.Parse(strArray[13]));
            this.m_AttrValueList.Add(int.Parse(strArray[14]));
            this.m_AttrIdList.Add(int.Parse(strArray[15]));
            this.m_AttrValueList.Add(int.Parse(strArray[0x10]));
            this.m_AttrIdList.Add(int.Parse(strArray[0x11]));
            this.m_AttrValueList.Add(int.Parse(strArray[0x12]));
            this.m_AttrIdList.Add(int.Parse(strArray[0x13]));
            this.m_AttrValueList.Add(int.Parse(strArray[20]));
            this.mIsInit = true;
            // Releases the raw text once its values live in the fields.
            this.dataRow = string.Empty;
        }
    }
}
