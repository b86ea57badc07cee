/*
 * Turns one tab-separated text row into typed fields for a rune attribute record. When
 * DataProvider.IsDelayLoad is true, Load stores the raw row and parses only the leading ID. The
 * first read of any other property then runs Init, which splits the row, fills the remaining
 * fields, sets mIsInit and drops the stored row. Otherwise Load parses every column at once and
 * marks the record initialized. Columns 4–11 feed four parallel lists in groups of four, so
 * entries at the same index across those lists come from the same group.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_RuneAttr : IDataUnit
	{
		int m_ID;
		/// <summary>
		/// Reads m_ID directly with no Init check, because both load modes parse the ID up front;
		/// GetId relies on this to avoid forcing a full parse.
		/// </summary>
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		int m_LevelupType;
		public int LevelupType
		{
			get
			{
				// In delay-load mode this field stays at 0 until Init parses the stored row.
				if (!mIsInit) Init();
				return m_LevelupType;
			}
			// A value set before the first get is overwritten when Init runs, because mIsInit is
			// still false at that point.
			set { m_LevelupType = value; }
		}
		int m_JieupType;
		public int JieupType
		{
			get
			{
				if (!mIsInit) Init();
				return m_JieupType;
			}
			set { m_JieupType = value; }
		}
		int m_Exp;
		public int Exp
		{
			get
			{
				if (!mIsInit) Init();
				return m_Exp;
			}
			set { m_Exp = value; }
		}
		/// <summary>
		/// Two attribute IDs, from columns 4 and 8; index 0 pairs with index 0 of the three value
		/// lists below, and index 1 with index 1.
		/// </summary>
		List<int> m_AttrIDList = new List<int>();
		public List<int> AttrIDList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrIDList;
			}
			// Replacing the list before Init runs is not final: Init then appends the two parsed
			// IDs into the new list.
			set { m_AttrIDList = value; }
		}
		List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrValueList;
			}
			set { m_AttrValueList = value; }
		}
		List<int> m_AttrValueIncList = new List<int>();
		public List<int> AttrValueIncList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrValueIncList;
			}
			set { m_AttrValueIncList = value; }
		}
		List<int> m_AttrValueJieIncList = new List<int>();
		public List<int> AttrValueJieIncList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrValueJieIncList;
			}
			set { m_AttrValueJieIncList = value; }
		}
		int m_UnLockTowerId;
		public int UnLockTowerId
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnLockTowerId;
			}
			set { m_UnLockTowerId = value; }
		}
		/// <summary>
		/// Separate value from UnLockTowerId above: this one comes from column 13, that one from
		/// column 12.
		/// </summary>
		int m_UnlockTowID;
		public int UnlockTowID
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnlockTowID;
			}
			set { m_UnlockTowID = value; }
		}
		int m_RuneType;
		public int RuneType
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneType;
			}
			set { m_RuneType = value; }
		}
		int m_RuneComBatBaseValue;
		public int RuneComBatBaseValue
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneComBatBaseValue;
			}
			set { m_RuneComBatBaseValue = value; }
		}
		int m_RuneLevelCombatValue;
		public int RuneLevelCombatValue
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneLevelCombatValue;
			}
			set { m_RuneLevelCombatValue = value; }
		}
		int m_RuneJieCombatValue;
		public int RuneJieCombatValue
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneJieCombatValue;
			}
			set { m_RuneJieCombatValue = value; }
		}
		int m_RuneSkillBaseValue;
		public int RuneSkillBaseValue
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneSkillBaseValue;
			}
			set { m_RuneSkillBaseValue = value; }
		}
		int m_RuneSkillLevelValue;
		public int RuneSkillLevelValue
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneSkillLevelValue;
			}
			set { m_RuneSkillLevelValue = value; }
		}
		int m_RuneSkillJieValue;
		public int RuneSkillJieValue
		{
			get
			{
				if (!mIsInit) Init();
				return m_RuneSkillJieValue;
			}
			set { m_RuneSkillJieValue = value; }
		}
		int m_PassiveSkillID;
		public int PassiveSkillID
		{
			get
			{
				if (!mIsInit) Init();
				return m_PassiveSkillID;
			}
			set { m_PassiveSkillID = value; }
		}

		/// <summary>
		/// Holds the raw row only in delay-load mode, until Init consumes it; it stays empty in
		/// eager mode.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Every getter except ID checks this flag; it is false after construction and stays false
		/// in delay-load mode until Init finishes.
		/// </summary>
		bool mIsInit = false;
		/// <summary>
		/// Expects at least 22 tab-separated integer columns (indexes 0–21); int.Parse throws
		/// FormatException on a non-integer field, and a shorter row throws
		/// IndexOutOfRangeException, in delay-load mode only once Init runs.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Column 0 is the text before the first tab, so "7\t1\t..." gives ID 7; a row with
				// no tab makes IndexOf return -1 and Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_LevelupType = int.Parse(array[1]);
				m_JieupType = int.Parse(array[2]);
				m_Exp = int.Parse(array[3]);
				m_AttrIDList.Add(int.Parse(array[4]));
				m_AttrValueList.Add(int.Parse(array[5]));
				m_AttrValueIncList.Add(int.Parse(array[6]));
				m_AttrValueJieIncList.Add(int.Parse(array[7]));
				m_AttrIDList.Add(int.Parse(array[8]));
				m_AttrValueList.Add(int.Parse(array[9]));
				m_AttrValueIncList.Add(int.Parse(array[10]));
				m_AttrValueJieIncList.Add(int.Parse(array[11]));
				m_UnLockTowerId = int.Parse(array[12]);
				m_UnlockTowID = int.Parse(array[13]);
				m_RuneType = int.Parse(array[14]);
				m_RuneComBatBaseValue = int.Parse(array[15]);
				m_RuneLevelCombatValue = int.Parse(array[16]);
				m_RuneJieCombatValue = int.Parse(array[17]);
				m_RuneSkillBaseValue = int.Parse(array[18]);
				m_RuneSkillLevelValue = int.Parse(array[19]);
				m_RuneSkillJieValue = int.Parse(array[20]);
				m_PassiveSkillID = int.Parse(array[21]);
				// Set last, so getters skip Init only after every field has been filled.
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		/// <summary>
		/// Called only from getters while mIsInit is false; it uses the same column mapping as
		/// Load's eager branch for columns 1–21 and leaves m_ID as Load set it.
		/// </summary>
		void Init()
		{
			string[] array = dataRow.Split('\t');
			m_LevelupType = int.Parse(array[1]);
			m_JieupType = int.Parse(array[2]);
			m_Exp = int.Parse(array[3]);
			m_AttrIDList.Add(int.Parse(array[4]));
			m_AttrValueList.Add(int.Parse(array[5]));
			m_AttrValueIncList.Add(int.Parse(array[6]));
			m_AttrValueJieIncList.Add(int.Parse(array[7]));
			m_AttrIDList.Add(int.Parse(array[8]));
			m_AttrValueList.Add(int.Parse(array[9]));
			m_AttrValueIncList.Add(int.Parse(array[10]));
			m_AttrValueJieIncList.Add(int.Parse(array[11]));
			m_UnLockTowerId = int.Parse(array[12]);
			m_UnlockTowID = int.Parse(array[13]);
			m_RuneType = int.Parse(array[14]);
			m_RuneComBatBaseValue = int.Parse(array[15]);
			m_RuneLevelCombatValue = int.Parse(array[16]);
			m_RuneJieCombatValue = int.Parse(array[17]);
			m_RuneSkillBaseValue = int.Parse(array[18]);
			m_RuneSkillLevelValue = int.Parse(array[19]);
			m_RuneSkillJieValue = int.Parse(array[20]);
			m_PassiveSkillID = int.Parse(array[21]);
			// If any parse above throws, this flag stays false and dataRow is kept, so the next
			// getter runs Init again.
			mIsInit = true;
			// Safe to clear only after the flag is set, since the flag keeps Init from ever
			// splitting the emptied string.
			dataRow = string.Empty;
		}
	}
}
