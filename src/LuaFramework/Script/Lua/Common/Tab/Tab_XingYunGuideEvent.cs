/*
 * Holds one 星运 celestial event row of 22 tab-separated columns keyed by EventId, with fields for
 * description, drop item, weight, level or rank limits, luck factors, prompt ids and a welfare
 * link. Load parses all columns unless DataProvider.IsDelayLoad is set. Then it keeps the raw row,
 * parses only EventId, and the first read of any other property calls Init. Init parses columns 1
 * to 21, sets mIsInit and clears the row. Load must come before any getter, because Init reads the
 * row that Load stores.
 */
namespace Shark 
{
	public class Tab_XingYunGuideEvent : IDataUnit
	{
		//事件ID
    	private int m_EventId;
		public int EventId
		{
			get { return m_EventId; }
			set{ m_EventId = value;}
		}
		
		//事件描述ID
    	private int m_EventDescId;
		public int EventDescId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_EventDescId; 
			    }
			set{ m_EventDescId = value;}
		}
		
		//决定星象分析
    	private int m_Type;
		public int Type
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_Type; 
			    }
			set{ m_Type = value;}
		}
		
		//事件触发可能掉落固定道具id
    	private int m_ExtraDropItemId;
		public int ExtraDropItemId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_ExtraDropItemId; 
			    }
			set{ m_ExtraDropItemId = value;}
		}
		
		//事件触发可能掉落固定道具的名称
    	private string m_ExtraDropItemName;
		/// <summary>
		/// Copied verbatim from column 4. Split never yields null, so after loading this is at
		/// worst an empty string.
		/// </summary>
		public string ExtraDropItemName
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_ExtraDropItemName; 
			    }
			set{ m_ExtraDropItemName = value;}
		}
		
		//级别：0普通，1中级，2高级，3特殊
    	private int m_EvaLevel;
		public int EvaLevel
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_EvaLevel; 
			    }
			set{ m_EvaLevel = value;}
		}
		
		//是否显示提示
    	private bool m_IsShowPrompt;
		/// <summary>
		/// Column 6 counts as true only when it reads "true" in any letter case. "1", "yes" or an
		/// empty cell all give false, and unlike the int columns this one never throws.
		/// </summary>
		public bool IsShowPrompt
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_IsShowPrompt; 
			    }
			set{ m_IsShowPrompt = value;}
		}
		
		//出现概率，用于计算
    	private int m_Weights;
		/// <summary>
		/// Raw integer weight from column 7, stored without any range check.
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
		
		//0表示任何玩家，1表示区间，2表示高于下阈，3表示低于上阈,4排名限制
    	private int m_LevelLimitType;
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
		
		//吉凶概率增加因子
    	private int m_AddFactor;
		public int AddFactor
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_AddFactor; 
			    }
			set{ m_AddFactor = value;}
		}
		
		//运势界限限值
    	private int m_MaxFortune;
		/// <summary>
		/// Columns 13 and 14 are parsed independently; nothing here checks how MaxFortune relates
		/// to MinFortune.
		/// </summary>
		public int MaxFortune
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MaxFortune; 
			    }
			set{ m_MaxFortune = value;}
		}
		
		//运势界限限值的绝对值
    	private int m_MinFortune;
		public int MinFortune
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MinFortune; 
			    }
			set{ m_MinFortune = value;}
		}
		
		//运势界限下吉凶概率调整系数
    	private int m_MaxAddProportion;
		public int MaxAddProportion
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MaxAddProportion; 
			    }
			set{ m_MaxAddProportion = value;}
		}
		
		//该类占卜下发生星象概率
    	private int m_TriggerProbability;
		public int TriggerProbability
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_TriggerProbability; 
			    }
			set{ m_TriggerProbability = value;}
		}
		
		//事件触发类型：0：预知saystring表显示
    	private int m_EventTriggerType;
		public int EventTriggerType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_EventTriggerType; 
			    }
			set{ m_EventTriggerType = value;}
		}
		
		//此属性表现物理客户端的系统世界提示的数值，根据其文本类型，客户端不同，此表数据为客户端参数，取值IDpromptstring
    	private int m_SystemBroadCastId;
		public int SystemBroadCastId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_SystemBroadCastId; 
			    }
			set{ m_SystemBroadCastId = value;}
		}
		
		//系统提示id存放promptstring
    	private int m_WorldServerType;
		public int WorldServerType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_WorldServerType; 
			    }
			set{ m_WorldServerType = value;}
		}
		
		//比较玩家上次占卜结果吉凶后增减万分比数值
    	private int m_LastRetRatio;
		/// <summary>
		/// Per the column note this is a per-ten-thousand ratio, so 500 means 5 percent. It is kept
		/// as the raw int with no scaling applied here.
		/// </summary>
		public int LastRetRatio
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_LastRetRatio; 
			    }
			set{ m_LastRetRatio = value;}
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

		
		private string dataRow = string.Empty;
		private bool   mIsInit = false;
		/// <summary>
		/// Needs at least 22 tab-separated columns. int.Parse throws on empty cells in every column
		/// except column 6, which is a text comparison.
		/// </summary>
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        m_EventId = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_EventId = int.Parse(proto[0]);
				 m_EventDescId = int.Parse(proto[1]);
				 m_Type = int.Parse(proto[2]);
				 m_ExtraDropItemId = int.Parse(proto[3]);
				 m_ExtraDropItemName = (proto[4]);
				 m_EvaLevel = int.Parse(proto[5]);
				 // Uppercasing before the comparison makes "True", "TRUE" and "true" all match.
				 m_IsShowPrompt = 
				proto[6].ToUpper().Equals("TRUE") ? true : false;
				 m_Weights = int.Parse(proto[7]);
				 m_LevelLimitType = int.Parse(proto[8]);
				 m_MinLevelLimit = int.Parse(proto[9]);
				 m_MaxLevelLimit = int.Parse(proto[10]);
				 m_RankLimit = int.Parse(proto[11]);
				 m_AddFactor = int.Parse(proto[12]);
				 m_MaxFortune = int.Parse(proto[13]);
				 m_MinFortune = int.Parse(proto[14]);
				 m_MaxAddProportion = int.Parse(proto[15]);
				 m_TriggerProbability = int.Parse(proto[16]);
				 m_EventTriggerType = int.Parse(proto[17]);
				 m_SystemBroadCastId = int.Parse(proto[18]);
				 m_WorldServerType = int.Parse(proto[19]);
				 m_LastRetRatio = int.Parse(proto[20]);
				 m_ActivityBaseId = int.Parse(proto[21]);
		        mIsInit = true;
		    }
		}
		
		/// <summary>
		/// Returns EventId without touching mIsInit, since the delayed Load has already parsed it.
		/// </summary>
		public int GetId()
		{
			return EventId;
		}
		
		/// <summary>
		/// If no Load ran first, dataRow is empty, Split returns one empty element, and proto[1]
		/// throws IndexOutOfRangeException.
		/// </summary>
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_EventDescId = int.Parse(proto[1]);
				 m_Type = int.Parse(proto[2]);
				 m_ExtraDropItemId = int.Parse(proto[3]);
				 m_ExtraDropItemName = (proto[4]);
				 m_EvaLevel = int.Parse(proto[5]);
				 m_IsShowPrompt = 
				proto[6].ToUpper().Equals("TRUE") ? true : false;
				 m_Weights = int.Parse(proto[7]);
				 m_LevelLimitType = int.Parse(proto[8]);
				 m_MinLevelLimit = int.Parse(proto[9]);
				 m_MaxLevelLimit = int.Parse(proto[10]);
				 m_RankLimit = int.Parse(proto[11]);
				 m_AddFactor = int.Parse(proto[12]);
				 m_MaxFortune = int.Parse(proto[13]);
				 m_MinFortune = int.Parse(proto[14]);
				 m_MaxAddProportion = int.Parse(proto[15]);
				 m_TriggerProbability = int.Parse(proto[16]);
				 m_EventTriggerType = int.Parse(proto[17]);
				 m_SystemBroadCastId = int.Parse(proto[18]);
				 m_WorldServerType = int.Parse(proto[19]);
				 m_LastRetRatio = int.Parse(proto[20]);
				 m_ActivityBaseId = int.Parse(proto[21]);
		    mIsInit = true;
		    // Releases the row text; mIsInit stops any getter from calling Init again on the
		    // now-empty string.
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星运-星象事件表
	 * 
	 * 
	 * */
	
	public class Tab_XingYunGuideEventProvider : DataInstance<Tab_XingYunGuideEvent>
	{
	}
}
