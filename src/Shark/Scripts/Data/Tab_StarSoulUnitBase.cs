/*
 * Holds one tab-separated row of the star soul table: an integer ID, name and icon text, unlock
 * settings, fixed-length skill, extra-skill and item ID lists, acquisition-path IDs and two flags.
 * Load either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw
 * row and parses only the ID. On a delayed row, the first read of any property other than ID runs
 * Init. Init splits the stored row once, fills all remaining fields, sets mIsInit and drops the
 * row text. Load must run before any other property is read.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 星魂ID和技能ID
	/// </summary>	
	public class Tab_StarSoulUnitBase : IDataUnit
	{
		// ID
		private int m_ID;
		/// <summary>
		/// ID is the only property whose getter never calls Init, because Load fills m_ID in both
		/// modes, so reading it leaves a delayed row unparsed.
		/// </summary>
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		// 名称ID
		private string m_Name;
		public string Name
		{
			// Each lazy getter checks mIsInit first, and the first such read on a delayed row
			// parses the whole row, not just this column. Setters only assign the field and leave
			// mIsInit false, so in delay mode a value set before that first read is replaced by
			// the parsed column.
			get { if (!mIsInit) Init(); return m_Name; }
			set { m_Name = value; }
		}

		// 头像
		private string m_NameIcon;
		public string NameIcon
		{
			get { if (!mIsInit) Init(); return m_NameIcon; }
			set { m_NameIcon = value; }
		}

		// 种族头像
		private string m_RaceIcon;
		public string RaceIcon
		{
			get { if (!mIsInit) Init(); return m_RaceIcon; }
			set { m_RaceIcon = value; }
		}

		// 详情背景图
		private string m_ItemIcon;
		public string ItemIcon
		{
			get { if (!mIsInit) Init(); return m_ItemIcon; }
			set { m_ItemIcon = value; }
		}

		// 伙伴符灵FakeObjID
		private int m_FakeObjId;
		public int FakeObjId
		{
			get { if (!mIsInit) Init(); return m_FakeObjId; }
			set { m_FakeObjId = value; }
		}

		// 功能伙伴符灵FakeObjID
		private int m_FuncOpenFakeObjId;
		public int FuncOpenFakeObjId
		{
			get { if (!mIsInit) Init(); return m_FuncOpenFakeObjId; }
			set { m_FuncOpenFakeObjId = value; }
		}

		// 对应伙伴符灵ID
		private int m_CharSoulId;
		public int CharSoulId
		{
			get { if (!mIsInit) Init(); return m_CharSoulId; }
			set { m_CharSoulId = value; }
		}

		private int m_UnLockAttr;
		public int UnLockAttr
		{
			get { if (!mIsInit) Init(); return m_UnLockAttr; }
			set { m_UnLockAttr = value; }
		}

		// 解锁模型
		private int m_UnLockModel;
		public int UnLockModel
		{
			get { if (!mIsInit) Init(); return m_UnLockModel; }
			set { m_UnLockModel = value; }
		}

		// 满级等级
		private int m_MaxLevel;
		public int MaxLevel
		{
			get { if (!mIsInit) Init(); return m_MaxLevel; }
			set { m_MaxLevel = value; }
		}
		// 解锁条件
		private int m_UnLockType;
		public int UnLockType
		{
			get { if (!mIsInit) Init(); return m_UnLockType; }
			set { m_UnLockType = value; }
		}
		/// <summary>
		/// Starts empty and gets two entries, from columns 12 and 13, on parse. The getter returns
		/// the live list, so callers that change it change this row.
		/// </summary>
		private List<int> m_UnLockParamList = new List<int>();
		public List<int> UnLockParamList
		{
			get { if (!mIsInit) Init(); return m_UnLockParamList; }
			set { m_UnLockParamList = value; }
		}

		// 品质
		private int m_Quality;
		public int Quality
		{
			get { if (!mIsInit) Init(); return m_Quality; }
			set { m_Quality = value; }
		}

		/// <summary>
		/// Filled with six IDs from columns 15 to 20, in column order.
		/// </summary>
		private List<int> m_SkillList = new List<int>();
		public List<int> SkillList
		{
			get { if (!mIsInit) Init(); return m_SkillList; }
			set { m_SkillList = value; }
		}

		// 额外技能
		private List<int> m_ExtSkillList = new List<int>();
		/// <summary>
		/// Filled with eleven IDs from columns 21 to 31.
		/// </summary>
		public List<int> ExtSkillList
		{
			get { if (!mIsInit) Init(); return m_ExtSkillList; }
			set { m_ExtSkillList = value; }
		}

		// ID
		private List<int> m_ItemIdList = new List<int>();
		/// <summary>
		/// Filled with three IDs from columns 32 to 34.
		/// </summary>
		public List<int> ItemIdList
		{
			get { if (!mIsInit) Init(); return m_ItemIdList; }
			set { m_ItemIdList = value; }
		}

		// 技能说明ID
		private int m_DescStrId;
		public int DescStrId
		{
			get { if (!mIsInit) Init(); return m_DescStrId; }
			set { m_DescStrId = value; }
		}

		private int m_unlockDescStrId;
		public int unlockDescStrId
		{
			get { if (!mIsInit) Init(); return m_unlockDescStrId; }
			set { m_unlockDescStrId = value; }
		}

		// 分解产物
		private bool m_CanDecompose;
		public bool CanDecompose
		{
			get { if (!mIsInit) Init(); return m_CanDecompose; }
			set { m_CanDecompose = value; }
		}

		// 阶位模型
		private int m_RankFakeObjID;
		public int RankFakeObjID
		{
			get { if (!mIsInit) Init(); return m_RankFakeObjID; }
			set { m_RankFakeObjID = value; }
		}

		// 所属种族
		private int m_Race;
		public int Race
		{
			get { if (!mIsInit) Init(); return m_Race; }
			set { m_Race = value; }
		}

		// 获取路径_商店_物品Id
		private int m_ShopItemId;
		public int ShopItemId
		{
			get { if (!mIsInit) Init(); return m_ShopItemId; }
			set { m_ShopItemId = value; }
		}

		// 获取路径_聚魂_物品Id
		private int m_JuHunItemId;
		public int JuHunItemId
		{
			get { if (!mIsInit) Init(); return m_JuHunItemId; }
			set { m_JuHunItemId = value; }
		}

		// 获取路径_聚魂_物品数量（万能魂石数量）
		private int m_JuHunItemCount;
		public int JuHunItemCount
		{
			get { if (!mIsInit) Init(); return m_JuHunItemCount; }
			set { m_JuHunItemCount = value; }
		}

		// 获取路径_聚魂_获得掉落Id
		private int m_DropBoxItemId;
		public int DropBoxItemId
		{
			get { if (!mIsInit) Init(); return m_DropBoxItemId; }
			set { m_DropBoxItemId = value; }
		}

		// 聚魂_碎片数量
		private int m_GetItemNum;
		public int GetItemNum
		{
			get { if (!mIsInit) Init(); return m_GetItemNum; }
			set { m_GetItemNum = value; }
		}

		// 聚魂_模型_继续
		private int m_JuHunJiXu;
		public int JuHunJiXu
		{
			get { if (!mIsInit) Init(); return m_JuHunJiXu; }
			set { m_JuHunJiXu = value; }
		}

		// 获取路径_描述
		private int m_GetPathStrId;
		public int GetPathStrId
		{
			get { if (!mIsInit) Init(); return m_GetPathStrId; }
			set { m_GetPathStrId = value; }
		}

		private int m_GetPathId;
		public int GetPathId
		{
			get { if (!mIsInit) Init(); return m_GetPathId; }
			set { m_GetPathId = value; }
		}

		private int m_OpenServerDay;
		public int OpenServerDay
		{
			get { if (!mIsInit) Init(); return m_OpenServerDay; }
			set { m_OpenServerDay = value; }
		}

		// 是否展示在UI上
		private bool m_IsShowOnUI;
		public bool IsShowOnUI
		{
			get { if (!mIsInit) Init(); return m_IsShowOnUI; }
			set { m_IsShowOnUI = value; }
		}

		// 上阵模型
		private int m_ShangZhenFakeObjID;
		public int ShangZhenFakeObjID
		{
			get { if (!mIsInit) Init(); return m_ShangZhenFakeObjID; }
			set { m_ShangZhenFakeObjID = value; }
		}

		/// <summary>
		/// Raw tab-separated row, kept only in delay mode until Init consumes it; otherwise it
		/// stays empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Becomes true once all columns are parsed, either by a full Load or by Init. Every lazy
		/// getter tests it before reading.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// Expects fields separated by tab characters, with the ID in column 0; full mode needs at
		/// least 51 fields, indices 0 to 50.
		/// </summary>
		public void Load(string dataRow)
		{
			// In delay mode only the text before the first tab is parsed, so a row starting
			// "1203\t" gives ID 1203. A row with no tab makes IndexOf return -1, and Substring
			// then throws ArgumentOutOfRangeException.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			// Split keeps empty fields, so two adjacent tabs give an empty column, which int.Parse
			// rejects with FormatException. A row that is too short throws
			// IndexOutOfRangeException.
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_Name = values[1];
			m_NameIcon = values[2];
			m_RaceIcon = values[3];
			m_ItemIcon = values[4];
			m_FakeObjId = int.Parse(values[5]);
			m_FuncOpenFakeObjId = int.Parse(values[6]);
			m_CharSoulId = int.Parse(values[7]);
			m_UnLockAttr = int.Parse(values[8]);
			m_UnLockModel = int.Parse(values[9]);
			m_MaxLevel = int.Parse(values[10]);
			m_UnLockType = int.Parse(values[11]);
			// List columns are appended with Add rather than assigned, so each list grows by its
			// fixed count on every parse.
			m_UnLockParamList.Add(int.Parse(values[12]));
			m_UnLockParamList.Add(int.Parse(values[13]));
			m_Quality = int.Parse(values[14]);
			m_SkillList.Add(int.Parse(values[15]));
			m_SkillList.Add(int.Parse(values[16]));
			m_SkillList.Add(int.Parse(values[17]));
			m_SkillList.Add(int.Parse(values[18]));
			m_SkillList.Add(int.Parse(values[19]));
			m_SkillList.Add(int.Parse(values[20]));
			m_ExtSkillList.Add(int.Parse(values[21]));
			m_ExtSkillList.Add(int.Parse(values[22]));
			m_ExtSkillList.Add(int.Parse(values[23]));
			m_ExtSkillList.Add(int.Parse(values[24]));
			m_ExtSkillList.Add(int.Parse(values[25]));
			m_ExtSkillList.Add(int.Parse(values[26]));
			m_ExtSkillList.Add(int.Parse(values[27]));
			m_ExtSkillList.Add(int.Parse(values[28]));
			m_ExtSkillList.Add(int.Parse(values[29]));
			m_ExtSkillList.Add(int.Parse(values[30]));
			m_ExtSkillList.Add(int.Parse(values[31]));
			m_ItemIdList.Add(int.Parse(values[32]));
			m_ItemIdList.Add(int.Parse(values[33]));
			m_ItemIdList.Add(int.Parse(values[34]));
			m_DescStrId = int.Parse(values[35]);
			m_unlockDescStrId = int.Parse(values[36]);
			// A boolean column is true only for the text TRUE in any letter case; any other value,
			// such as 1 or an empty field, gives false.
			m_CanDecompose = values[37].ToUpper().Equals("TRUE");
			m_RankFakeObjID = int.Parse(values[38]);
			m_Race = int.Parse(values[39]);
			m_ShopItemId = int.Parse(values[40]);
			m_JuHunItemId = int.Parse(values[41]);
			m_JuHunItemCount = int.Parse(values[42]);
			m_DropBoxItemId = int.Parse(values[43]);
			m_GetItemNum = int.Parse(values[44]);
			m_JuHunJiXu = int.Parse(values[45]);
			m_GetPathStrId = int.Parse(values[46]);
			m_GetPathId = int.Parse(values[47]);
			m_OpenServerDay = int.Parse(values[48]);
			m_IsShowOnUI = values[49].ToUpper().Equals("TRUE");
			m_ShangZhenFakeObjID = int.Parse(values[50]);
			// Marks the row as fully parsed, so the lazy getters never call Init on a row loaded
			// this way.
			mIsInit = true;
		}


		/// <summary>
		/// Goes through the non-lazy ID getter, so calling it does not trigger parsing of a delayed
		/// row.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Uses the same column layout as the full path in Load, but starts at column 1 because
		/// Load already set m_ID.
		/// </summary>
		private void Init()
		{
			// If Load never ran, dataRow is empty, Split returns one empty field, and values[1]
			// throws IndexOutOfRangeException.
			string[] values = dataRow.Split('\t');
			m_Name = values[1];
			m_NameIcon = values[2];
			m_RaceIcon = values[3];
			m_ItemIcon = values[4];
			m_FakeObjId = int.Parse(values[5]);
			m_FuncOpenFakeObjId = int.Parse(values[6]);
			m_CharSoulId = int.Parse(values[7]);
			m_UnLockAttr = int.Parse(values[8]);
			m_UnLockModel = int.Parse(values[9]);
			m_MaxLevel = int.Parse(values[10]);
			m_UnLockType = int.Parse(values[11]);
			m_UnLockParamList.Add(int.Parse(values[12]));
			m_UnLockParamList.Add(int.Parse(values[13]));
			m_Quality = int.Parse(values[14]);
			m_SkillList.Add(int.Parse(values[15]));
			m_SkillList.Add(int.Parse(values[16]));
			m_SkillList.Add(int.Parse(values[17]));
			m_SkillList.Add(int.Parse(values[18]));
			m_SkillList.Add(int.Parse(values[19]));
			m_SkillList.Add(int.Parse(values[20]));
			m_ExtSkillList.Add(int.Parse(values[21]));
			m_ExtSkillList.Add(int.Parse(values[22]));
			m_ExtSkillList.Add(int.Parse(values[23]));
			m_ExtSkillList.Add(int.Parse(values[24]));
			m_ExtSkillList.Add(int.Parse(values[25]));
			m_ExtSkillList.Add(int.Parse(values[26]));
			m_ExtSkillList.Add(int.Parse(values[27]));
			m_ExtSkillList.Add(int.Parse(values[28]));
			m_ExtSkillList.Add(int.Parse(values[29]));
			m_ExtSkillList.Add(int.Parse(values[30]));
			m_ExtSkillList.Add(int.Parse(values[31]));
			m_ItemIdList.Add(int.Parse(values[32]));
			m_ItemIdList.Add(int.Parse(values[33]));
			m_ItemIdList.Add(int.Parse(values[34]));
			m_DescStrId = int.Parse(values[35]);
			m_unlockDescStrId = int.Parse(values[36]);
			m_CanDecompose = values[37].ToUpper().Equals("TRUE");
			m_RankFakeObjID = int.Parse(values[38]);
			m_Race = int.Parse(values[39]);
			m_ShopItemId = int.Parse(values[40]);
			m_JuHunItemId = int.Parse(values[41]);
			m_JuHunItemCount = int.Parse(values[42]);
			m_DropBoxItemId = int.Parse(values[43]);
			m_GetItemNum = int.Parse(values[44]);
			m_JuHunJiXu = int.Parse(values[45]);
			m_GetPathStrId = int.Parse(values[46]);
			m_GetPathId = int.Parse(values[47]);
			m_OpenServerDay = int.Parse(values[48]);
			m_IsShowOnUI = values[49].ToUpper().Equals("TRUE");
			m_ShangZhenFakeObjID = int.Parse(values[50]);
			// mIsInit is set before the row is cleared, so no getter calls Init again on the
			// emptied string.
			mIsInit = true;
			// Releases the raw text, leaving only the parsed fields in memory.
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// 星魂ID和技能ID
	/// </summary>	
	public class Tab_StarSoulUnitBaseProvider : DataInstance<Tab_StarSoulUnitBase>
	{
	}
}
