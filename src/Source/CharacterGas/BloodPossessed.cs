/*
 * Parses one tab-separated row of twenty-two integers into an ID, a cool-down time group id, a
 * duration, an advanced level, five attribute type/value pairs, four impact ids and four job model
 * ids. Load parses every column at once unless DataProvider.IsDelayLoad is set. In that case it
 * stores the raw text and parses only the ID, and the first call to any other getter runs Init for
 * the rest.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodPossessed:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 冷却时间组
		/// </summary>
		private int m_CoolDownTimeID;
		/// <summary>
		/// 持续时间
		/// </summary>
		private int m_DurationTime;
		/// <summary>
		/// 提取技能种族中的进阶型等级
		/// </summary>
		private int m_AdvancedLevel;
		/// <summary>
		/// 属性加成类型id
		/// </summary>
		private List<int> m_AttrTypeList = new List<int>();
		/// <summary>
		/// 属性类型加成
		/// </summary>
		private List<int> m_AttrList = new List<int>();
		/// <summary>
		/// 影响ID
		/// </summary>
		private List<int> m_ImpactIDList = new List<int>();
		/// <summary>
		/// 影响的职业模型ID
		/// </summary>
		private List<int> m_JobModelIDList = new List<int>();

		/// <summary>
		/// Both Load branches set m_ID, so this getter skips the Init check.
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

		public int CoolDownTimeID 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CoolDownTimeID;
			}
			set
			{
				m_CoolDownTimeID = value;
			}
		}

		public int DurationTime 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_DurationTime;
			}
			set
			{
				m_DurationTime = value;
			}
		}

		public int AdvancedLevel 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_AdvancedLevel;
			}
			set
			{
				m_AdvancedLevel = value;
			}
		}

		public List<int> AttrTypeList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_AttrTypeList;
			}
			set
			{
				m_AttrTypeList = value;
			}
		}

		public List<int> AttrList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_AttrList;
			}
			set
			{
				m_AttrList = value;
			}
		}

		public List<int> ImpactIDList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ImpactIDList;
			}
			set
			{
				m_ImpactIDList = value;
			}
		}

		public List<int> JobModelIDList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_JobModelIDList;
			}
			set
			{
				m_JobModelIDList = value;
			}
		}
		#region IDataUnit
		/// <summary>
		/// Holds the raw row from a delayed Load until Init clears it.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Set by the eager Load branch or by Init, and tested by every getter except ID.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The text before the first tab is the ID, so "21\t..." gives 21. A row with no
				// tab throws because IndexOf returns -1.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_CoolDownTimeID = int.Parse(items[1]);
			m_DurationTime = int.Parse(items[2]);
			m_AdvancedLevel = int.Parse(items[3]);
			// Columns 4 to 13 alternate type and value, so entry i of AttrTypeList pairs with
			// entry i of AttrList. Each list ends with five entries.
			m_AttrTypeList.Add(int.Parse(items[4]));
			m_AttrList.Add(int.Parse(items[5]));
			m_AttrTypeList.Add(int.Parse(items[6]));
			m_AttrList.Add(int.Parse(items[7]));
			m_AttrTypeList.Add(int.Parse(items[8]));
			m_AttrList.Add(int.Parse(items[9]));
			m_AttrTypeList.Add(int.Parse(items[10]));
			m_AttrList.Add(int.Parse(items[11]));
			m_AttrTypeList.Add(int.Parse(items[12]));
			m_AttrList.Add(int.Parse(items[13]));
			// Columns 14 to 17 give four ImpactIDList entries and columns 18 to 21 give four
			// JobModelIDList entries. A row shorter than twenty-two cells throws on indexing.
			m_ImpactIDList.Add(int.Parse(items[14]));
			m_ImpactIDList.Add(int.Parse(items[15]));
			m_ImpactIDList.Add(int.Parse(items[16]));
			m_ImpactIDList.Add(int.Parse(items[17]));
			m_JobModelIDList.Add(int.Parse(items[18]));
			m_JobModelIDList.Add(int.Parse(items[19]));
			m_JobModelIDList.Add(int.Parse(items[20]));
			m_JobModelIDList.Add(int.Parse(items[21]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}
		#endregion

		/// <summary>
		/// Uses the same mapping as the eager Load branch without column 0. After parsing it sets
		/// mIsInit and empties dataRow, so later getters read the fields directly.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_CoolDownTimeID = int.Parse(items[1]);
			m_DurationTime = int.Parse(items[2]);
			m_AdvancedLevel = int.Parse(items[3]);
			m_AttrTypeList.Add(int.Parse(items[4]));
			m_AttrList.Add(int.Parse(items[5]));
			m_AttrTypeList.Add(int.Parse(items[6]));
			m_AttrList.Add(int.Parse(items[7]));
			m_AttrTypeList.Add(int.Parse(items[8]));
			m_AttrList.Add(int.Parse(items[9]));
			m_AttrTypeList.Add(int.Parse(items[10]));
			m_AttrList.Add(int.Parse(items[11]));
			m_AttrTypeList.Add(int.Parse(items[12]));
			m_AttrList.Add(int.Parse(items[13]));
			m_ImpactIDList.Add(int.Parse(items[14]));
			m_ImpactIDList.Add(int.Parse(items[15]));
			m_ImpactIDList.Add(int.Parse(items[16]));
			m_ImpactIDList.Add(int.Parse(items[17]));
			m_JobModelIDList.Add(int.Parse(items[18]));
			m_JobModelIDList.Add(int.Parse(items[19]));
			m_JobModelIDList.Add(int.Parse(items[20]));
			m_JobModelIDList.Add(int.Parse(items[21]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
