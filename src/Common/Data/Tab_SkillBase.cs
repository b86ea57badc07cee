/*
 * Holds one row of a tab-separated skill base table: an int key, two text columns, two boolean
 * columns and eleven int columns. Load either parses the whole row at once or, when
 * DataProvider.IsDelayLoad is set, parses only the key and keeps the text. In the delayed case,
 * the first read of any property except Id calls Init to parse the remaining columns and then
 * discards the text. GetId reads the key without causing that parse.
 */
using System;

namespace Shark
{
    public class Tab_SkillBase : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Column 1, copied as-is without trimming or parsing; an empty column yields an empty
        /// string.
        /// </summary>
        private string m_Name;
        private int m_LevelUpID;
        /// <summary>
        /// Columns 3 and 4 become true only when their text, upper-cased, equals "TRUE". Any other
        /// text, such as "1" or "yes", gives false rather than an error.
        /// </summary>
        private bool m_IsShowSkillName;
        private bool m_IsAutoSelectTar;
        /// <summary>
        /// Column 5, copied as-is like the name.
        /// </summary>
        private string m_Icon;
        private int m_SkillClass;
        private int m_UseType;
        private int m_IsMove;
        private int m_IsMoveBreak;
        private int m_IsSkillBreak;
        private int m_IsBreakBeAttacked;
        private int m_TargetType;
        private int m_SelLogic;
        private int m_IsNeedStopEffectId;
        private int m_IsTargetDieBreak;

        /// <summary>
        /// The only getter without the mIsInit check, so reading the key leaves a delay-loaded row
        /// unparsed.
        /// </summary>
        public int Id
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

        /// <summary>
        /// This getter and each one after it parse the kept row through Init on the first read
        /// under delayed loading; setters assign the field only.
        /// </summary>
        public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set
            {
               m_Name = value;
            }
        }

        public int LevelUpID
        {
            get
            {
                if (!mIsInit) Init();
                return m_LevelUpID;
            }
            set
            {
               m_LevelUpID = value;
            }
        }

        public bool IsShowSkillName
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsShowSkillName;
            }
            set
            {
               m_IsShowSkillName = value;
            }
        }

        public bool IsAutoSelectTar
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsAutoSelectTar;
            }
            set
            {
               m_IsAutoSelectTar = value;
            }
        }

        public string Icon
        {
            get
            {
                if (!mIsInit) Init();
                return m_Icon;
            }
            set
            {
               m_Icon = value;
            }
        }

        public int SkillClass
        {
            get
            {
                if (!mIsInit) Init();
                return m_SkillClass;
            }
            set
            {
               m_SkillClass = value;
            }
        }

        public int UseType
        {
            get
            {
                if (!mIsInit) Init();
                return m_UseType;
            }
            set
            {
               m_UseType = value;
            }
        }

        public int IsMove
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsMove;
            }
            set
            {
               m_IsMove = value;
            }
        }

        public int IsMoveBreak
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsMoveBreak;
            }
            set
            {
               m_IsMoveBreak = value;
            }
        }

        public int IsSkillBreak
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsSkillBreak;
            }
            set
            {
               m_IsSkillBreak = value;
            }
        }

        public int IsBreakBeAttacked
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsBreakBeAttacked;
            }
            set
            {
               m_IsBreakBeAttacked = value;
            }
        }

        public int TargetType
        {
            get
            {
                if (!mIsInit) Init();
                return m_TargetType;
            }
            set
            {
               m_TargetType = value;
            }
        }

        public int SelLogic
        {
            get
            {
                if (!mIsInit) Init();
                return m_SelLogic;
            }
            set
            {
               m_SelLogic = value;
            }
        }

        public int IsNeedStopEffectId
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsNeedStopEffectId;
            }
            set
            {
               m_IsNeedStopEffectId = value;
            }
        }

        public int IsTargetDieBreak
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsTargetDieBreak;
            }
            set
            {
               m_IsTargetDieBreak = value;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
		/// <summary>
		/// The eager branch needs at least 16 tab-separated columns and throws
		/// IndexOutOfRangeException with fewer. The int columns throw FormatException on
		/// non-numeric text. Columns past index 15 are ignored.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				 this.dataRow = dataRow;
                 // Parses the text before the first tab as the key, e.g. "1001\tFireball\t..."
                 // gives 1001. A row without a tab throws ArgumentOutOfRangeException from
                 // Substring.
                 m_Id = (int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))));
			}
			else
			{
				string[] arrayStr = dataRow.Split('\t');
                m_Id = (int.Parse(arrayStr[0]));
                m_Name = (arrayStr[1]);
                m_LevelUpID = (int.Parse(arrayStr[2]));
                // The ternary turns the match into 1 or 0 and then compares with 1, so "true",
                // "True" and "TRUE" all give true.
                m_IsShowSkillName = ((arrayStr[3].ToUpper().Equals("TRUE")) ? (1) : (0)) == 1;
                m_IsAutoSelectTar = ((arrayStr[4].ToUpper().Equals("TRUE")) ? (1) : (0)) == 1;
                m_Icon = (arrayStr[5]);
                m_SkillClass = (int.Parse(arrayStr[6]));
                m_UseType = (int.Parse(arrayStr[7]));
                m_IsMove = (int.Parse(arrayStr[8]));
                m_IsMoveBreak = (int.Parse(arrayStr[9]));
                m_IsSkillBreak = (int.Parse(arrayStr[10]));
                m_IsBreakBeAttacked = (int.Parse(arrayStr[11]));
                m_TargetType = (int.Parse(arrayStr[12]));
                m_SelLogic = (int.Parse(arrayStr[13]));
                m_IsNeedStopEffectId = (int.Parse(arrayStr[14]));
                m_IsTargetDieBreak = (int.Parse(arrayStr[15]));
                // Set only after every column parsed; afterwards getters never call Init for this
                // object.
                mIsInit = true;
			}
		}
		
		/// <summary>
		/// Goes through Id, which has no mIsInit check, so fetching the key never parses the rest
		/// of the row.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Parses columns 1 to 15 with the same indices and rules as the eager branch of Load; the
		/// two blocks must stay in step. The key is not reparsed because Load already set it.
		/// </summary>
		private void Init()
		{
			string[] arrayStr = dataRow.Split('\t');
            m_Name = (arrayStr[1]);
            m_LevelUpID = (int.Parse(arrayStr[2]));
            m_IsShowSkillName = ((arrayStr[3].ToUpper().Equals("TRUE")) ? (1) : (0)) == 1;
            m_IsAutoSelectTar = ((arrayStr[4].ToUpper().Equals("TRUE")) ? (1) : (0)) == 1;
            m_Icon = (arrayStr[5]);
            m_SkillClass = (int.Parse(arrayStr[6]));
            m_UseType = (int.Parse(arrayStr[7]));
            m_IsMove = (int.Parse(arrayStr[8]));
            m_IsMoveBreak = (int.Parse(arrayStr[9]));
            m_IsSkillBreak = (int.Parse(arrayStr[10]));
            m_IsBreakBeAttacked = (int.Parse(arrayStr[11]));
            m_TargetType = (int.Parse(arrayStr[12]));
            m_SelLogic = (int.Parse(arrayStr[13]));
            m_IsNeedStopEffectId = (int.Parse(arrayStr[14]));
            m_IsTargetDieBreak = (int.Parse(arrayStr[15]));
            mIsInit = true;
			// Cleared after mIsInit is set, so the row text is released and never parsed a second
			// time.
			dataRow = string.Empty;
		}
    }
}
