/*
 * Holds one row of five integer columns: Id, CostItemId, CostItemNum, AttrId and AddAttrPercent.
 * With DataProvider.IsDelayLoad set, Load parses only the Id, and each other getter calls Init on
 * first use. Otherwise Load parses all five columns immediately.
 */
namespace Shark
{
    using System;

    public class Tab_JiLingAttrPercentLevelUp : IDataUnit
    {
        private int m_Id;
        private int m_CostItemId;
        private int m_CostItemNum;
        private int m_AttrId;
        private int m_AddAttrPercent;
        private string dataRow = string.Empty;
        /// <summary>
        /// False only while a delayed row is still unparsed.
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

        public int CostItemId
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_CostItemId;
            }
            // Assigning through a setter leaves mIsInit unchanged, so in delayed mode the next
            // getter's Init call replaces the assigned value.
            set
            {
                this.m_CostItemId = value;
            }
        }

        public int CostItemNum
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_CostItemNum;
            }
            set
            {
                this.m_CostItemNum = value;
            }
        }

        public int AttrId
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AttrId;
            }
            set
            {
                this.m_AttrId = value;
            }
        }

        public int AddAttrPercent
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_AddAttrPercent;
            }
            set
            {
                this.m_AddAttrPercent = value;
            }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab; a row without a tab throws, because
                // IndexOf returns -1 and Substring rejects it.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // All five cells must parse as Int32; int.Parse throws FormatException on blank or
                // non-numeric text and OverflowException beyond the int range.
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_Id = int.Parse(strArray[0]);
                this.m_CostItemId = int.Parse(strArray[1]);
                this.m_CostItemNum = int.Parse(strArray[2]);
                this.m_AttrId = int.Parse(strArray[3]);
                this.m_AddAttrPercent = int.Parse(strArray[4]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// Reads columns 1 through 4 only, since the Id came from Load, then marks the row parsed
        /// and drops it.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_CostItemId = int.Parse(strArray[1]);
            this.m_CostItemNum = int.Parse(strArray[2]);
            this.m_AttrId = int.Parse(strArray[3]);
            this.m_AddAttrPercent = int.Parse(strArray[4]);
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
