/*
 * file Tab_DestinyBloodBase.cs
 * data files -- tab_destinybloodbase.txt
 * bythis tool., 2015年07月11日 星期六 14:15:39.
 * don't edit it.
 */
using System.Collections.Generic;
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the destiny bloodline table: the ID, Name, LimitBloodId and LimitLevel from
	/// columns 0 to 3. Five passive-skill entries come from columns 4 to 8, five impact entries
	/// from columns 9 to 13, and BloodPossessedId from column 14. In delay mode, Load stores the
	/// raw row and parses only the ID. Any other getter then runs Init on first read to parse the
	/// rest once. In eager mode, Load parses all 15 columns and marks the row done.
	/// </summary>
	public class Tab_DestinyBloodBase : IDataUnit
	{
		/// <summary>
		/// 血脉ID
		/// </summary>
		// ID 
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// 此列填汉字（配置错误，已经修复）
		/// </summary>
		// Name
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
		/// 血脉限制等级提升的血脉ID，如果为0则没限制
		/// </summary>
		// LimitBloodId
		private int m_LimitBloodId;
		/// <summary>
		/// A plain int column. The code applies no rule to 0; any meaning of 0 is left to the
		/// callers.
		/// </summary>
		public int LimitBloodId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_LimitBloodId; 
			}
			set { m_LimitBloodId = value; }
		}
		/// <summary>
		/// 血脉限制等级提升的等级
		/// </summary>
		// LimitLevel
		private int m_LimitLevel;
		public int LimitLevel
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_LimitLevel; 
			}
			set { m_LimitLevel = value; }
		}
		/// <summary>
		/// 被动技能ID，将会在血脉激活的同时激活
		/// </summary>
		// PassiveSkillList
		private List<int> m_PassiveSkillList = new List<int>();
		/// <summary>
		/// One parse adds exactly five entries, one per column from 4 to 8, in column order. Zeros
		/// are kept, so the count does not show how many skills are set.
		/// </summary>
		public List<int> PassiveSkillList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_PassiveSkillList; 
			}
			set { m_PassiveSkillList = value; }
		}
		/// <summary>
		/// 极0为无影响，1：金身减疗效，2：禁止使用技能，3：狂暴吸收道具，4：吸收状态收到伤害增幅
		/// </summary>
		// ImpactList
		private List<int> m_ImpactList = new List<int>();
		/// <summary>
		/// Filled from columns 9 to 13, so one parse adds five entries. ImpactList[0] is column 9.
		/// </summary>
		public List<int> ImpactList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_ImpactList; 
			}
			set { m_ImpactList = value; }
		}
		// BloodPossessedId
		private int m_BloodPossessedId;
		public int BloodPossessedId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_BloodPossessedId; 
			}
			set { m_BloodPossessedId = value; }
		}
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For a row "7\t...", IndexOf finds the tab at 1 and ID becomes 7. A row with no
				// tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row with fewer than 15 fields throws IndexOutOfRangeException at the first
				// missing column.
				string[] attr = dataRow.Split('\t');
				m_ID = int.Parse(attr[0]);
				m_Name = attr[1];
				m_LimitBloodId = int.Parse(attr[2]);
				m_LimitLevel = int.Parse(attr[3]);
				m_PassiveSkillList.Add(int.Parse(attr[4]));
				m_PassiveSkillList.Add(int.Parse(attr[5]));
				m_PassiveSkillList.Add(int.Parse(attr[6]));
				m_PassiveSkillList.Add(int.Parse(attr[7]));
				m_PassiveSkillList.Add(int.Parse(attr[8]));
				m_ImpactList.Add(int.Parse(attr[9]));
				m_ImpactList.Add(int.Parse(attr[10]));
				m_ImpactList.Add(int.Parse(attr[11]));
				m_ImpactList.Add(int.Parse(attr[12]));
				m_ImpactList.Add(int.Parse(attr[13]));
				m_BloodPossessedId = int.Parse(attr[14]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Starts at column 1 because Load already set the ID. Its mapping must match the eager
		/// branch of Load index for index.
		/// </summary>
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_Name = attr[1];
			m_LimitBloodId = int.Parse(attr[2]);
			m_LimitLevel = int.Parse(attr[3]);
			m_PassiveSkillList.Add(int.Parse(attr[4]));
			m_PassiveSkillList.Add(int.Parse(attr[5]));
			m_PassiveSkillList.Add(int.Parse(attr[6]));
			m_PassiveSkillList.Add(int.Parse(attr[7]));
			m_PassiveSkillList.Add(int.Parse(attr[8]));
			m_ImpactList.Add(int.Parse(attr[9]));
			m_ImpactList.Add(int.Parse(attr[10]));
			m_ImpactList.Add(int.Parse(attr[11]));
			m_ImpactList.Add(int.Parse(attr[12]));
			m_ImpactList.Add(int.Parse(attr[13]));
			m_BloodPossessedId = int.Parse(attr[14]);
			mIsInit = true;
			// Cleared after mIsInit is set, so the getters do not split the empty string again. A
			// second split would leave one field and fail at attr[1].
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DestinyBloodBaseProvider : DataInstance<Tab_DestinyBloodBase>
	{
	}
}
