/*
 * Holds one tab-separated row of the strengthen table: a dictionary string ID, an icon, use-logic
 * and goal values, two parameters, a sort level, jump targets, an activity parameter and two
 * attribute ID/value pairs. Load parses all fifteen columns, or in DataProvider.IsDelayLoad mode
 * only the ID. Every other getter then calls Init on its first read to parse the rest once and
 * drop the raw row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 强化表
	/// </summary>	
	public class Tab_StrengthenBase : IDataUnit
	{
		// 编号
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		// 字典编号
		private int m_StrDictID;
		public int StrDictID
		{
			get { if (!mIsInit) Init(); return m_StrDictID; }
			set { m_StrDictID = value; }
		}

		// 图标
		private string m_Icon;
		public string Icon
		{
			get { if (!mIsInit) Init(); return m_Icon; }
			set { m_Icon = value; }
		}

		// 使用逻辑
		private int m_UseLogic;
		public int UseLogic
		{
			get { if (!mIsInit) Init(); return m_UseLogic; }
			set { m_UseLogic = value; }
		}

		// GoalNum
		private int m_GoalNum;
		public int GoalNum
		{
			get { if (!mIsInit) Init(); return m_GoalNum; }
			set { m_GoalNum = value; }
		}

		/// <summary>
		/// Gets two entries, from columns 5 and 6, in that order.
		/// </summary>
		private List<int> m_ParamList = new List<int>();
		public List<int> ParamList
		{
			get { if (!mIsInit) Init(); return m_ParamList; }
			set { m_ParamList = value; }
		}

		// 排序等级
		private int m_SortLevel;
		public int SortLevel
		{
			get { if (!mIsInit) Init(); return m_SortLevel; }
			set { m_SortLevel = value; }
		}

		// 跳转功能
		private int m_FunctionID;
		public int FunctionID
		{
			get { if (!mIsInit) Init(); return m_FunctionID; }
			set { m_FunctionID = value; }
		}

		// 跳转界面
		private int m_UIID;
		public int UIID
		{
			get { if (!mIsInit) Init(); return m_UIID; }
			set { m_UIID = value; }
		}

		// 参数ID 
		private int m_ActiveID;
		public int ActiveID
		{
			get { if (!mIsInit) Init(); return m_ActiveID; }
			set { m_ActiveID = value; }
		}

		// 属性Id
		private List<int> m_AttrIdList = new List<int>();
		/// <summary>
		/// Filled in step with AttrValueList: columns 11 and 13 give the IDs and columns 12 and 14
		/// their values, so index i of each list belongs together.
		/// </summary>
		public List<int> AttrIdList
		{
			get { if (!mIsInit) Init(); return m_AttrIdList; }
			set { m_AttrIdList = value; }
		}

		// 属性类型值
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get { if (!mIsInit) Init(); return m_AttrValueList; }
			set { m_AttrValueList = value; }
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// Full mode needs fields 0 to 14. Column 2 is kept as text, and every other column must
		/// parse as an int or Load throws.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row starting "42\t" gives ID 42. Without any tab, Substring gets length -1 and
				// throws ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_StrDictID = int.Parse(values[1]);
			m_Icon = values[2];
			m_UseLogic = int.Parse(values[3]);
			m_GoalNum = int.Parse(values[4]);
			// List fields start empty and are appended to on each parse, not replaced.
			m_ParamList.Add(int.Parse(values[5]));
			m_ParamList.Add(int.Parse(values[6]));
			m_SortLevel = int.Parse(values[7]);
			m_FunctionID = int.Parse(values[8]);
			m_UIID = int.Parse(values[9]);
			m_ActiveID = int.Parse(values[10]);
			// Interleaved adds keep both attribute lists at equal length, two entries each after
			// one parse.
			m_AttrIdList.Add(int.Parse(values[11]));
			m_AttrValueList.Add(int.Parse(values[12]));
			m_AttrIdList.Add(int.Parse(values[13]));
			m_AttrValueList.Add(int.Parse(values[14]));
			mIsInit = true;
		}


		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Follows the full-mode layout of Load from column 1 onward, since m_ID already came from
		/// the delayed Load.
		/// </summary>
		private void Init()
		{
			string[] values = dataRow.Split('\t');
			m_StrDictID = int.Parse(values[1]);
			m_Icon = values[2];
			m_UseLogic = int.Parse(values[3]);
			m_GoalNum = int.Parse(values[4]);
			m_ParamList.Add(int.Parse(values[5]));
			m_ParamList.Add(int.Parse(values[6]));
			m_SortLevel = int.Parse(values[7]);
			m_FunctionID = int.Parse(values[8]);
			m_UIID = int.Parse(values[9]);
			m_ActiveID = int.Parse(values[10]);
			m_AttrIdList.Add(int.Parse(values[11]));
			m_AttrValueList.Add(int.Parse(values[12]));
			m_AttrIdList.Add(int.Parse(values[13]));
			m_AttrValueList.Add(int.Parse(values[14]));
			mIsInit = true;
			// Cleared only after mIsInit is true, so no later getter splits the empty string.
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// 强化表
	/// </summary>	
	public class Tab_StrengthenBaseProvider : DataInstance<Tab_StrengthenBase>
	{
	}
}
