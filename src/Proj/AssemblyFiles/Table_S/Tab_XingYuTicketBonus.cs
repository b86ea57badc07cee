/*
 * Parses one tab-separated config row with a time limit, a text description and four item id/count
 * pairs. Load fills every field from the split row, or under DataProvider.IsDelayLoad keeps the
 * raw row and parses only the ID. The first getter call then runs Init for the rest.
 * Tab_XingYuTicketBonusProvider binds this type to DataInstance without adding anything.
 */
using System;
using System.Collections.Generic;

namespace  Shark
{
		/**
		* parent   : config database
		* type     : client
		*/
	public class Tab_XingYuTicketBonus : IDataUnit
	{
		
		private int m_ID;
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
		
		private int m_Limit;
		public int Limit
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Limit;
			}
			set
			{
				m_Limit = value;
			}
		}
		
		/// <summary>
		/// MissionDesc is the raw text of column 2 with no parsing, so an empty column gives an
		/// empty string rather than an error.
		/// </summary>
		private string m_MissionDesc;
		public string MissionDesc
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_MissionDesc;
			}
			set
			{
				m_MissionDesc = value;
			}
		}
		
		/// <summary>
		/// RewardList[i] and NumList[i] pair columns 3+2i and 4+2i; the four pairs end at columns 9
		/// and 10, so a row needs at least 11 fields.
		/// </summary>
		private List<int> m_RewardList = new List<int>();
		public List<int> RewardList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RewardList;
			}
			set
			{
				m_RewardList = value;
			}
		}
		
		private List<int> m_NumList = new List<int>();
		public List<int> NumList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_NumList;
			}
			set
			{
				m_NumList = value;
			}
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split(new char[]{'\t'});
		
				// ID
				m_ID = int.Parse(values[ 0 ]);
				// 任务限时
				m_Limit = int.Parse(values[ 1 ]);
				// 名称
				m_MissionDesc = values[ 2 ];
				// 附加奖励道具
				m_RewardList.Add(int.Parse(values[ 3 ]));
				// 附加奖励道具数量
				m_NumList.Add(int.Parse(values[ 4 ]));
				// 附加奖励道具
				m_RewardList.Add(int.Parse(values[ 5 ]));
				// 附加奖励道具数量
				m_NumList.Add(int.Parse(values[ 6 ]));
				// 附加奖励道具
				m_RewardList.Add(int.Parse(values[ 7 ]));
				// 附加奖励道具数量
				m_NumList.Add(int.Parse(values[ 8 ]));
				// 附加奖励道具
				m_RewardList.Add(int.Parse(values[ 9 ]));
				// 附加奖励道具数量
				m_NumList.Add(int.Parse(values[ 10 ]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
		
			// 任务限时
			m_Limit = int.Parse(values[ 1 ]);
			// 名称
			m_MissionDesc = values[ 2 ];
			// 附加奖励道具
			m_RewardList.Add(int.Parse(values[ 3 ]));
			// 附加奖励道具数量
			m_NumList.Add(int.Parse(values[ 4 ]));
			// 附加奖励道具
			m_RewardList.Add(int.Parse(values[ 5 ]));
			// 附加奖励道具数量
			m_NumList.Add(int.Parse(values[ 6 ]));
			// 附加奖励道具
			m_RewardList.Add(int.Parse(values[ 7 ]));
			// 附加奖励道具数量
			m_NumList.Add(int.Parse(values[ 8 ]));
			// 附加奖励道具
			m_RewardList.Add(int.Parse(values[ 9 ]));
			// 附加奖励道具数量
			m_NumList.Add(int.Parse(values[ 10 ]));
			mIsInit = true;
			// After Init every field holds its value, so the raw row is dropped and mIsInit keeps
			// it from being parsed again.
			dataRow = string.Empty;
		}
	}
		
	public class Tab_XingYuTicketBonusProvider : DataInstance<Tab_XingYuTicketBonus>
	{
	
	}
}
