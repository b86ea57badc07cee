/*
 * Parses one tab-separated row of 21 columns into a Tab_SkillLevel record, either eagerly in Load
 * or lazily on the first property read when DataProvider.IsDelayLoad is set. In delayed mode Load
 * keeps the raw row and parses only the id before the first tab. The first read of any other
 * property then runs Init, which parses columns 1 to 20, sets mIsInit and releases the row.
 * Tab_SkillLevelProvider declares no members of its own.
 */
using System;
using System.Collections.Generic;
// 技能升级表
namespace Shark
{
    public class Tab_SkillLevel : IDataUnit
    {
		private int m_ID;
		public int ID
		{
			// Column 0. This is the only getter without the Init guard, so GetId works on an
			// unparsed delayed row.
			get { return m_ID; }
            set { m_ID = value; }
		}

		private int m_Level;
		public int Level
		{
			get
			{ 
                // In delayed mode the first read parses the whole row. Setters leave mIsInit
                // alone, so a value assigned before that read is overwritten by the parse.
                if (!mIsInit)
                    Init();
                return m_Level; 
			}
            set { m_Level = value; }
		}

		private int m_LevelLimit;
		public int LevelLimit
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_LevelLimit; 
			}
            set { m_LevelLimit = value; }
		}

		private int m_GoldType;
		public int GoldType
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_GoldType; 
			}
            set { m_GoldType = value; }
		}

		private int m_PayGold;
		public int PayGold
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_PayGold; 
			}
            set { m_PayGold = value; }
		}

		private int m_ItemID;
		public int ItemID
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_ItemID; 
			}
            set { m_ItemID = value; }
		}

		private int m_PayItem;
		public int PayItem
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_PayItem; 
			}
            set { m_PayItem = value; }
		}

		private int m_NextLevel;
		public int NextLevel
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_NextLevel; 
			}
            set { m_NextLevel = value; }
		}

		private int m_AdvancedExp;
		public int AdvancedExp
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_AdvancedExp; 
			}
            set { m_AdvancedExp = value; }
		}

		private int m_BattlePower;
		public int BattlePower
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_BattlePower; 
			}
            set { m_BattlePower = value; }
		}

		/// <summary>
		/// Receives two cells, column 10 and column 15. Each is followed in the row by four
		/// parameter cells, which go to LogicOneParamList and LogicTowParamList respectively.
		/// </summary>
		private List<int> m_LogicList = new List<int>();
		public List<int> LogicList
		{
			get
			{
                if (!mIsInit)
                    Init();
				// Returns the stored list itself, not a copy, so caller edits change this record.
				return m_LogicList;
			}
			set { m_LogicList = value; }
		}

		private List<int> m_LogicOneParamList = new List<int>();
		public List<int> LogicOneParamList
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_LogicOneParamList;
			}
			set { m_LogicOneParamList = value; }
		}

		private List<int> m_LogicTowParamList = new List<int>();
		public List<int> LogicTowParamList
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_LogicTowParamList;
			}
			set { m_LogicTowParamList = value; }
		}

		private string m_LevelUpDesc;
		public string LevelUpDesc
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_LevelUpDesc; 
			}
            set { m_LevelUpDesc = value; }
		}


        /// <summary>
        /// Raw row, held only in delayed mode until Init runs and empties it.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Needs at least 21 tab-separated cells. An empty or non-numeric cell in any integer
        /// column makes Int32.Parse throw.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab. For a row beginning 12 and then a tab,
                // IndexOf gives 2 and Substring(0, 2) gives 12. A row without a tab makes
                // Substring throw.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] item = dataRow.Split('\t');
                m_ID = Int32.Parse(item[0]);
                m_Level = Int32.Parse(item[1]);
                m_LevelLimit = Int32.Parse(item[2]);
                m_GoldType = Int32.Parse(item[3]);
                m_PayGold = Int32.Parse(item[4]);
                m_ItemID = Int32.Parse(item[5]);
                m_PayItem = Int32.Parse(item[6]);
                m_NextLevel = Int32.Parse(item[7]);
                m_AdvancedExp = Int32.Parse(item[8]);
                m_BattlePower = Int32.Parse(item[9]);
                // The column order interleaves the lists: column 10 goes to LogicList, 11 to 14 to
                // LogicOneParamList, 15 to LogicList, and 16 to 19 to LogicTowParamList.
                m_LogicList.Add(Int32.Parse(item[10]));
                m_LogicOneParamList.Add(Int32.Parse(item[11]));
                m_LogicOneParamList.Add(Int32.Parse(item[12]));
                m_LogicOneParamList.Add(Int32.Parse(item[13]));
                m_LogicOneParamList.Add(Int32.Parse(item[14]));
                m_LogicList.Add(Int32.Parse(item[15]));
                m_LogicTowParamList.Add(Int32.Parse(item[16]));
                m_LogicTowParamList.Add(Int32.Parse(item[17]));
                m_LogicTowParamList.Add(Int32.Parse(item[18]));
                m_LogicTowParamList.Add(Int32.Parse(item[19]));
                m_LevelUpDesc = item[20];
                // Eager rows are complete, so the guard in the getters never calls Init for them.
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Uses the same column mapping as the eager branch of Load, minus column 0, so any layout
        /// change must be made in both places.
        /// </summary>
        private void Init()
        {
            string[] item = dataRow.Split('\t');
            m_Level = Int32.Parse(item[1]);
            m_LevelLimit = Int32.Parse(item[2]);
            m_GoldType = Int32.Parse(item[3]);
            m_PayGold = Int32.Parse(item[4]);
            m_ItemID = Int32.Parse(item[5]);
            m_PayItem = Int32.Parse(item[6]);
            m_NextLevel = Int32.Parse(item[7]);
            m_AdvancedExp = Int32.Parse(item[8]);
            m_BattlePower = Int32.Parse(item[9]);
            m_LogicList.Add(Int32.Parse(item[10]));
            m_LogicOneParamList.Add(Int32.Parse(item[11]));
            m_LogicOneParamList.Add(Int32.Parse(item[12]));
            m_LogicOneParamList.Add(Int32.Parse(item[13]));
            m_LogicOneParamList.Add(Int32.Parse(item[14]));
            m_LogicList.Add(Int32.Parse(item[15]));
            m_LogicTowParamList.Add(Int32.Parse(item[16]));
            m_LogicTowParamList.Add(Int32.Parse(item[17]));
            m_LogicTowParamList.Add(Int32.Parse(item[18]));
            m_LogicTowParamList.Add(Int32.Parse(item[19]));
            m_LevelUpDesc = item[20];
            // Set only after every cell has parsed, so a throw leaves mIsInit false and the raw
            // row in place for the next getter.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

	public class Tab_SkillLevelProvider : DataInstance<Tab_SkillLevel>
    {
    }
}
