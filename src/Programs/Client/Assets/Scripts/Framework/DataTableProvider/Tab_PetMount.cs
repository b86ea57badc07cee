/*
 * Maps a 25-column tab-separated row to a table entry with text, integer and boolean fields plus a
 * BattleSkillList of five slots. Load parses all columns at once unless DataProvider.IsDelayLoad
 * is true. In that case it reads only Id from the text before the first tab and keeps the row. The
 * first read of any other property then runs Init, which parses columns 1 to 24, sets mIsInit and
 * clears the row. Boolean columns are read by comparing the upper-cased text to "TRUE", so they
 * never throw.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_PetMount : IDataUnit
    {
        private System.Int32 m_Id;
        
        /// <summary>
        /// Bypasses mIsInit, because Load has already set m_Id in either mode.
        /// </summary>
        public System.Int32 Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
    
        private System.String m_Name;
        
        public System.String Name
        {
            get
            {
               // In delayed mode, this first read parses every remaining column, not just the
               // name.
               if (!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                // Does not set mIsInit. In delayed mode, a name assigned before any getter runs is
                // replaced by column 1 when Init fires.
                m_Name = value;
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
    
        private System.Int32 m_ModelID;
        
        public System.Int32 ModelID
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_ModelID;
            }
            set
            {
                m_ModelID = value;
            }
        }
    
        private System.String m_NameSprite;
        
        public System.String NameSprite
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_NameSprite;
            }
            set
            {
                m_NameSprite = value;
            }
        }
    
        private System.Int32 m_FakeObjID;
        
        public System.Int32 FakeObjID
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_FakeObjID;
            }
            set
            {
                m_FakeObjID = value;
            }
        }
    
        /// <summary>
        /// Kept as raw text from column 6 without any parsing, so whatever format that column uses
        /// passes through unchanged.
        /// </summary>
        private System.String m_UnlockStep;
        
        public System.String UnlockStep
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnlockStep;
            }
            set
            {
                m_UnlockStep = value;
            }
        }
    
        private System.Int32 m_UnLockType;
        
        public System.Int32 UnLockType
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnLockType;
            }
            set
            {
                m_UnLockType = value;
            }
        }
    
        private System.Int32 m_UnLockParam;
        
        public System.Int32 UnLockParam
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnLockParam;
            }
            set
            {
                m_UnLockParam = value;
            }
        }
    
        private System.Int32 m_UnLockParamSec;
        
        public System.Int32 UnLockParamSec
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnLockParamSec;
            }
            set
            {
                m_UnLockParamSec = value;
            }
        }
    
        /// <summary>
        /// Filled from column 10. "true", "True" and "TRUE" all give true, and any other text, such
        /// as "1" or "yes", gives false.
        /// </summary>
        private System.Boolean m_FlyMount;
        
        public System.Boolean FlyMount
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_FlyMount;
            }
            set
            {
                m_FlyMount = value;
            }
        }
    
        /// <summary>
        /// Each parse appends five values from columns 11 to 15 in order, so BattleSkillList[0] is
        /// column 11 and BattleSkillList[4] is column 15. Zeros are stored like any other value.
        /// </summary>
        private List<System.Int32> m_BattleSkillList = new List<System.Int32>();
        public List<System.Int32> BattleSkillList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BattleSkillList;
            }
            // In delayed mode, a list assigned here before Init runs receives the five column
            // values appended to it.
            set
            {
                m_BattleSkillList = value;
            }
        }
    
        private System.Int32 m_DescStrId;
        
        public System.Int32 DescStrId
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_DescStrId;
            }
            set
            {
                m_DescStrId = value;
            }
        }
    
        private System.Int32 m_UnlockDescStrId;
        
        public System.Int32 UnlockDescStrId
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnlockDescStrId;
            }
            set
            {
                m_UnlockDescStrId = value;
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
    
        private System.Int32 m_AvatarDesc;
        
        public System.Int32 AvatarDesc
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_AvatarDesc;
            }
            set
            {
                m_AvatarDesc = value;
            }
        }
    
        /// <summary>
        /// Column 20, read with the same case-insensitive "TRUE" test as FlyMount.
        /// </summary>
        private System.Boolean m_IsActiveShow;
        
        public System.Boolean IsActiveShow
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_IsActiveShow;
            }
            set
            {
                m_IsActiveShow = value;
            }
        }
    
        private System.Int32 m_RankFakeObjID;
        
        public System.Int32 RankFakeObjID
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_RankFakeObjID;
            }
            set
            {
                m_RankFakeObjID = value;
            }
        }
    
        private System.Int32 m_ExpireDays;
        
        public System.Int32 ExpireDays
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_ExpireDays;
            }
            set
            {
                m_ExpireDays = value;
            }
        }
    
        private System.Int32 m_OpenServerDay;
        
        public System.Int32 OpenServerDay
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_OpenServerDay;
            }
            set
            {
                m_OpenServerDay = value;
            }
        }
    
        /// <summary>
        /// Column 24 is the last one read, so a row needs at least 25 columns, or parsing throws
        /// IndexOutOfRangeException.
        /// </summary>
        private System.Boolean m_IsShowOnUI;
        
        public System.Boolean IsShowOnUI
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_IsShowOnUI;
            }
            set
            {
                m_IsShowOnUI = value;
            }
        }
    
        /// <summary>
        /// Raw row waiting for Init in delayed mode. It is emptied once parsed.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards against a second parse, which would append five more entries to BattleSkillList.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes Id from the text before the first tab. Without any tab, IndexOf returns -1
                // and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
            // Eager path. A short row or non-numeric text in an int column throws here rather than
            // at a later getter.
            string[] temp = dataRow.Split('\t');
            m_Id = int.Parse(temp[0]);
                m_Name = temp[1];
                m_Icon = temp[2];
                m_ModelID = int.Parse(temp[3]);
                m_NameSprite = temp[4];
                m_FakeObjID = int.Parse(temp[5]);
                m_UnlockStep = temp[6];
                m_UnLockType = int.Parse(temp[7]);
                m_UnLockParam = int.Parse(temp[8]);
                m_UnLockParamSec = int.Parse(temp[9]);
                m_FlyMount = (temp[10].ToUpper().Equals("TRUE") ? true : false);
                    m_BattleSkillList.Add(int.Parse(temp[11]));
                    m_BattleSkillList.Add(int.Parse(temp[12]));
                    m_BattleSkillList.Add(int.Parse(temp[13]));
                    m_BattleSkillList.Add(int.Parse(temp[14]));
                    m_BattleSkillList.Add(int.Parse(temp[15]));
                // Column numbers resume at 16 after the skill block. Adding a skill slot would
                // shift every later column index, in both Load and Init.
                m_DescStrId = int.Parse(temp[16]);
                m_UnlockDescStrId = int.Parse(temp[17]);
                m_AvatarExp = int.Parse(temp[18]);
                m_AvatarDesc = int.Parse(temp[19]);
                m_IsActiveShow = (temp[20].ToUpper().Equals("TRUE") ? true : false);
                m_RankFakeObjID = int.Parse(temp[21]);
                m_ExpireDays = int.Parse(temp[22]);
                m_OpenServerDay = int.Parse(temp[23]);
                m_IsShowOnUI = (temp[24].ToUpper().Equals("TRUE") ? true : false);
            // Stops getters from ever calling Init on an eagerly parsed entry.
            mIsInit = true;
            }
        }

        /// <summary>
        /// Returns Id through a getter that never triggers Init.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Mirrors the eager branch from column 1 onward, so any change to the column layout must
        /// be made in both.
        /// </summary>
        void Init()
        {
            string[] temp = dataRow.Split('\t');
                m_Name = temp[1];
                m_Icon = temp[2];
                m_ModelID = int.Parse(temp[3]);
                m_NameSprite = temp[4];
                m_FakeObjID = int.Parse(temp[5]);
                m_UnlockStep = temp[6];
                m_UnLockType = int.Parse(temp[7]);
                m_UnLockParam = int.Parse(temp[8]);
                m_UnLockParamSec = int.Parse(temp[9]);
                m_FlyMount = (temp[10].ToUpper().Equals("TRUE") ? true : false);
                    m_BattleSkillList.Add(int.Parse(temp[11]));
                    m_BattleSkillList.Add(int.Parse(temp[12]));
                    m_BattleSkillList.Add(int.Parse(temp[13]));
                    m_BattleSkillList.Add(int.Parse(temp[14]));
                    m_BattleSkillList.Add(int.Parse(temp[15]));
                m_DescStrId = int.Parse(temp[16]);
                m_UnlockDescStrId = int.Parse(temp[17]);
                m_AvatarExp = int.Parse(temp[18]);
                m_AvatarDesc = int.Parse(temp[19]);
                m_IsActiveShow = (temp[20].ToUpper().Equals("TRUE") ? true : false);
                m_RankFakeObjID = int.Parse(temp[21]);
                m_ExpireDays = int.Parse(temp[22]);
                m_OpenServerDay = int.Parse(temp[23]);
                m_IsShowOnUI = (temp[24].ToUpper().Equals("TRUE") ? true : false);
            mIsInit = true;
            // Frees the raw row after its columns are stored in fields.
            dataRow = string.Empty;
        }
    }
}
