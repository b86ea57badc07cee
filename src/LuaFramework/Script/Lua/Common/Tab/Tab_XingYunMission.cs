/*
 * Turns one 13-column tab-separated row of the 星运 mission table into typed fields keyed by
 * MissionID: description id, type, target count, reward, level or rank limits, weight, welfare id
 * and event type. Load parses every column at once or, with DataProvider.IsDelayLoad set, stores
 * the row and parses only MissionID, deferring the rest to Init. Each non-key getter checks
 * mIsInit and calls Init on first use. Init parses columns 1 to 12, sets the flag and clears the
 * stored row.
 */
namespace Shark 
{
	public class Tab_XingYunMission : IDataUnit
	{
		//任务ID
    	private int m_MissionID;
		public int MissionID
		{
			get { return m_MissionID; }
			set{ m_MissionID = value;}
		}
		
		//任务描述
    	private int m_MissionDesc;
		/// <summary>
		/// Column 1 is parsed with int.Parse, so the cell must hold a number, not text, or
		/// FormatException is thrown.
		/// </summary>
		public int MissionDesc
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MissionDesc; 
			    }
			set{ m_MissionDesc = value;}
		}
		
		//任务类型
    	private int m_MissionType;
		public int MissionType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MissionType; 
			    }
			set{ m_MissionType = value;}
		}
		
		//任务目标完成数量
    	private int m_MissionTargetNum;
		public int MissionTargetNum
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MissionTargetNum; 
			    }
			set{ m_MissionTargetNum = value;}
		}
		
		//相关奖励ID
    	private int m_RewardID;
		public int RewardID
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_RewardID; 
			    }
			set{ m_RewardID = value;}
		}
		
		//奖励运数量
    	private int m_RewardNum;
		public int RewardNum
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_RewardNum; 
			    }
			set{ m_RewardNum = value;}
		}
		
		//0表示任何玩家，1表示区间，2表示高于下阈，3表示低于上阈,4排名限制
    	private int m_LevelLimitType;
		/// <summary>
		/// Chooses which of the three limit fields below apply; nothing here validates the value,
		/// so numbers outside 0 to 4 are stored unchanged.
		/// </summary>
		public int LevelLimitType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_LevelLimitType; 
			    }
			set{ m_LevelLimitType = value;}
		}
		
		//事件下阈
    	private int m_MinLevelLimit;
		public int MinLevelLimit
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MinLevelLimit; 
			    }
			set{ m_MinLevelLimit = value;}
		}
		
		//事件上阈
    	private int m_MaxLevelLimit;
		public int MaxLevelLimit
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MaxLevelLimit; 
			    }
			set{ m_MaxLevelLimit = value;}
		}
		
		//排名限制
    	private int m_RankLimit;
		public int RankLimit
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_RankLimit; 
			    }
			set{ m_RankLimit = value;}
		}
		
		//出现概率，用于计算
    	private int m_Weights;
		/// <summary>
		/// Column 10 comes after the limit columns here, whereas in the welfare table the weight
		/// precedes them. Keep Load and Init aligned to this order.
		/// </summary>
		public int Weights
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_Weights; 
			    }
			set{ m_Weights = value;}
		}
		
		//福利ID
    	private int m_ActivityBaseId;
		public int ActivityBaseId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_ActivityBaseId; 
			    }
			set{ m_ActivityBaseId = value;}
		}
		
		//事件类型
    	private int m_EventType;
		public int EventType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_EventType; 
			    }
			set{ m_EventType = value;}
		}

		
		private string dataRow = string.Empty;
		private bool   mIsInit = false;
		/// <summary>
		/// Needs at least 13 columns. In delayed mode, a row with no tab makes Substring throw
		/// because IndexOf returns -1.
		/// </summary>
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        m_MissionID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_MissionID = int.Parse(proto[0]);
				 m_MissionDesc = int.Parse(proto[1]);
				 m_MissionType = int.Parse(proto[2]);
				 m_MissionTargetNum = int.Parse(proto[3]);
				 m_RewardID = int.Parse(proto[4]);
				 m_RewardNum = int.Parse(proto[5]);
				 m_LevelLimitType = int.Parse(proto[6]);
				 m_MinLevelLimit = int.Parse(proto[7]);
				 m_MaxLevelLimit = int.Parse(proto[8]);
				 m_RankLimit = int.Parse(proto[9]);
				 m_Weights = int.Parse(proto[10]);
				 m_ActivityBaseId = int.Parse(proto[11]);
				 m_EventType = int.Parse(proto[12]);
		        mIsInit = true;
		    }
		}
		
		/// <summary>
		/// Reads MissionID directly, so lookups by key never force the lazy parse.
		/// </summary>
		public int GetId()
		{
			return MissionID;
		}
		
		/// <summary>
		/// Uses the same column indices as the eager branch of Load, minus column 0; edits to one
		/// set of assignments must be copied to the other.
		/// </summary>
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_MissionDesc = int.Parse(proto[1]);
				 m_MissionType = int.Parse(proto[2]);
				 m_MissionTargetNum = int.Parse(proto[3]);
				 m_RewardID = int.Parse(proto[4]);
				 m_RewardNum = int.Parse(proto[5]);
				 m_LevelLimitType = int.Parse(proto[6]);
				 m_MinLevelLimit = int.Parse(proto[7]);
				 m_MaxLevelLimit = int.Parse(proto[8]);
				 m_RankLimit = int.Parse(proto[9]);
				 m_Weights = int.Parse(proto[10]);
				 m_ActivityBaseId = int.Parse(proto[11]);
				 m_EventType = int.Parse(proto[12]);
		    mIsInit = true;
		    // Clearing dataRow after parsing frees the text, and with mIsInit true, later getters
		    // never reach Init.
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星运-星运任务
	 * 
	 * 
	 * */
	
	public class Tab_XingYunMissionProvider : DataInstance<Tab_XingYunMission>
	{
	}
}
