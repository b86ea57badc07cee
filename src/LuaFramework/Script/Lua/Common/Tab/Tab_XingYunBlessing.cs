/*
 * Parses one row of the 星运 welfare table into typed fields keyed by EventId: 14 tab-separated
 * columns covering display type, reward, buff, weight and level or rank limits. Load fills
 * everything at once unless DataProvider.IsDelayLoad is set. In that case it keeps the row, parses
 * only the leading EventId and lets each other getter call Init on its first read. Init parses
 * columns 1 to 13, sets mIsInit and empties the kept row, so it runs at most once per object.
 */
using System.Globalization;
namespace Shark 
{
	public class Tab_XingYunBlessing : IDataUnit
	{
		//福利事件ID
    	private int m_EventId;
		public int EventId
		{
			get { return m_EventId; }
			set{ m_EventId = value;}
		}
		
		//福利类型，0收获图标显示，1预知图标显示，2离线图标显示
    	private int m_BlessType;
		/// <summary>
		/// The number is stored unchecked, so values other than 0, 1 and 2 pass through as they
		/// are.
		/// </summary>
		public int BlessType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_BlessType; 
			    }
			set{ m_BlessType = value;}
		}
		
		//奖励ID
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
		
		//奖励数量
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
		
		//占位不填
    	private int m_SpecialEventType;
		public int SpecialEventType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_SpecialEventType; 
			    }
			set{ m_SpecialEventType = value;}
		}
		
		//占位不填
    	private float m_SpecialEventParam;
		/// <summary>
		/// The only float column in this table, parsed with the invariant culture so a decimal
		/// point is read the same on every locale.
		/// </summary>
		public float SpecialEventParam
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_SpecialEventParam; 
			    }
			set{ m_SpecialEventParam = value;}
		}
		
		//BuffID
    	private int m_BuffID;
		public int BuffID
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_BuffID; 
			    }
			set{ m_BuffID = value;}
		}
		
		//Buff描述
    	private int m_BufDescId;
		public int BufDescId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_BufDescId; 
			    }
			set{ m_BufDescId = value;}
		}
		
		//出现概率控制参数
    	private int m_EventWeights;
		/// <summary>
		/// Stored as the raw integer from column 8; no normalising or range check happens here.
		/// </summary>
		public int EventWeights
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_EventWeights; 
			    }
			set{ m_EventWeights = value;}
		}
		
		//0表示任何玩家，1表示区间，2表示高于下阈，3表示低于上阈,4排名限制
    	private int m_LevelLimitType;
		/// <summary>
		/// Tells which limit fields apply: type 1 uses MinLevelLimit and MaxLevelLimit, 2 only
		/// MinLevelLimit, 3 only MaxLevelLimit, and 4 RankLimit.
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
		
		//对应的福利id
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
		/// Needs at least 14 columns and ignores any extra ones; a short row throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        // Only the text before the first tab is parsed here; the rest waits for Init.
		        m_EventId = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_EventId = int.Parse(proto[0]);
				 m_BlessType = int.Parse(proto[1]);
				 m_RewardID = int.Parse(proto[2]);
				 m_RewardNum = int.Parse(proto[3]);
				 m_SpecialEventType = int.Parse(proto[4]);
				 m_SpecialEventParam = float.Parse(proto[5], CultureInfo.InvariantCulture);
				 m_BuffID = int.Parse(proto[6]);
				 m_BufDescId = int.Parse(proto[7]);
				 m_EventWeights = int.Parse(proto[8]);
				 m_LevelLimitType = int.Parse(proto[9]);
				 m_MinLevelLimit = int.Parse(proto[10]);
				 m_MaxLevelLimit = int.Parse(proto[11]);
				 m_RankLimit = int.Parse(proto[12]);
				 m_ActivityBaseId = int.Parse(proto[13]);
		        mIsInit = true;
		    }
		}
		
		/// <summary>
		/// Returns EventId, which Load sets in both modes, so this never parses the rest of the
		/// row.
		/// </summary>
		public int GetId()
		{
			return EventId;
		}
		
		/// <summary>
		/// Mirrors the eager branch of Load from column 1 on; a column added to one must be added
		/// to the other at the same index.
		/// </summary>
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_BlessType = int.Parse(proto[1]);
				 m_RewardID = int.Parse(proto[2]);
				 m_RewardNum = int.Parse(proto[3]);
				 m_SpecialEventType = int.Parse(proto[4]);
				 m_SpecialEventParam = float.Parse(proto[5], CultureInfo.InvariantCulture);
				 m_BuffID = int.Parse(proto[6]);
				 m_BufDescId = int.Parse(proto[7]);
				 m_EventWeights = int.Parse(proto[8]);
				 m_LevelLimitType = int.Parse(proto[9]);
				 m_MinLevelLimit = int.Parse(proto[10]);
				 m_MaxLevelLimit = int.Parse(proto[11]);
				 m_RankLimit = int.Parse(proto[12]);
				 m_ActivityBaseId = int.Parse(proto[13]);
		    mIsInit = true;
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星运-福利表
	 * 
	 * 
	 * */
	
	public class Tab_XingYunBlessingProvider : DataInstance<Tab_XingYunBlessing>
	{
	}
}
