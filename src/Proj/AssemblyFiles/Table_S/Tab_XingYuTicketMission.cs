/*
 * Describes one mission row from a tab-separated config table: description, type, UI target and
 * count, a stage count, ten stage value/reward pairs, MIssionType, a priority weight and a show
 * value. Load parses all 29 columns at once, or under DataProvider.IsDelayLoad stores the raw row
 * and parses only the ID. Any other getter then calls Init on first use, which parses columns 1 to
 * 28, sets mIsInit and clears the stored row. Tab_XingYuTicketMissionProvider binds the type to
 * DataInstance without adding members.
 */
using System;
using System.Collections.Generic;

namespace  Shark
{
		/**
		* parent   : config database
		* type     : client
		*/
	public class Tab_XingYuTicketMission : IDataUnit
	{
		
		/// <summary>
		/// Load sets ID in both modes, so this getter needs no Init check and GetId returns it
		/// without parsing the row.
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
		
		private int m_UI;
		public int UI
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_UI;
			}
			set
			{
				m_UI = value;
			}
		}
		
		private int m_UiNum;
		public int UiNum
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_UiNum;
			}
			set
			{
				m_UiNum = value;
			}
		}
		
		/// <summary>
		/// StageCount is read from column 5 on its own; the stage lists always receive ten entries
		/// each, whatever this value is.
		/// </summary>
		private int m_StageCount;
		public int StageCount
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_StageCount;
			}
			set
			{
				m_StageCount = value;
			}
		}
		
		/// <summary>
		/// StageList[i] and StageRewardList[i] pair columns 6+2i and 7+2i for i from 0 to 9; stage
		/// 3 (i = 2) reads columns 10 and 11, and stage 10 reads columns 24 and 25.
		/// </summary>
		private List<int> m_StageList = new List<int>();
		public List<int> StageList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_StageList;
			}
			set
			{
				m_StageList = value;
			}
		}
		
		private List<int> m_StageRewardList = new List<int>();
		public List<int> StageRewardList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_StageRewardList;
			}
			set
			{
				m_StageRewardList = value;
			}
		}
		
		private int m_MIssionType;
		public int MIssionType
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_MIssionType;
			}
			set
			{
				m_MIssionType = value;
			}
		}
		
		private int m_Weight;
		public int Weight
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Weight;
			}
			set
			{
				m_Weight = value;
			}
		}
		
		private int m_Show;
		public int Show
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Show;
			}
			set
			{
				m_Show = value;
			}
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row without a tab makes IndexOf return -1, and Substring then throws
				// ArgumentOutOfRangeException before the ID is set.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split(new char[]{'\t'});
		
				// id
				m_ID = int.Parse(values[ 0 ]);
				// 描述
				m_MissionDesc = values[ 1 ];
				// 任务类型
				m_Type = int.Parse(values[ 2 ]);
				// UI 界面
				m_UI = int.Parse(values[ 3 ]);
				// UI界面数量
				m_UiNum = int.Parse(values[ 4 ]);
				// 阶梯数值组
				m_StageCount = int.Parse(values[ 5 ]);
				// 阶段1数值
				m_StageList.Add(int.Parse(values[ 6 ]));
				// 阶段1奖励
				m_StageRewardList.Add(int.Parse(values[ 7 ]));
				// 阶段2数值
				m_StageList.Add(int.Parse(values[ 8 ]));
				// 阶段2奖励
				m_StageRewardList.Add(int.Parse(values[ 9 ]));
				// 阶段3数值
				m_StageList.Add(int.Parse(values[ 10 ]));
				// 阶段3奖励
				m_StageRewardList.Add(int.Parse(values[ 11 ]));
				// 阶段4数值
				m_StageList.Add(int.Parse(values[ 12 ]));
				// 阶段4奖励
				m_StageRewardList.Add(int.Parse(values[ 13 ]));
				// 阶段5数值
				m_StageList.Add(int.Parse(values[ 14 ]));
				// 阶段5奖励
				m_StageRewardList.Add(int.Parse(values[ 15 ]));
				// 阶段6数值
				m_StageList.Add(int.Parse(values[ 16 ]));
				// 阶段6奖励
				m_StageRewardList.Add(int.Parse(values[ 17 ]));
				// 阶段7数值
				m_StageList.Add(int.Parse(values[ 18 ]));
				// 阶段7奖励
				m_StageRewardList.Add(int.Parse(values[ 19 ]));
				// 阶段8数值
				m_StageList.Add(int.Parse(values[ 20 ]));
				// 阶段8奖励
				m_StageRewardList.Add(int.Parse(values[ 21 ]));
				// 阶段9数值
				m_StageList.Add(int.Parse(values[ 22 ]));
				// 阶段9奖励
				m_StageRewardList.Add(int.Parse(values[ 23 ]));
				// 阶段10数值
				m_StageList.Add(int.Parse(values[ 24 ]));
				// 阶段10奖励
				m_StageRewardList.Add(int.Parse(values[ 25 ]));
				// 主页面出现概率
				m_MIssionType = int.Parse(values[ 26 ]);
				// 成就任务入库优先级，值越大，优先级越高
				m_Weight = int.Parse(values[ 27 ]);
				// Column 28 is the last one read, so every row must have at least 29 tab-separated
				// fields or indexing throws IndexOutOfRangeException.
				m_Show = int.Parse(values[ 28 ]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			// Split keeps empty entries, so column indices here match Load's exactly; an empty
			// numeric field makes int.Parse throw FormatException and leaves mIsInit false.
			string[] values = dataRow.Split(new char[]{'\t'});
		
			// 描述
			m_MissionDesc = values[ 1 ];
			// 任务类型
			m_Type = int.Parse(values[ 2 ]);
			// UI 界面
			m_UI = int.Parse(values[ 3 ]);
			// UI界面数量
			m_UiNum = int.Parse(values[ 4 ]);
			// 阶梯数值组
			m_StageCount = int.Parse(values[ 5 ]);
			// 阶段1数值
			m_StageList.Add(int.Parse(values[ 6 ]));
			// 阶段1奖励
			m_StageRewardList.Add(int.Parse(values[ 7 ]));
			// 阶段2数值
			m_StageList.Add(int.Parse(values[ 8 ]));
			// 阶段2奖励
			m_StageRewardList.Add(int.Parse(values[ 9 ]));
			// 阶段3数值
			m_StageList.Add(int.Parse(values[ 10 ]));
			// 阶段3奖励
			m_StageRewardList.Add(int.Parse(values[ 11 ]));
			// 阶段4数值
			m_StageList.Add(int.Parse(values[ 12 ]));
			// 阶段4奖励
			m_StageRewardList.Add(int.Parse(values[ 13 ]));
			// 阶段5数值
			m_StageList.Add(int.Parse(values[ 14 ]));
			// 阶段5奖励
			m_StageRewardList.Add(int.Parse(values[ 15 ]));
			// 阶段6数值
			m_StageList.Add(int.Parse(values[ 16 ]));
			// 阶段6奖励
			m_StageRewardList.Add(int.Parse(values[ 17 ]));
			// 阶段7数值
			m_StageList.Add(int.Parse(values[ 18 ]));
			// 阶段7奖励
			m_StageRewardList.Add(int.Parse(values[ 19 ]));
			// 阶段8数值
			m_StageList.Add(int.Parse(values[ 20 ]));
			// 阶段8奖励
			m_StageRewardList.Add(int.Parse(values[ 21 ]));
			// 阶段9数值
			m_StageList.Add(int.Parse(values[ 22 ]));
			// 阶段9奖励
			m_StageRewardList.Add(int.Parse(values[ 23 ]));
			// 阶段10数值
			m_StageList.Add(int.Parse(values[ 24 ]));
			// 阶段10奖励
			m_StageRewardList.Add(int.Parse(values[ 25 ]));
			// 主页面出现概率
			m_MIssionType = int.Parse(values[ 26 ]);
			// 成就任务入库优先级，值越大，优先级越高
			m_Weight = int.Parse(values[ 27 ]);
			m_Show = int.Parse(values[ 28 ]);
			mIsInit = true;
			// Clearing the stored row after a full parse releases the raw text, while mIsInit
			// stays true so later getters skip Init.
			dataRow = string.Empty;
		}
	}
		
	public class Tab_XingYuTicketMissionProvider : DataInstance<Tab_XingYuTicketMission>
	{
	
	}
}
