/*
 * Parses an eight-column tab-separated row into an ID, a name, a sprite name, three single-entry
 * int lists and two battle power values. Load fills everything at once, unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row and reads only Id, and the first
 * read of any other property runs Init to parse columns 1 to 7. Id and GetId never call Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SevenStartBase : IDataUnit
    {
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }

        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// Stored exactly as it appears in column 2; nothing trims or validates it.
        /// </summary>
        private string m_NameSprite;
        public string NameSprite
        {
            get
            {
                if (!mIsInit) Init();
                return m_NameSprite;
            }
            set { m_NameSprite = value; }
        }

        /// <summary>
        /// Although this is a list, each Load path adds only one value (column 3), so after parsing
        /// it holds exactly one entry; the same holds for the base and add value lists.
        /// </summary>
        private List<int> m_PassiveSkillList = new List<int>();
        public List<int> PassiveSkillList
        {
            get
            {
                if (!mIsInit) Init();
                return m_PassiveSkillList;
            }
            set { m_PassiveSkillList = value; }
        }

        private List<int> m_PassiveValueBaseList = new List<int>();
        public List<int> PassiveValueBaseList
        {
            get
            {
                if (!mIsInit) Init();
                return m_PassiveValueBaseList;
            }
            set { m_PassiveValueBaseList = value; }
        }

        private List<int> m_PassiveValueAddList = new List<int>();
        public List<int> PassiveValueAddList
        {
            get
            {
                if (!mIsInit) Init();
                return m_PassiveValueAddList;
            }
            set { m_PassiveValueAddList = value; }
        }

        private int m_ActivateBattlePower;
        public int ActivateBattlePower
        {
            get
            {
                if (!mIsInit) Init();
                return m_ActivateBattlePower;
            }
            set { m_ActivateBattlePower = value; }
        }

        private int m_LevelBattlePower;
        public int LevelBattlePower
        {
            get
            {
                if (!mIsInit) Init();
                return m_LevelBattlePower;
            }
            set { m_LevelBattlePower = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab, e.g. "8\tName..." gives Id 8; without a
                // tab, Substring throws on -1.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns in order are Id, Name, NameSprite, PassiveSkill, PassiveValueBase,
            // PassiveValueAdd, ActivateBattlePower, LevelBattlePower.
            string[] args = dataRow.Split('\t');
            m_Id = int.Parse(args[0]);

            m_Name = args[1];
            
            m_NameSprite = args[2];
            
            m_PassiveSkillList.Add(int.Parse(args[3]));
            
            m_PassiveValueBaseList.Add(int.Parse(args[4]));
            
            m_PassiveValueAddList.Add(int.Parse(args[5]));
            
            // Parsed with int.Parse, so an empty cell or a value outside the int range throws
            // FormatException or OverflowException instead of defaulting to zero.
            m_ActivateBattlePower = int.Parse(args[6]);
            
            m_LevelBattlePower = int.Parse(args[7]);
            
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Repeats the eager parse for columns 1 to 7. The lists are empty until now, so each ends
        /// with one element.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');
            
            m_Name = args[1];
            
            m_NameSprite = args[2];
            
            m_PassiveSkillList.Add(int.Parse(args[3]));
            
            m_PassiveValueBaseList.Add(int.Parse(args[4]));
            
            m_PassiveValueAddList.Add(int.Parse(args[5]));
            
            m_ActivateBattlePower = int.Parse(args[6]);
            
            m_LevelBattlePower = int.Parse(args[7]);
            
            mIsInit = true;
            // Once mIsInit is set, getters skip Init, so the stored row can be dropped.
            dataRow = string.Empty;
        }
    }

    public class Tab_SevenStartBaseProvider : DataInstance<Tab_SevenStartBase>
    {
    }
}
