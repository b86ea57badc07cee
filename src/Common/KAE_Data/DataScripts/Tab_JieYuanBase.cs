/*
 * Holds one row of 32 tab-separated columns: ID, Name, Icon, six integer settings, three base
 * attribute pairs, six special attribute pairs, a path ID, two text cells and two more integers.
 * Load parses every column at once unless DataProvider.IsDelayLoad is set. In that case it keeps
 * the raw row and reads only the ID, and each non-ID getter calls Init on first access to parse
 * columns 1 to 31 and free the row. mIsInit keeps the four attribute lists from being filled
 * twice.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JieYuanBase : IDataUnit
    {
        /// <summary>
        /// Base attribute IDs and values are filled in step, three entries each, with index i of
        /// one matching index i of the other.
        /// </summary>
        private List<int> m_BaseAttrIdList = new List<int>();
        private List<int> m_BaseAttrValueList = new List<int>();
        /// <summary>
        /// Special attribute IDs and values work the same way, with six entries each.
        /// </summary>
        private List<int> m_SpecialAttrIdList = new List<int>();
        private List<int> m_SpecialAttrValueList = new List<int>();
        private int m_ID;
        private int m_Quality;
        private int m_SpecialSymbol;
        private int m_Component;
        private int m_SuitId;
        private int m_UnLockLevel;
        private int m_Decompose;
        private int m_GetPathId;
        private int m_SystemRemind;
        private int m_MaxLevelUp;
        private string m_Name;
        private string m_Icon;
        private string m_Describe;
        /// <summary>
        /// Text cells are stored as read, with no trimming or conversion.
        /// </summary>
        private string m_DropModle;
        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Every getter except ID checks this before reading its field.
        /// </summary>
        private bool mIsInit;

        /// <summary>
        /// Both Load paths set m_ID, so this getter never runs Init.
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
            // None of the setters set mIsInit, so in delayed mode a value assigned before the
            // first getter is overwritten when that getter runs Init.
            set
            {
                this.m_Name = value;
            }
        }

        public string Icon
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Icon;
            }
            set
            {
                this.m_Icon = value;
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

        public int SpecialSymbol
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_SpecialSymbol;
            }
            set
            {
                this.m_SpecialSymbol = value;
            }
        }

        public int Component
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Component;
            }
            set
            {
                this.m_Component = value;
            }
        }

        public int SuitId
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_SuitId;
            }
            set
            {
                this.m_SuitId = value;
            }
        }

        public int UnLockLevel
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_UnLockLevel;
            }
            set
            {
                this.m_UnLockLevel = value;
            }
        }

        public int Decompose
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Decompose;
            }
            set
            {
                this.m_Decompose = value;
            }
        }

        /// <summary>
        /// The getter returns the live list, so callers that modify it change this row's data.
        /// </summary>
        public List<int> BaseAttrIdList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_BaseAttrIdList;
            }
            set
            {
                this.m_BaseAttrIdList = value;
            }
        }

        public List<int> BaseAttrValueList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_BaseAttrValueList;
            }
            set
            {
                this.m_BaseAttrValueList = value;
            }
        }

        public List<int> SpecialAttrIdList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_SpecialAttrIdList;
            }
            set
            {
                this.m_SpecialAttrIdList = value;
            }
        }

        public List<int> SpecialAttrValueList
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_SpecialAttrValueList;
            }
            set
            {
                this.m_SpecialAttrValueList = value;
            }
        }

        public int GetPathId
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_GetPathId;
            }
            set
            {
                this.m_GetPathId = value;
            }
        }

        public string Describe
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_Describe;
            }
            set
            {
                this.m_Describe = value;
            }
        }

        public string DropModle
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_DropModle;
            }
            set
            {
                this.m_DropModle = value;
            }
        }

        public int SystemRemind
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_SystemRemind;
            }
            set
            {
                this.m_SystemRemind = value;
            }
        }

        public int MaxLevelUp
        {
            get
            {
                if (!this.mIsInit)
                {
                    this.Init();
                }
                return this.m_MaxLevelUp;
            }
            set
            {
                this.m_MaxLevelUp = value;
            }
        }

        /// <summary>
        /// Both paths read columns 0 to 31, but in delayed mode a short or malformed row fails only
        /// when Init first runs, not here.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text up to the first tab, e.g. a row beginning 30001 then a tab
                // yields 30001; a row with no tab throws in Substring because IndexOf returns -1.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArray = dataRow.Split(new char[] { '\t' });
                this.m_ID = int.Parse(strArray[0]);
                // Columns 1 and 2 are strings; columns 3 to 8 are integers in the order Quality,
                // SpecialSymbol, Component, SuitId, UnLockLevel, Decompose.
                this.m_Name = strArray[1];
                this.m_Icon = strArray[2];
                this.m_Quality = int.Parse(strArray[3]);
                this.m_SpecialSymbol = int.Parse(strArray[4]);
                this.m_Component = int.Parse(strArray[5]);
                this.m_SuitId = int.Parse(strArray[6]);
                this.m_UnLockLevel = int.Parse(strArray[7]);
                this.m_Decompose = int.Parse(strArray[8]);
                // Base pairs alternate ID then value over columns 9 to 14, so base pair i reads
                // columns 9+2i and 10+2i; pair 2 uses 13 and 14.
                this.m_BaseAttrIdList.Add(int.Parse(strArray[9]));
                this.m_BaseAttrValueList.Add(int.Parse(strArray[10]));
                this.m_BaseAttrIdList.Add(int.Parse(strArray[11]));
                this.m_BaseAttrValueList.Add(int.Parse(strArray[12]));
                this.m_BaseAttrIdList.Add(int.Parse(strArray[13]));
                this.m_BaseAttrValueList.Add(int.Parse(strArray[14]));
                // Special pairs continue the alternation over columns 15 to 26. The hex indices
                // 0x10 to 0x1a are columns 16 to 26, so special pair i reads columns 15+2i and
                // 16+2i, and pair 5 uses 25 and 26.
                this.m_SpecialAttrIdList.Add(int.Parse(strArray[15]));
                this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x10]));
                this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x11]));
                this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x12]));
                this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x13]));
                this.m_SpecialAttrValueList.Add(int.Parse(strArray[20]));
                this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x15]));
                this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x16]));
                this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x17]));
                this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x18]));
                this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x19]));
                this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x1a]));
                // The last five columns are 27 to 31, written as 0x1b to 0x1f with 30 in decimal.
                // They fill GetPathId, Describe, DropModle, SystemRemind and MaxLevelUp, with
                // Describe and DropModle kept as text.
                this.m_GetPathId = int.Parse(strArray[0x1b]);
                this.m_Describe = strArray[0x1c];
                this.m_DropModle = strArray[0x1d];
                this.m_SystemRemind = int.Parse(strArray[30]);
                // MaxLevelUp is the final column read; any extra trailing columns are ignored by
                // both paths.
                this.m_MaxLevelUp = int.Parse(strArray[0x1f]);
                this.mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID parsed in Load without triggering Init.
        /// </summary>
        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Parses the same columns as the eager branch except column 0. An int.Parse failure or a
        /// short row throws here, on the first getter call, rather than in Load.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split(new char[] { '\t' });
            this.m_Name = strArray[1];
            this.m_Icon = strArray[2];
            this.m_Quality = int.Parse(strArray[3]);
            this.m_SpecialSymbol = int.Parse(strArray[4]);
            this.m_Component = int.Parse(strArray[5]);
            this.m_SuitId = int.Parse(strArray[6]);
            this.m_UnLockLevel = int.Parse(strArray[7]);
            this.m_Decompose = int.Parse(strArray[8]);
            // Lists are appended to, not replaced, which is why this must run only once per row;
            // mIsInit ensures that.
            this.m_BaseAttrIdList.Add(int.Parse(strArray[9]));
            this.m_BaseAttrValueList.Add(int.Parse(strArray[10]));
            this.m_BaseAttrIdList.Add(int.Parse(strArray[11]));
            this.m_BaseAttrValueList.Add(int.Parse(strArray[12]));
            this.m_BaseAttrIdList.Add(int.Parse(strArray[13]));
            this.m_BaseAttrValueList.Add(int.Parse(strArray[14]));
            this.m_SpecialAttrIdList.Add(int.Parse(strArray[15]));
            this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x10]));
            this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x11]));
            this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x12]));
            this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x13]));
            this.m_SpecialAttrValueList.Add(int.Parse(strArray[20]));
            this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x15]));
            this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x16]));
            this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x17]));
            this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x18]));
            this.m_SpecialAttrIdList.Add(int.Parse(strArray[0x19]));
            this.m_SpecialAttrValueList.Add(int.Parse(strArray[0x1a]));
            this.m_GetPathId = int.Parse(strArray[0x1b]);
            this.m_Describe = strArray[0x1c];
            this.m_DropModle = strArray[0x1d];
            this.m_SystemRemind = int.Parse(strArray[30]);
            this.m_MaxLevelUp = int.Parse(strArray[0x1f]);
            // Marking the row parsed before clearing it means later getters read the fields and
            // never split the emptied string.
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
