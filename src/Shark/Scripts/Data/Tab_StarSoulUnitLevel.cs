/*
 * Holds one tab-separated row of the star soul level table: attack, combat power, an upgrade cost
 * item and count, and four attribute ID/value pairs. Load parses all columns at once, or in
 * DataProvider.IsDelayLoad mode only the leading ID; every other getter then runs Init on its
 * first read.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 星魂等级表
	/// </summary>	
	public class Tab_StarSoulUnitLevel : IDataUnit
	{
		// 属性Id
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		// 攻击值
		private int m_Attack;
		public int Attack
		{
			get { if (!mIsInit) Init(); return m_Attack; }
			set { m_Attack = value; }
		}

		// 战斗力
		private int m_CombatPower;
		public int CombatPower
		{
			get { if (!mIsInit) Init(); return m_CombatPower; }
			set { m_CombatPower = value; }
		}

		// 物品id
		private int m_CostItemId;
		public int CostItemId
		{
			get { if (!mIsInit) Init(); return m_CostItemId; }
			set { m_CostItemId = value; }
		}

		// 物品数量
		private int m_CostItemCount;
		public int CostItemCount
		{
			get { if (!mIsInit) Init(); return m_CostItemCount; }
			set { m_CostItemCount = value; }
		}

		// 属性Id
		private List<int> m_AttrIdList = new List<int>();
		/// <summary>
		/// AttrIdList and AttrValueList are filled in step, so index i of one pairs with index i of
		/// the other. Columns 5, 7, 9 and 11 give the IDs, and columns 6, 8, 10 and 12 give their
		/// values.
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
		/// Full mode needs at least 13 fields, indices 0 to 12. In delay mode the ID comes from the
		/// text before the first tab.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_Attack = int.Parse(values[1]);
			m_CombatPower = int.Parse(values[2]);
			m_CostItemId = int.Parse(values[3]);
			m_CostItemCount = int.Parse(values[4]);
			// The adds are interleaved, so columns 5 and 6 holding "3\t50" give AttrIdList[0] = 3
			// and AttrValueList[0] = 50.
			m_AttrIdList.Add(int.Parse(values[5]));
			m_AttrValueList.Add(int.Parse(values[6]));
			m_AttrIdList.Add(int.Parse(values[7]));
			m_AttrValueList.Add(int.Parse(values[8]));
			m_AttrIdList.Add(int.Parse(values[9]));
			m_AttrValueList.Add(int.Parse(values[10]));
			m_AttrIdList.Add(int.Parse(values[11]));
			m_AttrValueList.Add(int.Parse(values[12]));
			mIsInit = true;
		}


		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Repeats the column layout of Load from column 1 onward, then clears the stored row once
		/// mIsInit is true.
		/// </summary>
		private void Init()
		{
			string[] values = dataRow.Split('\t');
			m_Attack = int.Parse(values[1]);
			m_CombatPower = int.Parse(values[2]);
			m_CostItemId = int.Parse(values[3]);
			m_CostItemCount = int.Parse(values[4]);
			m_AttrIdList.Add(int.Parse(values[5]));
			m_AttrValueList.Add(int.Parse(values[6]));
			m_AttrIdList.Add(int.Parse(values[7]));
			m_AttrValueList.Add(int.Parse(values[8]));
			m_AttrIdList.Add(int.Parse(values[9]));
			m_AttrValueList.Add(int.Parse(values[10]));
			m_AttrIdList.Add(int.Parse(values[11]));
			m_AttrValueList.Add(int.Parse(values[12]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// 星魂等级表
	/// </summary>	
	public class Tab_StarSoulUnitLevelProvider : DataInstance<Tab_StarSoulUnitLevel>
	{
	}
}
