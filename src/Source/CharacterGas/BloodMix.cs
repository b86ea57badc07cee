/*
 * Parses one tab-separated row of twenty-four columns into an ID, a text name, a cost item id and
 * count, five passive skills, two level-up condition type/value pairs, a linked id, five impacts,
 * four FakeobjId entries and a name icon id. Load parses all columns at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the raw text, parses only the ID, and
 * leaves the first call to any other getter to run Init. Init and the getters share the dataRow
 * and mIsInit fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodMix:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 名称
		/// </summary>
		private string m_Name;
		/// <summary>
		/// 隔离线消耗道具ID
		/// </summary>
		private int m_CostItemID;
		/// <summary>
		/// 隔离线消耗道具数量
		/// </summary>
		private int m_CostItemCount;
		/// <summary>
		/// 被动技能
		/// </summary>
		private List<int> m_PassiveSkillList = new List<int>();
		/// <summary>
		/// 升级条件类型
		/// </summary>
		private List<int> m_LevelUpConditionTypeList = new List<int>();
		/// <summary>
		/// 升级条件数值
		/// </summary>
		private List<int> m_LevelUpConditionValueList = new List<int>();
		/// <summary>
		/// 关联血脉附体
		/// </summary>
		private int m_BloodPossessedId;
		/// <summary>
		/// 对应的影响ID
		/// </summary>
		private List<int> m_ImpactList = new List<int>();
		/// <summary>
		/// 假的ID
		/// </summary>
		private List<int> m_FakeobjIdList = new List<int>();
		/// <summary>
		/// 名称图片ID
		/// </summary>
		private int m_NameIconId;

		/// <summary>
		/// Both Load paths assign m_ID, so this getter needs no Init check.
		/// </summary>
		public int ID 
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public string Name 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public int CostItemID 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CostItemID;
			}
			set
			{
				m_CostItemID = value;
			}
		}

		public int CostItemCount 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CostItemCount;
			}
			set
			{
				m_CostItemCount = value;
			}
		}

		public List<int> PassiveSkillList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_PassiveSkillList;
			}
			set
			{
				m_PassiveSkillList = value;
			}
		}

		public List<int> LevelUpConditionTypeList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_LevelUpConditionTypeList;
			}
			set
			{
				m_LevelUpConditionTypeList = value;
			}
		}

		public List<int> LevelUpConditionValueList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_LevelUpConditionValueList;
			}
			set
			{
				m_LevelUpConditionValueList = value;
			}
		}

		public int BloodPossessedId 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_BloodPossessedId;
			}
			set
			{
				m_BloodPossessedId = value;
			}
		}

		public List<int> ImpactList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ImpactList;
			}
			set
			{
				m_ImpactList = value;
			}
		}

		public List<int> FakeobjIdList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_FakeobjIdList;
			}
			set
			{
				m_FakeobjIdList = value;
			}
		}

		public int NameIconId 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_NameIconId;
			}
			set
			{
				m_NameIconId = value;
			}
		}
		#region IDataUnit
		/// <summary>
		/// Raw row stored only by a delayed Load, and emptied by Init after use.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Becomes true in the eager Load branch or at the end of Init.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab, so "40\t..." gives 40. A row with no tab
				// throws because IndexOf returns -1.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			// Name is copied as text without parsing, so an empty cell gives an empty name.
			m_Name = items[1];
			m_CostItemID = int.Parse(items[2]);
			m_CostItemCount = int.Parse(items[3]);
			// Columns 4 to 8 fill PassiveSkillList in order, giving five entries.
			m_PassiveSkillList.Add(int.Parse(items[4]));
			m_PassiveSkillList.Add(int.Parse(items[5]));
			m_PassiveSkillList.Add(int.Parse(items[6]));
			m_PassiveSkillList.Add(int.Parse(items[7]));
			m_PassiveSkillList.Add(int.Parse(items[8]));
			// Condition columns alternate type and value from column 9, so entry i of
			// LevelUpConditionTypeList pairs with entry i of LevelUpConditionValueList.
			m_LevelUpConditionTypeList.Add(int.Parse(items[9]));
			m_LevelUpConditionValueList.Add(int.Parse(items[10]));
			m_LevelUpConditionTypeList.Add(int.Parse(items[11]));
			m_LevelUpConditionValueList.Add(int.Parse(items[12]));
			m_BloodPossessedId = int.Parse(items[13]);
			// Columns 14 to 18 become the five ImpactList entries, and columns 19 to 22 become the
			// four FakeobjIdList entries.
			m_ImpactList.Add(int.Parse(items[14]));
			m_ImpactList.Add(int.Parse(items[15]));
			m_ImpactList.Add(int.Parse(items[16]));
			m_ImpactList.Add(int.Parse(items[17]));
			m_ImpactList.Add(int.Parse(items[18]));
			m_FakeobjIdList.Add(int.Parse(items[19]));
			m_FakeobjIdList.Add(int.Parse(items[20]));
			m_FakeobjIdList.Add(int.Parse(items[21]));
			m_FakeobjIdList.Add(int.Parse(items[22]));
			// Column 23 is the last one read, so a row needs at least twenty-four tab-separated
			// cells or indexing throws.
			m_NameIconId = int.Parse(items[23]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}
		#endregion

		/// <summary>
		/// Uses the same column mapping as the eager branch of Load, minus column 0, and int.Parse
		/// throws on an empty or non-numeric cell.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_Name = items[1];
			m_CostItemID = int.Parse(items[2]);
			m_CostItemCount = int.Parse(items[3]);
			m_PassiveSkillList.Add(int.Parse(items[4]));
			m_PassiveSkillList.Add(int.Parse(items[5]));
			m_PassiveSkillList.Add(int.Parse(items[6]));
			m_PassiveSkillList.Add(int.Parse(items[7]));
			m_PassiveSkillList.Add(int.Parse(items[8]));
			m_LevelUpConditionTypeList.Add(int.Parse(items[9]));
			m_LevelUpConditionValueList.Add(int.Parse(items[10]));
			m_LevelUpConditionTypeList.Add(int.Parse(items[11]));
			m_LevelUpConditionValueList.Add(int.Parse(items[12]));
			m_BloodPossessedId = int.Parse(items[13]);
			m_ImpactList.Add(int.Parse(items[14]));
			m_ImpactList.Add(int.Parse(items[15]));
			m_ImpactList.Add(int.Parse(items[16]));
			m_ImpactList.Add(int.Parse(items[17]));
			m_ImpactList.Add(int.Parse(items[18]));
			m_FakeobjIdList.Add(int.Parse(items[19]));
			m_FakeobjIdList.Add(int.Parse(items[20]));
			m_FakeobjIdList.Add(int.Parse(items[21]));
			m_FakeobjIdList.Add(int.Parse(items[22]));
			m_NameIconId = int.Parse(items[23]);
			mIsInit = true;
			// Clearing the text after mIsInit is set keeps the row from being parsed twice.
			dataRow = string.Empty;
		}
	}
}
