/*
 * Describes one divination option of the 星运 table as eight integers keyed by ExtractId: cost count
 * and currency, luck increments and caps, and a guide count. Load reads a tab-separated row
 * eagerly or, under DataProvider.IsDelayLoad, keeps it and parses only the leading ExtractId. The
 * other getters then call Init once to parse columns 1 to 7 and release the row text.
 */
namespace Shark 
{
	public class Tab_XingYunExtractBase : IDataUnit
	{
		//占卜ID
    	private int m_ExtractId;
		public int ExtractId
		{
			get { return m_ExtractId; }
			set{ m_ExtractId = value;}
		}
		
		//x次1单
    	private int m_ExtraCostTimes;
		/// <summary>
		/// Column 1, parsed as any int, including zero or negative values.
		/// </summary>
		public int ExtraCostTimes
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_ExtraCostTimes; 
			    }
			set{ m_ExtraCostTimes = value;}
		}
		
		//消费货币类型
    	private int m_CostMoneyType;
		public int CostMoneyType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_CostMoneyType; 
			    }
			set{ m_CostMoneyType = value;}
		}
		
		//消费货币数目
    	private int m_CostMoneyCount;
		public int CostMoneyCount
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_CostMoneyCount; 
			    }
			set{ m_CostMoneyCount = value;}
		}
		
		//增加的吉凶概率
    	private int m_AddLuckyValue;
		/// <summary>
		/// Columns 4 and 5 are independent ints; nothing here clamps AddLuckyValue against
		/// MaxLuckyValue.
		/// </summary>
		public int AddLuckyValue
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_AddLuckyValue; 
			    }
			set{ m_AddLuckyValue = value;}
		}
		
		//最大吉凶概率
    	private int m_MaxLuckyValue;
		public int MaxLuckyValue
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MaxLuckyValue; 
			    }
			set{ m_MaxLuckyValue = value;}
		}
		
		//最大总运势累积量
    	private int m_MaxTotalFortune;
		public int MaxTotalFortune
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MaxTotalFortune; 
			    }
			set{ m_MaxTotalFortune = value;}
		}
		
		//抽牌指引的次数
    	private int m_FreeListCount;
		public int FreeListCount
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_FreeListCount; 
			    }
			set{ m_FreeListCount = value;}
		}

		
		private string dataRow = string.Empty;
		private bool   mIsInit = false;
		/// <summary>
		/// Needs eight tab-separated columns. int.Parse throws FormatException on an empty cell, so
		/// every column must hold a number.
		/// </summary>
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        m_ExtractId = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_ExtractId = int.Parse(proto[0]);
				 m_ExtraCostTimes = int.Parse(proto[1]);
				 m_CostMoneyType = int.Parse(proto[2]);
				 m_CostMoneyCount = int.Parse(proto[3]);
				 m_AddLuckyValue = int.Parse(proto[4]);
				 m_MaxLuckyValue = int.Parse(proto[5]);
				 m_MaxTotalFortune = int.Parse(proto[6]);
				 m_FreeListCount = int.Parse(proto[7]);
		        mIsInit = true;
		    }
		}
		
		public int GetId()
		{
			return ExtractId;
		}
		
		/// <summary>
		/// Skips column 0 because the delayed Load has already parsed ExtractId. Afterwards dataRow
		/// is empty and mIsInit is true, so getters return fields directly.
		/// </summary>
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_ExtraCostTimes = int.Parse(proto[1]);
				 m_CostMoneyType = int.Parse(proto[2]);
				 m_CostMoneyCount = int.Parse(proto[3]);
				 m_AddLuckyValue = int.Parse(proto[4]);
				 m_MaxLuckyValue = int.Parse(proto[5]);
				 m_MaxTotalFortune = int.Parse(proto[6]);
				 m_FreeListCount = int.Parse(proto[7]);
		    mIsInit = true;
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星运-星运占卜
	 * 
	 * 
	 * */
	
	public class Tab_XingYunExtractBaseProvider : DataInstance<Tab_XingYunExtractBase>
	{
	}
}
