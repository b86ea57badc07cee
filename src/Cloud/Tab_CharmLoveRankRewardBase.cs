/*
 * Turns one tab-separated row of 29 cells into a record of goals, a label, reward IDs with names
 * and counts, a bind flag and an activity type. A provider class derived from DataInstance carries
 * no members of its own. Load either parses the whole row or, when DataProvider.IsDelayLoad is
 * set, stores it and reads only the ID before the first tab. In delayed mode, the first getter
 * other than ID calls Init to parse the rest, set mIsInit and drop the stored text. Several lists
 * are filled side by side, so equal indexes belong to the same reward.
 */
using System.Collections.Generic;

namespace Shark
{
	#region Tab_CharmLoveRankRewardBase
	/// <summary>
	/// 情花魅力值排行榜条件与奖励
	/// </summary>
	public class Tab_CharmLoveRankRewardBase : IDataUnit
	{
		/// <summary>
		/// 构造数据
		/// </summary>
		string dataRow = string.Empty;

		/// <summary>
		/// 是否初始化
		/// </summary>
		bool mIsInit = false;

		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_CharmLoveRankRewardBase(){}
		#region Reference	

		#endregion


		#region Field

		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 序章期的门派索引
		/// </summary>
		private List<int> m_GoalList = new List<int>();

		/// <summary>
		/// 前端显示的结果名称
		/// </summary>
		private string m_Label;

		/// <summary>
		/// 序章期物品奖励ID
		/// </summary>
		private List<int> m_RewardByJobList = new List<int>();

		/// <summary>
		/// 序章期物品奖励名称
		/// </summary>
		private List<string> m_RewardByJobNameList = new List<string>();

		/// <summary>
		/// 物品奖励奖励ID
		/// </summary>
		private List<int> m_RewardList = new List<int>();

		/// <summary>
		/// 物品奖励数量
		/// </summary>
		private List<int> m_RewardNumList = new List<int>();

		/// <summary>
		/// 物品奖励奖励名称
		/// </summary>
		private List<string> m_RewardNameList = new List<string>();

		/// <summary>
		/// 绑定,0为不绑定，1为绑定
		/// </summary>
		private bool m_IsBind;

		/// <summary>
		/// 情花活动类型，TYPE1是Type的预留，允许后期增加活动
		/// </summary>
		private int m_ActivityType;
		#endregion

		#region Property		
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			// No Init call, because Load parses the ID in both modes; GetId relies on this.
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		
		/// <summary>
		/// 序章期的门派索引
		/// </summary>
		public List<int> GoalList
		{
			get
			{
				// In delayed mode the first getter to run parses every column at once, not only
				// this one.
				if (!mIsInit) Init();
				return m_GoalList; 
			}
			// The getters return these live lists, so replacing or changing one list alone can
			// leave its index partners out of step.
			set{ m_GoalList = value; }
		}
		
		/// <summary>
		/// 前端显示的结果名称
		/// </summary>
		public string Label
		{
			get
			{
				if (!mIsInit) Init();
				return m_Label; 
			}
			set{ m_Label = value; }
		}
		
		/// <summary>
		/// 序章期物品奖励ID
		/// </summary>
		public List<int> RewardByJobList
		{
			get
			{
				if (!mIsInit) Init();
				return m_RewardByJobList; 
			}
			set{ m_RewardByJobList = value; }
		}
		
		/// <summary>
		/// 序章期物品奖励名称
		/// </summary>
		public List<string> RewardByJobNameList
		{
			get
			{
				if (!mIsInit) Init();
				return m_RewardByJobNameList; 
			}
			set{ m_RewardByJobNameList = value; }
		}
		
		/// <summary>
		/// 物品奖励奖励ID
		/// </summary>
		public List<int> RewardList
		{
			get
			{
				if (!mIsInit) Init();
				return m_RewardList; 
			}
			set{ m_RewardList = value; }
		}
		
		/// <summary>
		/// 物品奖励数量
		/// </summary>
		public List<int> RewardNumList
		{
			get
			{
				if (!mIsInit) Init();
				return m_RewardNumList; 
			}
			set{ m_RewardNumList = value; }
		}
		
		/// <summary>
		/// 物品奖励奖励名称
		/// </summary>
		public List<string> RewardNameList
		{
			get
			{
				if (!mIsInit) Init();
				return m_RewardNameList; 
			}
			set{ m_RewardNameList = value; }
		}
		
		/// <summary>
		/// 绑定,0为不绑定，1为绑定
		/// </summary>
		public bool IsBind
		{
			get
			{
				if (!mIsInit) Init();
				return m_IsBind; 
			}
			set{ m_IsBind = value; }
		}
		
		/// <summary>
		/// 情花活动类型，TYPE1是Type的预留，允许后期增加活动
		/// </summary>
		public int ActivityType
		{
			get
			{
				if (!mIsInit) Init();
				return m_ActivityType; 
			}
			set{ m_ActivityType = value; }
		}
		#endregion

		#region Function
		/// <summary>
		/// 从字符串中加载数据
		/// </summary>
		public void Load(string dataRow)
		{
			// IsDelayLoad decides whether parsing happens now or on the first column read.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "7\t..." gives ID 7. A row without a tab makes IndexOf return -1 and Substring
				// throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));				
			}
			else
			{
				// Needs at least 29 cells (0 to 28). Missing cells throw IndexOutOfRangeException,
				// and empty numeric cells make int.Parse throw FormatException.
				string[] row = dataRow.Split('\t');
				m_ID=int.Parse(row[0]);// ID
				m_GoalList.Add(int.Parse(row[1]));// ID
				m_GoalList.Add(int.Parse(row[2]));// ID
				m_Label=row[3];
				// Columns 4 to 11 alternate reward ID and name, so RewardByJobList[i] and
				// RewardByJobNameList[i] come from cells 4+2i and 5+2i; four pairs in all.
				m_RewardByJobList.Add(int.Parse(row[4]));// ID
				m_RewardByJobNameList.Add(row[5]);
				m_RewardByJobList.Add(int.Parse(row[6]));// ID
				m_RewardByJobNameList.Add(row[7]);
				m_RewardByJobList.Add(int.Parse(row[8]));// ID
				m_RewardByJobNameList.Add(row[9]);
				m_RewardByJobList.Add(int.Parse(row[10]));// ID
				m_RewardByJobNameList.Add(row[11]);
				// Columns 12 to 26 hold five ID, count, name triples. Cells 12, 13 and 14 reading
				// 2001, 3, "Gem" give RewardList[0] = 2001, RewardNumList[0] = 3 and
				// RewardNameList[0] = "Gem".
				m_RewardList.Add(int.Parse(row[12]));// ID
				m_RewardNumList.Add(int.Parse(row[13]));
				m_RewardNameList.Add(row[14]);
				m_RewardList.Add(int.Parse(row[15]));// ID
				m_RewardNumList.Add(int.Parse(row[16]));
				m_RewardNameList.Add(row[17]);
				m_RewardList.Add(int.Parse(row[18]));// ID
				m_RewardNumList.Add(int.Parse(row[19]));
				m_RewardNameList.Add(row[20]);
				m_RewardList.Add(int.Parse(row[21]));// ID
				m_RewardNumList.Add(int.Parse(row[22]));
				m_RewardNameList.Add(row[23]);
				m_RewardList.Add(int.Parse(row[24]));// ID
				m_RewardNumList.Add(int.Parse(row[25]));
				m_RewardNameList.Add(row[26]);
				// Only a cell reading true, in any letter case, gives true. "True" upper-cases to
				// "TRUE", which gives 1 and so true, while any other text, including "1", gives
				// false.
				m_IsBind=(row[27].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				m_ActivityType=int.Parse(row[28]);// 情花活动类型，TYPE1是Type的预留，允许后期增加活动

				// Stops the getters from calling Init, which would otherwise index into an empty
				// dataRow.
				mIsInit = true;
			}
		}

		/// <summary>
		/// 获得ID
		/// </summary>
		public int GetId()
		{
			// Returns the key through ID, which never parses the remaining columns.
			return ID;
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void Init()
		{
			string[] row = dataRow.Split('\t');
			// Same layout as the eager branch of Load from column 1 onward; the two parsers must
			// change together when columns are added.
			m_GoalList.Add(int.Parse(row[1]));// ID
			m_GoalList.Add(int.Parse(row[2]));// ID
			m_Label=row[3];
			m_RewardByJobList.Add(int.Parse(row[4]));// ID
			m_RewardByJobNameList.Add(row[5]);
			m_RewardByJobList.Add(int.Parse(row[6]));// ID
			m_RewardByJobNameList.Add(row[7]);
			m_RewardByJobList.Add(int.Parse(row[8]));// ID
			m_RewardByJobNameList.Add(row[9]);
			m_RewardByJobList.Add(int.Parse(row[10]));// ID
			m_RewardByJobNameList.Add(row[11]);
			m_RewardList.Add(int.Parse(row[12]));// ID
			m_RewardNumList.Add(int.Parse(row[13]));
			m_RewardNameList.Add(row[14]);
			m_RewardList.Add(int.Parse(row[15]));// ID
			m_RewardNumList.Add(int.Parse(row[16]));
			m_RewardNameList.Add(row[17]);
			m_RewardList.Add(int.Parse(row[18]));// ID
			m_RewardNumList.Add(int.Parse(row[19]));
			m_RewardNameList.Add(row[20]);
			m_RewardList.Add(int.Parse(row[21]));// ID
			m_RewardNumList.Add(int.Parse(row[22]));
			m_RewardNameList.Add(row[23]);
			m_RewardList.Add(int.Parse(row[24]));// ID
			m_RewardNumList.Add(int.Parse(row[25]));
			m_RewardNameList.Add(row[26]);
			m_IsBind=(row[27].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			m_ActivityType=int.Parse(row[28]);// 情花活动类型，TYPE1是Type的预留，允许后期增加活动
			// Set last, so a cell that fails to parse leaves mIsInit false and dataRow intact, and
			// the next getter tries again.
			mIsInit = true;
			// Drops the raw text after parsing; mIsInit keeps Init from ever running on the
			// emptied string.
			dataRow = string.Empty;
		}
		#endregion
	}
	#endregion


	#region Tab_CharmLoveRankRewardBaseProvider
	/// <summary>
	/// Tab_CharmLoveRankRewardBase提供者
	/// </summary>
	public class Tab_CharmLoveRankRewardBaseProvider : DataInstance<Tab_CharmLoveRankRewardBase>
	{
		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_CharmLoveRankRewardBaseProvider()
		{}
		#region Function
	
		#endregion
	}
	#endregion

}
