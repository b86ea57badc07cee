/*
 * Turns one tab-separated text row of 62 columns into a Tab_SkillEx record, parsed either all at
 * once or on demand. Load chooses by DataProvider.IsDelayLoad. In eager mode it splits the row and
 * fills every field. In delayed mode it keeps the raw row and parses only the leading id. In
 * delayed mode every getter except SkillExID calls Init on first use; Init parses the stored row
 * with the same column layout as Load, sets mIsInit and drops the raw text, so the two parsing
 * paths must stay in step column by column. Tab_SkillExProvider adds no members of its own.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
// 特技升级Buff表
namespace Shark
{
    /// <summary>
    /// Each instance holds one table row. The id can be read right after Load, and the other fields
    /// only after a full parse. A completed parse sets mIsInit, so it is not repeated.
    /// </summary>
    public class Tab_SkillEx : IDataUnit
    {
		/// <summary>
		/// Key from column 0, set by both branches of Load, so it is the one field readable without
		/// parsing the rest of the row.
		/// </summary>
		private int m_SkillExID;
		public int SkillExID
		{
			// Unlike the other getters this one never calls Init, so reading the id (as GetId
			// does) leaves a delayed row unparsed.
			get { return m_SkillExID; }
            set { m_SkillExID = value; }
		}

		private string m_Name;
		public string Name
		{
			get
			{ 
                // Lazy-load guard repeated in every non-id getter: in delayed mode the first read
                // parses the whole row, and later reads just return the field.
                if (!mIsInit)
                    Init();
                return m_Name; 
			}
            // Setters do not touch mIsInit, so in delayed mode a value assigned before any getter
            // has run is replaced when the first getter triggers Init.
            set { m_Name = value; }
		}

		private bool m_IsPuGong;
		public bool IsPuGong
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_IsPuGong; 
			}
            set { m_IsPuGong = value; }
		}

		private int m_NextSkillExId;
		public int NextSkillExId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_NextSkillExId; 
			}
            set { m_NextSkillExId = value; }
		}

		private bool m_IsBlood;
		public bool IsBlood
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_IsBlood; 
			}
            set { m_IsBlood = value; }
		}

		private bool m_IsUsePassive;
		public bool IsUsePassive
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_IsUsePassive; 
			}
            set { m_IsUsePassive = value; }
		}

		private int m_BaseId;
		public int BaseId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_BaseId; 
			}
            set { m_BaseId = value; }
		}

		private string m_Icon;
		public string Icon
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_Icon; 
			}
            set { m_Icon = value; }
		}

		private string m_SkillType;
		public string SkillType
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillType; 
			}
            set { m_SkillType = value; }
		}

		private string m_SkillDesc;
		public string SkillDesc
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillDesc; 
			}
            set { m_SkillDesc = value; }
		}

		private string m_TheurgyVerse;
		public string TheurgyVerse
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_TheurgyVerse; 
			}
            set { m_TheurgyVerse = value; }
		}

		private string m_TheurgyDesc;
		public string TheurgyDesc
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_TheurgyDesc; 
			}
            set { m_TheurgyDesc = value; }
		}

		private string m_TheurgyNextLevelDes;
		public string TheurgyNextLevelDes
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_TheurgyNextLevelDes; 
			}
            set { m_TheurgyNextLevelDes = value; }
		}

		private string m_TheurgyRangeDes;
		public string TheurgyRangeDes
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_TheurgyRangeDes; 
			}
            set { m_TheurgyRangeDes = value; }
		}

		private int m_SkillReplaceID;
		public int SkillReplaceID
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillReplaceID; 
			}
            set { m_SkillReplaceID = value; }
		}

		/// <summary>
		/// Filled from columns 15 to 17 in that order, so it holds three entries after parsing. The
		/// list fields start empty and parsing only appends to them.
		/// </summary>
		private List<int> m_TheurgyReplaceIDList = new List<int>();
		public List<int> TheurgyReplaceIDList
		{
			get
			{
                if (!mIsInit)
                    Init();
				// Returns the stored list itself, so changes a caller makes to it are seen by
				// every later reader of this row.
				return m_TheurgyReplaceIDList;
			}
			set { m_TheurgyReplaceIDList = value; }
		}

		private int m_TheurgyUpID;
		public int TheurgyUpID
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_TheurgyUpID; 
			}
            set { m_TheurgyUpID = value; }
		}

		private int m_level;
		public int level
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_level; 
			}
            set { m_level = value; }
		}

		private int m_SkillLogic;
		public int SkillLogic
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillLogic; 
			}
            set { m_SkillLogic = value; }
		}

		/// <summary>
		/// Filled from columns 21 to 24, four entries in column order.
		/// </summary>
		private List<int> m_LogicParamList = new List<int>();
		public List<int> LogicParamList
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_LogicParamList;
			}
			set { m_LogicParamList = value; }
		}

		/// <summary>
		/// Column 25 is parsed with the invariant culture, so a cell such as 1.5 reads the same
		/// whatever the device's locale.
		/// </summary>
		private float m_Radius;
		public float Radius
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_Radius; 
			}
            set { m_Radius = value; }
		}

		private int m_CDTimeId;
		public int CDTimeId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_CDTimeId; 
			}
            set { m_CDTimeId = value; }
		}

		private int m_SkillDelayTime;
		public int SkillDelayTime
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillDelayTime; 
			}
            set { m_SkillDelayTime = value; }
		}

		private int m_SkillContinueTime;
		public int SkillContinueTime
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillContinueTime; 
			}
            set { m_SkillContinueTime = value; }
		}

		private int m_YinChangTime;
		public int YinChangTime
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_YinChangTime; 
			}
            set { m_YinChangTime = value; }
		}

		private int m_Forced;
		public int Forced
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_Forced; 
			}
            set { m_Forced = value; }
		}

		/// <summary>
		/// This list and the next three each take exactly one column (31 to 34), so after parsing
		/// each holds a single entry.
		/// </summary>
		private List<int> m_DelType_List = new List<int>();
		public List<int> DelType_List
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_DelType_List;
			}
			set { m_DelType_List = value; }
		}

		private List<int> m_DelNum_List = new List<int>();
		public List<int> DelNum_List
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_DelNum_List;
			}
			set { m_DelNum_List = value; }
		}

		private List<int> m_GainsType_List = new List<int>();
		public List<int> GainsType_List
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_GainsType_List;
			}
			set { m_GainsType_List = value; }
		}

		private List<int> m_GainsNum_List = new List<int>();
		public List<int> GainsNum_List
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_GainsNum_List;
			}
			set { m_GainsNum_List = value; }
		}

		/// <summary>
		/// Filled from columns 35 to 44, ten entries, with index 0 coming from column 35.
		/// </summary>
		private List<int> m_Impact_List = new List<int>();
		public List<int> Impact_List
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_Impact_List;
			}
			set { m_Impact_List = value; }
		}

		private int m_SatrtMotionId;
		public int SatrtMotionId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SatrtMotionId; 
			}
            set { m_SatrtMotionId = value; }
		}

		/// <summary>
		/// Filled from column 46 alone, one entry.
		/// </summary>
		private List<int> m_BulletEffectID_List = new List<int>();
		public List<int> BulletEffectID_List
		{
			get
			{
                if (!mIsInit)
                    Init();
				return m_BulletEffectID_List;
			}
			set { m_BulletEffectID_List = value; }
		}

		private int m_HitEffect;
		public int HitEffect
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_HitEffect; 
			}
            set { m_HitEffect = value; }
		}

		private int m_PaoPaoOnStartSkill;
		public int PaoPaoOnStartSkill
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_PaoPaoOnStartSkill; 
			}
            set { m_PaoPaoOnStartSkill = value; }
		}

		private bool m_CanUseInNotIdle;
		public bool CanUseInNotIdle
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_CanUseInNotIdle; 
			}
            set { m_CanUseInNotIdle = value; }
		}

		private bool m_CanSynchronization;
		public bool CanSynchronization
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_CanSynchronization; 
			}
            set { m_CanSynchronization = value; }
		}

		private int m_ProgressId;
		public int ProgressId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_ProgressId; 
			}
            set { m_ProgressId = value; }
		}

		private int m_SkillTipId;
		public int SkillTipId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_SkillTipId; 
			}
            set { m_SkillTipId = value; }
		}

		private int m_AttackFlyRate;
		public int AttackFlyRate
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_AttackFlyRate; 
			}
            set { m_AttackFlyRate = value; }
		}

		private int m_AttackFlyRange;
		public int AttackFlyRange
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_AttackFlyRange; 
			}
            set { m_AttackFlyRange = value; }
		}

		private int m_AttackFlyTime;
		public int AttackFlyTime
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_AttackFlyTime; 
			}
            set { m_AttackFlyTime = value; }
		}

		private int m_Priority;
		public int Priority
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_Priority; 
			}
            set { m_Priority = value; }
		}

		private string m_BigSkillTex;
		public string BigSkillTex
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_BigSkillTex; 
			}
            set { m_BigSkillTex = value; }
		}

		private bool m_IsShenTong;
		public bool IsShenTong
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_IsShenTong; 
			}
            set { m_IsShenTong = value; }
		}

		private bool m_IsXingHunSkill;
		public bool IsXingHunSkill
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_IsXingHunSkill; 
			}
            set { m_IsXingHunSkill = value; }
		}

		private int m_HitSoundID;
		public int HitSoundID
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_HitSoundID; 
			}
            set { m_HitSoundID = value; }
		}

		private int m_ShowTipId;
		public int ShowTipId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_ShowTipId; 
			}
            set { m_ShowTipId = value; }
		}


        /// <summary>
        /// Raw row, kept only in delayed mode between Load and the first Init. Init empties it, so
        /// the text is not held after parsing.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column has been parsed, set by the eager branch of Load or at the end of
        /// Init. Because it is set last, a parse that throws leaves it false and the next getter
        /// tries Init again.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Takes one tab-separated row with the id in column 0. Int32.Parse throws on an empty or
        /// non-numeric cell, and in the eager branch a row with fewer than 62 cells throws
        /// IndexOutOfRangeException. Extra cells are ignored.
        /// </summary>
        public void Load(string dataRow)
        {
            // DataProvider.IsDelayLoad is read on each Load call, so the mode is fixed per row at
            // the moment it is loaded.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as the id. For a row that starts with 1001
                // followed by a tab, IndexOf returns 4 and Substring(0, 4) yields 1001. A row with
                // no tab gives IndexOf -1, and Substring then throws.
                m_SkillExID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager path: the row is split once, and each cell index below maps to one field,
                // the same mapping Init uses.
                string[] item = dataRow.Split('\t');
                m_SkillExID = Int32.Parse(item[0]);
                m_Name = item[1];
                // Boolean cells are compared to TRUE after upper-casing, so True or true give
                // true. Any other text, including 1 or an empty cell, gives false.
                m_IsPuGong = item[2].ToUpper().Equals("TRUE");
                m_NextSkillExId = Int32.Parse(item[3]);
                m_IsBlood = item[4].ToUpper().Equals("TRUE");
                m_IsUsePassive = item[5].ToUpper().Equals("TRUE");
                m_BaseId = Int32.Parse(item[6]);
                m_Icon = item[7];
                m_SkillType = item[8];
                m_SkillDesc = item[9];
                m_TheurgyVerse = item[10];
                m_TheurgyDesc = item[11];
                m_TheurgyNextLevelDes = item[12];
                m_TheurgyRangeDes = item[13];
                m_SkillReplaceID = Int32.Parse(item[14]);
                // Three consecutive columns go into one list. The count is fixed by these lines,
                // not read from the data.
                m_TheurgyReplaceIDList.Add(Int32.Parse(item[15]));
                m_TheurgyReplaceIDList.Add(Int32.Parse(item[16]));
                m_TheurgyReplaceIDList.Add(Int32.Parse(item[17]));
                m_TheurgyUpID = Int32.Parse(item[18]);
                m_level = Int32.Parse(item[19]);
                m_SkillLogic = Int32.Parse(item[20]);
                m_LogicParamList.Add(Int32.Parse(item[21]));
                m_LogicParamList.Add(Int32.Parse(item[22]));
                m_LogicParamList.Add(Int32.Parse(item[23]));
                m_LogicParamList.Add(Int32.Parse(item[24]));
                m_Radius = float.Parse(item[25], CultureInfo.InvariantCulture);
                m_CDTimeId = Int32.Parse(item[26]);
                m_SkillDelayTime = Int32.Parse(item[27]);
                m_SkillContinueTime = Int32.Parse(item[28]);
                m_YinChangTime = Int32.Parse(item[29]);
                m_Forced = Int32.Parse(item[30]);
                m_DelType_List.Add(Int32.Parse(item[31]));
                m_DelNum_List.Add(Int32.Parse(item[32]));
                m_GainsType_List.Add(Int32.Parse(item[33]));
                m_GainsNum_List.Add(Int32.Parse(item[34]));
                m_Impact_List.Add(Int32.Parse(item[35]));
                m_Impact_List.Add(Int32.Parse(item[36]));
                m_Impact_List.Add(Int32.Parse(item[37]));
                m_Impact_List.Add(Int32.Parse(item[38]));
                m_Impact_List.Add(Int32.Parse(item[39]));
                m_Impact_List.Add(Int32.Parse(item[40]));
                m_Impact_List.Add(Int32.Parse(item[41]));
                m_Impact_List.Add(Int32.Parse(item[42]));
                m_Impact_List.Add(Int32.Parse(item[43]));
                m_Impact_List.Add(Int32.Parse(item[44]));
                m_SatrtMotionId = Int32.Parse(item[45]);
                m_BulletEffectID_List.Add(Int32.Parse(item[46]));
                m_HitEffect = Int32.Parse(item[47]);
                m_PaoPaoOnStartSkill = Int32.Parse(item[48]);
                m_CanUseInNotIdle = item[49].ToUpper().Equals("TRUE");
                m_CanSynchronization = item[50].ToUpper().Equals("TRUE");
                m_ProgressId = Int32.Parse(item[51]);
                m_SkillTipId = Int32.Parse(item[52]);
                m_AttackFlyRate = Int32.Parse(item[53]);
                m_AttackFlyRange = Int32.Parse(item[54]);
                m_AttackFlyTime = Int32.Parse(item[55]);
                m_Priority = Int32.Parse(item[56]);
                m_BigSkillTex = item[57];
                m_IsShenTong = item[58].ToUpper().Equals("TRUE");
                m_IsXingHunSkill = item[59].ToUpper().Equals("TRUE");
                m_HitSoundID = Int32.Parse(item[60]);
                // Column 61 is the last one read, so a row must have at least 62 cells.
                m_ShowTipId = Int32.Parse(item[61]);
                // Marks the record as parsed so no getter calls Init, since this branch never
                // stored the raw row.
                mIsInit = true;
            }
        }
        /// <summary>
        /// Reads SkillExID, which skips the lazy guard, so looking a row up by id does not force a
        /// delayed row to be parsed.
        /// </summary>
        public int GetId()
        {
            return SkillExID;
        }
        /// <summary>
        /// Delayed-mode counterpart of the eager branch of Load, run by the first non-id getter. It
        /// expects dataRow to still hold the row Load stored.
        /// </summary>
        private void Init()
        {
            // Splits the saved row on tabs. The indexes below must match those used in Load.
            string[] item = dataRow.Split('\t');
            // Starts at column 1 because Load already parsed the id in column 0.
            m_Name = item[1];
            m_IsPuGong = item[2].ToUpper().Equals("TRUE");
            m_NextSkillExId = Int32.Parse(item[3]);
            m_IsBlood = item[4].ToUpper().Equals("TRUE");
            m_IsUsePassive = item[5].ToUpper().Equals("TRUE");
            m_BaseId = Int32.Parse(item[6]);
            m_Icon = item[7];
            m_SkillType = item[8];
            m_SkillDesc = item[9];
            m_TheurgyVerse = item[10];
            m_TheurgyDesc = item[11];
            m_TheurgyNextLevelDes = item[12];
            m_TheurgyRangeDes = item[13];
            m_SkillReplaceID = Int32.Parse(item[14]);
            m_TheurgyReplaceIDList.Add(Int32.Parse(item[15]));
            m_TheurgyReplaceIDList.Add(Int32.Parse(item[16]));
            m_TheurgyReplaceIDList.Add(Int32.Parse(item[17]));
            m_TheurgyUpID = Int32.Parse(item[18]);
            m_level = Int32.Parse(item[19]);
            m_SkillLogic = Int32.Parse(item[20]);
            m_LogicParamList.Add(Int32.Parse(item[21]));
            m_LogicParamList.Add(Int32.Parse(item[22]));
            m_LogicParamList.Add(Int32.Parse(item[23]));
            m_LogicParamList.Add(Int32.Parse(item[24]));
            m_Radius = float.Parse(item[25], CultureInfo.InvariantCulture);
            m_CDTimeId = Int32.Parse(item[26]);
            m_SkillDelayTime = Int32.Parse(item[27]);
            m_SkillContinueTime = Int32.Parse(item[28]);
            m_YinChangTime = Int32.Parse(item[29]);
            m_Forced = Int32.Parse(item[30]);
            m_DelType_List.Add(Int32.Parse(item[31]));
            m_DelNum_List.Add(Int32.Parse(item[32]));
            m_GainsType_List.Add(Int32.Parse(item[33]));
            m_GainsNum_List.Add(Int32.Parse(item[34]));
            m_Impact_List.Add(Int32.Parse(item[35]));
            m_Impact_List.Add(Int32.Parse(item[36]));
            m_Impact_List.Add(Int32.Parse(item[37]));
            m_Impact_List.Add(Int32.Parse(item[38]));
            m_Impact_List.Add(Int32.Parse(item[39]));
            m_Impact_List.Add(Int32.Parse(item[40]));
            m_Impact_List.Add(Int32.Parse(item[41]));
            m_Impact_List.Add(Int32.Parse(item[42]));
            m_Impact_List.Add(Int32.Parse(item[43]));
            m_Impact_List.Add(Int32.Parse(item[44]));
            m_SatrtMotionId = Int32.Parse(item[45]);
            m_BulletEffectID_List.Add(Int32.Parse(item[46]));
            m_HitEffect = Int32.Parse(item[47]);
            m_PaoPaoOnStartSkill = Int32.Parse(item[48]);
            m_CanUseInNotIdle = item[49].ToUpper().Equals("TRUE");
            m_CanSynchronization = item[50].ToUpper().Equals("TRUE");
            m_ProgressId = Int32.Parse(item[51]);
            m_SkillTipId = Int32.Parse(item[52]);
            m_AttackFlyRate = Int32.Parse(item[53]);
            m_AttackFlyRange = Int32.Parse(item[54]);
            m_AttackFlyTime = Int32.Parse(item[55]);
            m_Priority = Int32.Parse(item[56]);
            m_BigSkillTex = item[57];
            m_IsShenTong = item[58].ToUpper().Equals("TRUE");
            m_IsXingHunSkill = item[59].ToUpper().Equals("TRUE");
            m_HitSoundID = Int32.Parse(item[60]);
            m_ShowTipId = Int32.Parse(item[61]);
            mIsInit = true;
            // Drops the raw text. With mIsInit now true, Init is not called again, so the row is
            // no longer needed.
            dataRow = string.Empty;
        }
    }

	/// <summary>
	/// DataInstance specialised for this row type; it declares no members of its own.
	/// </summary>
	public class Tab_SkillExProvider : DataInstance<Tab_SkillEx>
    {
    }
}
