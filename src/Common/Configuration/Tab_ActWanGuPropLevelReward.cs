/*
 * Holds one row of a tab-separated reward table. Id is the key, and the other nine columns form
 * three reward triples. Load either parses the whole row at once or, when DataProvider.IsDelayLoad
 * is set, keeps the raw text and parses only the key. In delay mode the list getters call Init on
 * first read, which fills the lists, marks the row parsed and drops the cached text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 活动经验奖励次数（用于限定等级，玩家通过玩法获取经验获得奖励时，使用的生物变更id）
	/// </summary>
	public class Tab_ActWanGuPropLevelReward : IDataUnit
	{
		
		/// <summary>
		/// Parsed in both load modes, so reading Id or calling GetId never triggers Init.
		/// </summary>
		private int m_Id;
		/// <summary>
		/// 经验变化，单位/百万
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
		/// 增加的生物变更id
		/// </summary>
		private List<int> m_RewardIdList = new List<int>();
		/// <summary>
		/// 增加的生物变更id
		/// </summary>
		public List<int> RewardIdList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RewardIdList;
			}
			
			set
			{
				m_RewardIdList = value;
			}
			
		}
		/// <summary>
		/// 增加的次数
		/// </summary>
		private List<int> m_RewardNumList = new List<int>();
		/// <summary>
		/// 增加的次数
		/// </summary>
		public List<int> RewardNumList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RewardNumList;
			}
			
			set
			{
				m_RewardNumList = value;
			}
			
		}
		/// <summary>
		/// 奖励类型
		/// </summary>
		private List<int> m_RewardTypeList = new List<int>();
		/// <summary>
		/// 奖励类型
		/// </summary>
		public List<int> RewardTypeList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RewardTypeList;
			}
			
			set
			{
				m_RewardTypeList = value;
			}
			
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 载入数据
		/// </summary>
		public void Load(string dataRow)
		{
			// The delay branch needs a tab after the key: with none, IndexOf returns -1 and
			// Substring throws ArgumentOutOfRangeException.
			if (DataProvider.IsDelayLoad)
			{
				// 缓存dataRow, 方便以后延迟解析数据
				this.dataRow = dataRow;
				// 主键赋值
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] strArr = dataRow.Split('\t');
				m_Id = int.Parse(strArr[0]);
				// Columns 1, 4 and 7 go to RewardIdList, columns 2, 5 and 8 to RewardNumList, and
				// columns 3, 6 and 9 to RewardTypeList, so index i of all three lists comes from
				// one triple. For example, cells 101, 2 and 1 in columns 1 to 3 become entry 0 of
				// each list, and each list always ends with three entries.
				m_RewardIdList.Add(int.Parse(strArr[1]));
				m_RewardNumList.Add(int.Parse(strArr[2]));
				m_RewardTypeList.Add(int.Parse(strArr[3]));
				m_RewardIdList.Add(int.Parse(strArr[4]));
				m_RewardNumList.Add(int.Parse(strArr[5]));
				m_RewardTypeList.Add(int.Parse(strArr[6]));
				m_RewardIdList.Add(int.Parse(strArr[7]));
				m_RewardNumList.Add(int.Parse(strArr[8]));
				m_RewardTypeList.Add(int.Parse(strArr[9]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// 延迟加载字符串数据到具体字段数据
		/// </summary>
		private void Init()
		{
			string[] strArr = dataRow.Split('\t');
			m_RewardIdList.Add(int.Parse(strArr[1]));
			m_RewardNumList.Add(int.Parse(strArr[2]));
			m_RewardTypeList.Add(int.Parse(strArr[3]));
			m_RewardIdList.Add(int.Parse(strArr[4]));
			m_RewardNumList.Add(int.Parse(strArr[5]));
			m_RewardTypeList.Add(int.Parse(strArr[6]));
			m_RewardIdList.Add(int.Parse(strArr[7]));
			m_RewardNumList.Add(int.Parse(strArr[8]));
			m_RewardTypeList.Add(int.Parse(strArr[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
