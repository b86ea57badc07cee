/*
 * Holds one row of the 星魂专精 effect table: an id, a default effect id and nine more effect ids in a
 * list. Load either parses all eleven tab-separated columns or, under DataProvider.IsDelayLoad,
 * keeps the row and parses only the leading id. In that case the getters call Init on first use,
 * which parses columns 1 to 10 and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark 
{
	public class Tab_XingHunZhuanJingEffect : IDataUnit
	{
		//编号
    	private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set{ m_Id = value;}
		}
		
		//默认特效id
    	private int m_DefaultEffectId;
		public int DefaultEffectId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_DefaultEffectId; 
			    }
			set{ m_DefaultEffectId = value;}
		}
		
		//随机特效
    	private List<int> m_EffectList = new List<int>();
		/// <summary>
		/// Holds nine entries once loaded, taken from columns 2 to 10 in order. Init appends to the
		/// existing list, so mIsInit must guard against a second call.
		/// </summary>
		public List<int> EffectList
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_EffectList; 
			    }
			set{ m_EffectList = value;}
		}

		
		private string dataRow = string.Empty;
		private bool   mIsInit = false;
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        // A row without a tab makes IndexOf return -1, and Substring then throws.
		        m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_Id = int.Parse(proto[0]);
				 m_DefaultEffectId = int.Parse(proto[1]);
				 m_EffectList.Add(int.Parse(proto[2]));
		 		 m_EffectList.Add(int.Parse(proto[3]));
		 		 m_EffectList.Add(int.Parse(proto[4]));
		 		 m_EffectList.Add(int.Parse(proto[5]));
		 		 m_EffectList.Add(int.Parse(proto[6]));
		 		 m_EffectList.Add(int.Parse(proto[7]));
		 		 m_EffectList.Add(int.Parse(proto[8]));
		 		 m_EffectList.Add(int.Parse(proto[9]));
		 		 m_EffectList.Add(int.Parse(proto[10]));
		        mIsInit = true;
		    }
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_DefaultEffectId = int.Parse(proto[1]);
				 m_EffectList.Add(int.Parse(proto[2]));
		 		 m_EffectList.Add(int.Parse(proto[3]));
		 		 m_EffectList.Add(int.Parse(proto[4]));
		 		 m_EffectList.Add(int.Parse(proto[5]));
		 		 m_EffectList.Add(int.Parse(proto[6]));
		 		 m_EffectList.Add(int.Parse(proto[7]));
		 		 m_EffectList.Add(int.Parse(proto[8]));
		 		 m_EffectList.Add(int.Parse(proto[9]));
		 		 m_EffectList.Add(int.Parse(proto[10]));
		    mIsInit = true;
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星魂专精-特效
	 * 
	 * 
	 * */
	
	public class Tab_XingHunZhuanJingEffectProvider : DataInstance<Tab_XingHunZhuanJingEffect>
	{
	}
}
