/*
 * Holds one row of a tab-separated config table with a rank range, a rate, a mail id, a group and
 * four reward id/amount pairs. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is true, keeps the raw row and parses only the ID. In the second case,
 * the first getter of any other property calls Init, which parses the rest, sets mIsInit and drops
 * the stored row. Tab_XingYuPaiHangProvider binds this row type to DataInstance without adding
 * members.
 */
using System;
using System.Collections.Generic;

namespace  Shark
{
		/**
		* parent   : config database
		* type     : client
		*/
	public class Tab_XingYuPaiHang : IDataUnit
	{
		
		/// <summary>
		/// ID is the one value Load sets in both modes, so its getter skips the Init check and
		/// GetId can read it without parsing the rest of the row.
		/// </summary>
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
		
		private int m_Type;
		public int Type
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}
		
		/// <summary>
		/// RewardList[i] and ParamList[i] form a pair taken from columns 2+2i and 3+2i; for i = 1
		/// that is columns 4 and 5, and both lists end up with four entries.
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
		
		private List<int> m_ParamList = new List<int>();
		public List<int> ParamList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ParamList;
			}
			set
			{
				m_ParamList = value;
			}
		}
		
		private int m_Rate;
		public int Rate
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Rate;
			}
			set
			{
				m_Rate = value;
			}
		}
		
		private int m_RankMin;
		public int RankMin
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RankMin;
			}
			set
			{
				m_RankMin = value;
			}
		}
		
		private int m_RankMax;
		public int RankMax
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_RankMax;
			}
			set
			{
				m_RankMax = value;
			}
		}
		
		private int m_MailId;
		public int MailId
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_MailId;
			}
			set
			{
				m_MailId = value;
			}
		}
		
		private int m_Group;
		public int Group
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Group;
			}
			set
			{
				m_Group = value;
			}
		}
		
		private string dataRow = string.Empty;
		/// <summary>
		/// mIsInit gates every lazy getter; once a full parse in Load or Init sets it, Init is not
		/// called again.
		/// </summary>
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab, e.g. "31\t2\t..." gives 31; a row with
				// no tab makes IndexOf return -1 and Substring throw ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split(new char[]{'\t'});
		
				// ID
				m_ID = int.Parse(values[ 0 ]);
				// 排行榜类型
				m_Type = int.Parse(values[ 1 ]);
				// 道具id1
				m_RewardList.Add(int.Parse(values[ 2 ]));
				// 道具数量1
				m_ParamList.Add(int.Parse(values[ 3 ]));
				// 道具id2
				m_RewardList.Add(int.Parse(values[ 4 ]));
				// 道具数量2
				m_ParamList.Add(int.Parse(values[ 5 ]));
				// 道具id3
				m_RewardList.Add(int.Parse(values[ 6 ]));
				// 道具数量3
				m_ParamList.Add(int.Parse(values[ 7 ]));
				// 道具id4
				m_RewardList.Add(int.Parse(values[ 8 ]));
				// 道具数量4
				m_ParamList.Add(int.Parse(values[ 9 ]));
				// 概率
				m_Rate = int.Parse(values[ 10 ]);
				// 排名最小值
				m_RankMin = int.Parse(values[ 11 ]);
				// 排名最大值
				m_RankMax = int.Parse(values[ 12 ]);
				// 邮件id
				m_MailId = int.Parse(values[ 13 ]);
				// 特殊组ID
				m_Group = int.Parse(values[ 14 ]);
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
		
			// 排行榜类型
			m_Type = int.Parse(values[ 1 ]);
			// 道具id1
			m_RewardList.Add(int.Parse(values[ 2 ]));
			// 道具数量1
			m_ParamList.Add(int.Parse(values[ 3 ]));
			// 道具id2
			m_RewardList.Add(int.Parse(values[ 4 ]));
			// 道具数量2
			m_ParamList.Add(int.Parse(values[ 5 ]));
			// 道具id3
			m_RewardList.Add(int.Parse(values[ 6 ]));
			// 道具数量3
			m_ParamList.Add(int.Parse(values[ 7 ]));
			// 道具id4
			m_RewardList.Add(int.Parse(values[ 8 ]));
			// 道具数量4
			m_ParamList.Add(int.Parse(values[ 9 ]));
			// 概率
			m_Rate = int.Parse(values[ 10 ]);
			// 排名最小值
			m_RankMin = int.Parse(values[ 11 ]);
			// 排名最大值
			m_RankMax = int.Parse(values[ 12 ]);
			// 邮件id
			m_MailId = int.Parse(values[ 13 ]);
			// 特殊组ID
			m_Group = int.Parse(values[ 14 ]);
			mIsInit = true;
			// The raw text is no longer needed once every column is in its field, so it is
			// released here.
			dataRow = string.Empty;
		}
	}
		
	public class Tab_XingYuPaiHangProvider : DataInstance<Tab_XingYuPaiHang>
	{
	
	}
}
