/*
 * Maps a damage range in a scene to a score, five reward id/count pairs and three extra reward
 * id/count pairs, all read from one tab-separated config row. Load parses all 22 columns at once,
 * or under DataProvider.IsDelayLoad stores the raw row and parses only Id, leaving the other
 * getters to call Init on first access. Init fills the same fields from the stored row, marks the
 * row parsed and empties the stored text. Tab_XingYuPingFenProvider only binds this type to
 * DataInstance.
 */
using System;
using System.Collections.Generic;

namespace  Shark
{
		/**
		* parent   : config database
		* type     : client
		*/
	public class Tab_XingYuPingFen : IDataUnit
	{
		
		/// <summary>
		/// Load fills Id in both modes, so its getter never triggers Init; GetId relies on this.
		/// </summary>
		private int m_Id;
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
		
		private int m_PingJi;
		public int PingJi
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_PingJi;
			}
			set
			{
				m_PingJi = value;
			}
		}
		
		private int m_SceneID;
		public int SceneID
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_SceneID;
			}
			set
			{
				m_SceneID = value;
			}
		}
		
		/// <summary>
		/// The damage bounds are parsed as long, so a column value above int.MaxValue such as
		/// 3000000000 still loads, while a value outside the long range makes long.Parse throw
		/// OverflowException.
		/// </summary>
		private long m_MinDamage;
		public long MinDamage
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_MinDamage;
			}
			set
			{
				m_MinDamage = value;
			}
		}
		
		private long m_MaxDamage;
		public long MaxDamage
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_MaxDamage;
			}
			set
			{
				m_MaxDamage = value;
			}
		}
		
		private int m_Score;
		public int Score
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Score;
			}
			set
			{
				m_Score = value;
			}
		}
		
		/// <summary>
		/// RewardItemIdList[i] pairs with RewardItemNumList[i] from columns 6+2i and 7+2i for i
		/// from 0 to 4, so the last pair is columns 14 and 15.
		/// </summary>
		private List<int> m_RewardItemIdList = new List<int>();
		public List<int> RewardItemIdList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RewardItemIdList;
			}
			set
			{
				m_RewardItemIdList = value;
			}
		}
		
		private List<int> m_RewardItemNumList = new List<int>();
		public List<int> RewardItemNumList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RewardItemNumList;
			}
			set
			{
				m_RewardItemNumList = value;
			}
		}
		
		/// <summary>
		/// RandomItemIdList[i] and RandomItemNumList[i] come from columns 16+2i and 17+2i, giving
		/// three pairs that end at columns 20 and 21.
		/// </summary>
		private List<int> m_RandomItemIdList = new List<int>();
		public List<int> RandomItemIdList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RandomItemIdList;
			}
			set
			{
				m_RandomItemIdList = value;
			}
		}
		
		private List<int> m_RandomItemNumList = new List<int>();
		public List<int> RandomItemNumList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RandomItemNumList;
			}
			set
			{
				m_RandomItemNumList = value;
			}
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty fields, so two adjacent tabs leave an empty string at that
				// index and int.Parse throws FormatException; a row with fewer than 22 fields
				// throws IndexOutOfRangeException when the missing index is read.
				string[] values = dataRow.Split(new char[]{'\t'});
		
				// ID
				m_Id = int.Parse(values[ 0 ]);
				// 评分表ID
				m_PingJi = int.Parse(values[ 1 ]);
				// 副本ID
				m_SceneID = int.Parse(values[ 2 ]);
				// 伤害值下限
				m_MinDamage = long.Parse(values[ 3 ]);
				// 伤害值上限
				m_MaxDamage = long.Parse(values[ 4 ]);
				// 评分
				m_Score = int.Parse(values[ 5 ]);
				// 奖励道具ID
				m_RewardItemIdList.Add(int.Parse(values[ 6 ]));
				// 奖励道具数量
				m_RewardItemNumList.Add(int.Parse(values[ 7 ]));
				// 奖励道具ID
				m_RewardItemIdList.Add(int.Parse(values[ 8 ]));
				// 奖励道具数量
				m_RewardItemNumList.Add(int.Parse(values[ 9 ]));
				// 奖励道具ID
				m_RewardItemIdList.Add(int.Parse(values[ 10 ]));
				// 奖励道具数量
				m_RewardItemNumList.Add(int.Parse(values[ 11 ]));
				// 奖励道具ID
				m_RewardItemIdList.Add(int.Parse(values[ 12 ]));
				// 奖励道具数量
				m_RewardItemNumList.Add(int.Parse(values[ 13 ]));
				// 奖励道具ID
				m_RewardItemIdList.Add(int.Parse(values[ 14 ]));
				// 奖励道具数量
				m_RewardItemNumList.Add(int.Parse(values[ 15 ]));
				// 附加奖励道具
				m_RandomItemIdList.Add(int.Parse(values[ 16 ]));
				// 附加奖励道具数量
				m_RandomItemNumList.Add(int.Parse(values[ 17 ]));
				// 附加奖励道具
				m_RandomItemIdList.Add(int.Parse(values[ 18 ]));
				// 附加奖励道具数量
				m_RandomItemNumList.Add(int.Parse(values[ 19 ]));
				// 附加奖励道具
				m_RandomItemIdList.Add(int.Parse(values[ 20 ]));
				// 附加奖励道具数量
				m_RandomItemNumList.Add(int.Parse(values[ 21 ]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			// Init reads the stored row with the same column indices as Load; it skips column 0
			// because Load has already taken Id from it.
			string[] values = dataRow.Split(new char[]{'\t'});
		
			// 评分表ID
			m_PingJi = int.Parse(values[ 1 ]);
			// 副本ID
			m_SceneID = int.Parse(values[ 2 ]);
			// 伤害值下限
			m_MinDamage = long.Parse(values[ 3 ]);
			// 伤害值上限
			m_MaxDamage = long.Parse(values[ 4 ]);
			// 评分
			m_Score = int.Parse(values[ 5 ]);
			// 奖励道具ID
			m_RewardItemIdList.Add(int.Parse(values[ 6 ]));
			// 奖励道具数量
			m_RewardItemNumList.Add(int.Parse(values[ 7 ]));
			// 奖励道具ID
			m_RewardItemIdList.Add(int.Parse(values[ 8 ]));
			// 奖励道具数量
			m_RewardItemNumList.Add(int.Parse(values[ 9 ]));
			// 奖励道具ID
			m_RewardItemIdList.Add(int.Parse(values[ 10 ]));
			// 奖励道具数量
			m_RewardItemNumList.Add(int.Parse(values[ 11 ]));
			// 奖励道具ID
			m_RewardItemIdList.Add(int.Parse(values[ 12 ]));
			// 奖励道具数量
			m_RewardItemNumList.Add(int.Parse(values[ 13 ]));
			// 奖励道具ID
			m_RewardItemIdList.Add(int.Parse(values[ 14 ]));
			// 奖励道具数量
			m_RewardItemNumList.Add(int.Parse(values[ 15 ]));
			// 附加奖励道具
			m_RandomItemIdList.Add(int.Parse(values[ 16 ]));
			// 附加奖励道具数量
			m_RandomItemNumList.Add(int.Parse(values[ 17 ]));
			// 附加奖励道具
			m_RandomItemIdList.Add(int.Parse(values[ 18 ]));
			// 附加奖励道具数量
			m_RandomItemNumList.Add(int.Parse(values[ 19 ]));
			// 附加奖励道具
			m_RandomItemIdList.Add(int.Parse(values[ 20 ]));
			// 附加奖励道具数量
			m_RandomItemNumList.Add(int.Parse(values[ 21 ]));
			mIsInit = true;
			// Emptying dataRow frees the raw text, and with mIsInit true no later getter reaches
			// Init again.
			dataRow = string.Empty;
		}
	}
		
	public class Tab_XingYuPingFenProvider : DataInstance<Tab_XingYuPingFen>
	{
	
	}
}
