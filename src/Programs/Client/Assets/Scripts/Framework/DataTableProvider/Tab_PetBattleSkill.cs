/*
 * Holds one five-column tab-separated row as an entry with Id, Name and three integer fields. The
 * row is parsed in Load or, when DataProvider.IsDelayLoad is true, deferred until the first non-Id
 * getter calls Init. Init parses the stored row, sets mIsInit so it does not run again, and clears
 * the text.
 */
namespace Shark
{
    public class Tab_PetBattleSkill : IDataUnit
    {
        private System.Int32 m_Id;
        
        /// <summary>
        /// No mIsInit check here, because Load fills m_Id in both modes.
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
               // The first read in delayed mode parses columns 1 to 4 together.
               if (!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
    
        private System.Int32 m_PassiveSkillId;
        
        public System.Int32 PassiveSkillId
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_PassiveSkillId;
            }
            set
            {
                m_PassiveSkillId = value;
            }
        }
    
        private System.Int32 m_ItemId;
        
        public System.Int32 ItemId
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_ItemId;
            }
            set
            {
                m_ItemId = value;
            }
        }
    
        private System.Int32 m_ItemCount;
        
        public System.Int32 ItemCount
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_ItemCount;
            }
            set
            {
                m_ItemCount = value;
            }
        }
    
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading column is parsed now. Bad values in columns 1 to 4 surface
                // later, from whichever getter first calls Init.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
            // Needs at least five columns, and any extra columns are ignored.
            string[] temp = dataRow.Split('\t');
            m_Id = int.Parse(temp[0]);
                m_Name = temp[1];
                m_PassiveSkillId = int.Parse(temp[2]);
                m_ItemId = int.Parse(temp[3]);
                m_ItemCount = int.Parse(temp[4]);
            mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// There are no lists here, so a repeated call would only reassign the same values. mIsInit
        /// still spares every later read the split.
        /// </summary>
        void Init()
        {
            string[] temp = dataRow.Split('\t');
                m_Name = temp[1];
                m_PassiveSkillId = int.Parse(temp[2]);
                m_ItemId = int.Parse(temp[3]);
                m_ItemCount = int.Parse(temp[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
