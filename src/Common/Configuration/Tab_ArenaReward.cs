/*
 * Holds one row of an 11-column tab-separated reward table keyed by ID: two scalar fields, three
 * item id/count pairs and a rank range. Load parses it all or, in delay-load mode, parses only ID
 * and lets the first read of another property call Init for the rest.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 竞技场排名奖励
	/// </summary>
	public class Tab_ArenaReward : IDataUnit
	{
		
		private int m_ID;
		/// <summary>
		/// 段位ID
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
		private int m_infor;
		/// <summary>
		/// 描述信息
		/// </summary>
		public int infor
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_infor;
			}
			
			set
			{
				m_infor = value;
			}
			
		}
		private int m_RewardType;
		/// <summary>
		/// 奖励类型
		/// </summary>
		public int RewardType
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RewardType;
			}
			
			set
			{
				m_RewardType = value;
			}
			
		}
		/// <summary>
		/// 竞技场等级奖励物品ID
		/// </summary>
		private List<int> m_ItemIdList = new List<int>();
		/// <summary>
		/// 竞技场等级奖励物品ID
		/// </summary>
		public List<int> ItemIdList
		{
			
			// Always three entries after parsing, from columns 3, 5 and 7, aligned by index with
			// ItemCountList from columns 4, 6 and 8. For example, cells 9001 and 5 in columns 3
			// and 4 give ItemIdList[0] = 9001 and ItemCountList[0] = 5. Zero ids are kept, not
			// skipped.
			get
			{
				if (!mIsInit) Init();
				return m_ItemIdList;
			}
			
			set
			{
				m_ItemIdList = value;
			}
			
		}
		/// <summary>
		/// 竞技场奖励物品数量
		/// </summary>
		private List<int> m_ItemCountList = new List<int>();
		/// <summary>
		/// 竞技场奖励物品数量
		/// </summary>
		public List<int> ItemCountList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_ItemCountList;
			}
			
			set
			{
				m_ItemCountList = value;
			}
			
		}
		/// <summary>
		/// RankMin and RankMax are read as given from columns 9 and 10; no check here relates one
		/// to the other.
		/// </summary>
		private int m_RankMin;
		/// <summary>
		/// 排名区间最小值
		/// </summary>
		public int RankMin
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RankMin;
			}
			
			set
			{
				m_RankMin = value;
			}
			
		}
		private int m_RankMax;
		/// <summary>
		/// 排名区间最大值
		/// </summary>
		public int RankMax
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RankMax;
			}
			
			set
			{
				m_RankMax = value;
			}
			
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 载入数据
		/// </summary>
		public void Load(string dataRow)
		{
			// Parses only the text before the first tab; a row without a tab makes Substring throw
			// ArgumentOutOfRangeException.
			if (DataProvider.IsDelayLoad)
			{
				// 缓存dataRow, 方便以后延迟解析数据
				this.dataRow = dataRow;
				// 主键赋值
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] strArr = dataRow.Split('\t');
				m_ID = int.Parse(strArr[0]);
				m_infor = int.Parse(strArr[1]);
				m_RewardType = int.Parse(strArr[2]);
				m_ItemIdList.Add(int.Parse(strArr[3]));
				m_ItemCountList.Add(int.Parse(strArr[4]));
				m_ItemIdList.Add(int.Parse(strArr[5]));
				m_ItemCountList.Add(int.Parse(strArr[6]));
				m_ItemIdList.Add(int.Parse(strArr[7]));
				m_ItemCountList.Add(int.Parse(strArr[8]));
				m_RankMin = int.Parse(strArr[9]);
				m_RankMax = int.Parse(strArr[10]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// 延迟加载字符串数据到具体字段数据
		/// </summary>
		private void Init()
		{
			// If any parse below throws, mIsInit stays false and dataRow is kept, so the next
			// getter calls Init again on the same row.
			string[] strArr = dataRow.Split('\t');
			m_infor = int.Parse(strArr[1]);
			m_RewardType = int.Parse(strArr[2]);
			m_ItemIdList.Add(int.Parse(strArr[3]));
			m_ItemCountList.Add(int.Parse(strArr[4]));
			m_ItemIdList.Add(int.Parse(strArr[5]));
			m_ItemCountList.Add(int.Parse(strArr[6]));
			m_ItemIdList.Add(int.Parse(strArr[7]));
			m_ItemCountList.Add(int.Parse(strArr[8]));
			m_RankMin = int.Parse(strArr[9]);
			m_RankMax = int.Parse(strArr[10]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
