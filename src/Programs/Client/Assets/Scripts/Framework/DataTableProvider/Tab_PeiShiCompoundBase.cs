/*
 * Parses one tab-separated text row into the typed fields of a single table entry, either all at
 * once or on first access. Load reads DataProvider.IsDelayLoad. When it is false, every column is
 * parsed right away and the entry is marked initialized. When it is true, only the leading ID
 * column is parsed and the raw text is kept in dataRow. After that, every getter except ID checks
 * mIsInit and calls Init. Init parses the stored row, sets mIsInit and discards the text, so later
 * reads return cached fields. Init works only from the row that Load stored, so Load has to come
 * first.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_PeiShiCompoundBase : IDataUnit
    {
        private System.Int32 m_ID;
        
        public System.Int32 ID
        {
            // Unlike every other getter, ID skips the mIsInit check. Load fills m_ID in both
            // modes, so reading ID in delayed mode never triggers the full parse.
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    
        private System.String m_Name;
        
        public System.String Name
        {
            get
            {
               // In delayed mode, the first read of any non-ID property parses the whole row. That
               // one access pays for all columns, and later reads of any property just return the
               // cached fields.
               if (!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                // Setters do not touch mIsInit. In delayed mode, a value stored here before any
                // getter has run is overwritten when a later getter triggers Init.
                m_Name = value;
            }
        }
    
        private System.Int32 m_Type;
        
        public System.Int32 Type
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    
        /// <summary>
        /// Each parse adds one entry from column 3, and RequireNumList gets one from column 4. The
        /// two lists stay the same length, and index 0 of each comes from the same row.
        /// </summary>
        private List<System.Int32> m_RequireIDList = new List<System.Int32>();
        public List<System.Int32> RequireIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RequireIDList;
            }
            set
            {
                m_RequireIDList = value;
            }
        }
        private List<System.Int32> m_RequireNumList = new List<System.Int32>();
        public List<System.Int32> RequireNumList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RequireNumList;
            }
            set
            {
                m_RequireNumList = value;
            }
        }
        
        private System.Int32 m_Sort;
        
        public System.Int32 Sort
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Sort;
            }
            set
            {
                m_Sort = value;
            }
        }
    
        private System.Int32 m_LimitType;
        
        public System.Int32 LimitType
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_LimitType;
            }
            set
            {
                m_LimitType = value;
            }
        }
    
        private System.Int32 m_LimitValue;
        
        public System.Int32 LimitValue
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_LimitValue;
            }
            set
            {
                m_LimitValue = value;
            }
        }
    
        private System.Int32 m_UnLockItemId;
        
        public System.Int32 UnLockItemId
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnLockItemId;
            }
            set
            {
                m_UnLockItemId = value;
            }
        }
    
        private System.Int32 m_AvatarExp;
        
        public System.Int32 AvatarExp
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_AvatarExp;
            }
            set
            {
                m_AvatarExp = value;
            }
        }
    
        private System.Int32 m_Quality;
        
        public System.Int32 Quality
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Quality;
            }
            set
            {
                m_Quality = value;
            }
        }
    
        private System.Int32 m_StrID;
        
        public System.Int32 StrID
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_StrID;
            }
            set
            {
                m_StrID = value;
            }
        }
    
        private System.Boolean m_EquipOnGet;
        
        public System.Boolean EquipOnGet
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_EquipOnGet;
            }
            set
            {
                m_EquipOnGet = value;
            }
        }
    
        private System.String m_EffectName;
        
        public System.String EffectName
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_EffectName;
            }
            set
            {
                m_EffectName = value;
            }
        }
    
        private System.String m_Icon;
        
        public System.String Icon
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Icon;
            }
            set
            {
                m_Icon = value;
            }
        }
    
        private System.Int32 m_DurationTime;
        
        public System.Int32 DurationTime
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_DurationTime;
            }
            set
            {
                m_DurationTime = value;
            }
        }
    
        /// <summary>
        /// Filled as four id/value pairs from interleaved columns 16 to 23. For example, if those
        /// columns hold 5,100,7,20,0,0,0,0, AttrIdList becomes [5,7,0,0] and AttrValueList becomes
        /// [100,20,0,0]. Zeros are kept as they are.
        /// </summary>
        private List<System.Int32> m_AttrIdList = new List<System.Int32>();
        public List<System.Int32> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set
            {
                m_AttrIdList = value;
            }
        }
        private List<System.Int32> m_AttrValueList = new List<System.Int32>();
        public List<System.Int32> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set
            {
                m_AttrValueList = value;
            }
        }
    
        /// <summary>
        /// Holds the raw row only in delayed mode, until Init consumes it. Eager loading leaves it
        /// empty.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set by the eager branch of Load or by Init. It must stop a second parse, because the
        /// list fields are appended to, so parsing twice would add a second copy of every list
        /// entry.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// A row needs at least 24 tab-separated columns. A short row throws
        /// IndexOutOfRangeException, and non-numeric text in an int column throws FormatException.
        /// In delayed mode these errors surface at the first non-ID getter instead of here. Extra
        /// trailing columns are ignored.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so a row starting "12" followed by a
                // tab gives 12. A row with no tab makes IndexOf return -1, and Substring then
                // throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
            // Eager path, with the same column mapping as Init, so any column change has to be
            // made in both places.
            string[] temp = dataRow.Split('\t');
            m_ID = int.Parse(temp[0]);
                m_Name = temp[1];
                m_Type = int.Parse(temp[2]);
                    m_RequireIDList.Add(int.Parse(temp[3]));
                    m_RequireNumList.Add(int.Parse(temp[4]));
                m_Sort = int.Parse(temp[5]);
                m_LimitType = int.Parse(temp[6]);
                m_LimitValue = int.Parse(temp[7]);
                m_UnLockItemId = int.Parse(temp[8]);
                m_AvatarExp = int.Parse(temp[9]);
                m_Quality = int.Parse(temp[10]);
                m_StrID = int.Parse(temp[11]);
                // Upper-cases the text and compares it to "TRUE", so "true" and "True" give true.
                // Any other text, such as "1" or "yes", gives false instead of throwing.
                m_EquipOnGet = (temp[12].ToUpper().Equals("TRUE") ? true : false);
                m_EffectName = temp[13];
                m_Icon = temp[14];
                m_DurationTime = int.Parse(temp[15]);
                    m_AttrIdList.Add(int.Parse(temp[16]));
                    m_AttrValueList.Add(int.Parse(temp[17]));
                    m_AttrIdList.Add(int.Parse(temp[18]));
                    m_AttrValueList.Add(int.Parse(temp[19]));
                    m_AttrIdList.Add(int.Parse(temp[20]));
                    m_AttrValueList.Add(int.Parse(temp[21]));
                    m_AttrIdList.Add(int.Parse(temp[22]));
                    m_AttrValueList.Add(int.Parse(temp[23]));
            // Marks the entry as parsed, so getters never call Init on an eagerly loaded row.
            mIsInit = true;
            }
        }

        /// <summary>
        /// Goes through the ID property, which never triggers Init, so asking an entry for its id
        /// never forces the full parse.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Starts at column 1 because Load already set m_ID. It appends to the lists rather than
        /// clearing them, so it depends on mIsInit to run at most once.
        /// </summary>
        void Init()
        {
            string[] temp = dataRow.Split('\t');
                m_Name = temp[1];
                m_Type = int.Parse(temp[2]);
                    m_RequireIDList.Add(int.Parse(temp[3]));
                    m_RequireNumList.Add(int.Parse(temp[4]));
                m_Sort = int.Parse(temp[5]);
                m_LimitType = int.Parse(temp[6]);
                m_LimitValue = int.Parse(temp[7]);
                m_UnLockItemId = int.Parse(temp[8]);
                m_AvatarExp = int.Parse(temp[9]);
                m_Quality = int.Parse(temp[10]);
                m_StrID = int.Parse(temp[11]);
                m_EquipOnGet = (temp[12].ToUpper().Equals("TRUE") ? true : false);
                m_EffectName = temp[13];
                m_Icon = temp[14];
                m_DurationTime = int.Parse(temp[15]);
                    m_AttrIdList.Add(int.Parse(temp[16]));
                    m_AttrValueList.Add(int.Parse(temp[17]));
                    m_AttrIdList.Add(int.Parse(temp[18]));
                    m_AttrValueList.Add(int.Parse(temp[19]));
                    m_AttrIdList.Add(int.Parse(temp[20]));
                    m_AttrValueList.Add(int.Parse(temp[21]));
                    m_AttrIdList.Add(int.Parse(temp[22]));
                    m_AttrValueList.Add(int.Parse(temp[23]));
            mIsInit = true;
            // Drops the raw text once it is parsed, so the entry keeps only its typed fields.
            dataRow = string.Empty;
        }
    }
}
