/*
 * file Tab_DestinyCultureLevelUp.cs
 * data files -- tab_destinyculturelvlup.txt
 * bythis tool., 2015年07月24日 星期五 22:27:27.
 * don't edit it.
 */
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the destiny culture level-up table with seven tab-separated columns. Id,
	/// CostItemId, CostItemCount, PassiveSkillId and LimitTemperCount are ints. SkillDesc and
	/// LockSkillDesc are kept as raw strings. In delay mode, Load stores the row and parses only
	/// the Id. The first read of any other property then calls Init once to parse the remaining
	/// columns and free the row.
	/// </summary>
	public class Tab_DestinyCultureLevelUp : IDataUnit
	{
		/// <summary>
		/// 栏位,免得再搜索一遍这个表
		/// </summary>
		// Id 
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// 统一定制
		/// </summary>
		// CostItemId
		private int m_CostItemId;
		public int CostItemId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CostItemId; 
			}
			set { m_CostItemId = value; }
		}
		// CostItemCount
		private int m_CostItemCount;
		public int CostItemCount
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CostItemCount; 
			}
			set { m_CostItemCount = value; }
		}
		/// <summary>
		/// 在函数判断返回，所以开启的栏位要连续
		/// </summary>
		// PassiveSkillId
		private int m_PassiveSkillId;
		public int PassiveSkillId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_PassiveSkillId; 
			}
			set { m_PassiveSkillId = value; }
		}
		/// <summary>
		/// 可回炉次数
		/// </summary>
		// LimitTemperCount
		private int m_LimitTemperCount;
		public int LimitTemperCount
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_LimitTemperCount; 
			}
			set { m_LimitTemperCount = value; }
		}
		/// <summary>
		/// 金锭可提升到的等级，根据技能提示文字改
		/// </summary>
		// SkillDesc
		private string m_SkillDesc;
		/// <summary>
		/// Taken from column 5 unparsed. An empty column gives an empty string, not null.
		/// </summary>
		public string SkillDesc
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_SkillDesc; 
			}
			set { m_SkillDesc = value; }
		}
		/// <summary>
		/// 锁定时技能名字的灰显处理
		/// </summary>
		// LockSkillDesc
		private string m_LockSkillDesc;
		/// <summary>
		/// Taken from column 6, the last one read. Any extra columns after it are ignored.
		/// </summary>
		public string LockSkillDesc
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_LockSkillDesc; 
			}
			set { m_LockSkillDesc = value; }
		}
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		/// <summary>
		/// The Id comes from column 0 in both branches, so GetId never needs the full parse.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads the text before the first tab. Without a tab, IndexOf returns -1 and
				// Substring throws.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] attr = dataRow.Split('\t');
				m_Id = int.Parse(attr[0]);
				m_CostItemId = int.Parse(attr[1]);
				m_CostItemCount = int.Parse(attr[2]);
				m_PassiveSkillId = int.Parse(attr[3]);
				m_LimitTemperCount = int.Parse(attr[4]);
				m_SkillDesc = attr[5];
				m_LockSkillDesc = attr[6];
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Parses columns 1 to 6 in the same order as the eager branch. Column 0 is skipped because
		/// Load already set the Id.
		/// </summary>
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_CostItemId = int.Parse(attr[1]);
			m_CostItemCount = int.Parse(attr[2]);
			m_PassiveSkillId = int.Parse(attr[3]);
			m_LimitTemperCount = int.Parse(attr[4]);
			m_SkillDesc = attr[5];
			m_LockSkillDesc = attr[6];
			mIsInit = true;
			// Cleared after mIsInit is set, so no getter re-splits the empty string, which would
			// have only one field and fail at attr[1].
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DestinyCultureLevelUpProvider : DataInstance<Tab_DestinyCultureLevelUp>
	{
	}
}
