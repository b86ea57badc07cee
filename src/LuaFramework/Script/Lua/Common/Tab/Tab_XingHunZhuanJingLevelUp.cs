/*
 * Maps one row of the 星魂专精 level-up table to an ID, a currency type and a cost, read from columns
 * 0, 1 and 2 of a tab-separated line. With DataProvider.IsDelayLoad set, Load stores the line and
 * parses only the ID. The first read of MoneyType or MoneyCost then runs Init to parse the other
 * two columns and clear the stored line.
 */
namespace Shark 
{
	public class Tab_XingHunZhuanJingLevelUp : IDataUnit
	{
		//ID
    	private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set{ m_ID = value;}
		}
		
		//升级【货币类型】
    	private int m_MoneyType;
		public int MoneyType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MoneyType; 
			    }
			set{ m_MoneyType = value;}
		}
		
		//升级【货币消耗】
    	private int m_MoneyCost;
		public int MoneyCost
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MoneyCost; 
			    }
			set{ m_MoneyCost = value;}
		}

		
		private string dataRow = string.Empty;
		private bool   mIsInit = false;
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        m_ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_ID = int.Parse(proto[0]);
				 m_MoneyType = int.Parse(proto[1]);
				 // Both int.Parse calls use the current culture and throw on empty or non-numeric
				 // cells.
				 m_MoneyCost = int.Parse(proto[2]);
		        mIsInit = true;
		    }
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_MoneyType = int.Parse(proto[1]);
				 m_MoneyCost = int.Parse(proto[2]);
		    mIsInit = true;
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星魂专精-升级
	 * 
	 * 
	 * */
	
	public class Tab_XingHunZhuanJingLevelUpProvider : DataInstance<Tab_XingHunZhuanJingLevelUp>
	{
	}
}
