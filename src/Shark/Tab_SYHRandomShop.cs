/*
 * Holds one tab-separated shop row of thirteen columns: ID, six integers, a true/false flag, four
 * integers gathered into MenPaiItemList, and actType. Load parses it all at once, or under
 * DataProvider.IsDelayLoad parses just the ID and keeps the text. The first read of another
 * property then calls Init to parse the rest.
 */
using System.Collections.Generic;

namespace Shark 
{
public class Tab_SYHRandomShop : IDataUnit
	{
		public int ID { 
			get{
				return m_ID;
			}
			set{
				m_ID = value;				
			}
		}
		private int m_ID;
		
		public int LevelLimit { 
			get{
				if(!mIsInit)Init();
				return m_LevelLimit;
			}
			set{
				m_LevelLimit = value;				
			}
		}
		private int m_LevelLimit;
		
		public int ItemID { 
			get{
				if(!mIsInit)Init();
				return m_ItemID;
			}
			set{
				m_ItemID = value;				
			}
		}
		private int m_ItemID;
		
		public int Weight { 
			get{
				if(!mIsInit)Init();
				return m_Weight;
			}
			set{
				m_Weight = value;				
			}
		}
		private int m_Weight;
		
		public int CountLimit { 
			get{
				if(!mIsInit)Init();
				return m_CountLimit;
			}
			set{
				m_CountLimit = value;				
			}
		}
		private int m_CountLimit;
		
		public int ConsumItemId { 
			get{
				if(!mIsInit)Init();
				return m_ConsumItemId;
			}
			set{
				m_ConsumItemId = value;				
			}
		}
		private int m_ConsumItemId;
		
		public int ConsumNum { 
			get{
				if(!mIsInit)Init();
				return m_ConsumNum;
			}
			set{
				m_ConsumNum = value;				
			}
		}
		private int m_ConsumNum;
		
		public bool IsMenPaiReq { 
			get{
				if(!mIsInit)Init();
				return m_IsMenPaiReq;
			}
			set{
				m_IsMenPaiReq = value;				
			}
		}
		private bool m_IsMenPaiReq;
		
		public List<int>  MenPaiItemList { 
			get{
				if(!mIsInit)Init();
				return m_MenPaiItemList;
			}
			set{
				m_MenPaiItemList = value;				
			}
		}
		/// <summary>
		/// Gets columns 8 to 11 appended in order, so a parsed row carries four entries whatever
		/// IsMenPaiReq holds.
		/// </summary>
		private List<int>  m_MenPaiItemList  = new List<int>();
		
		public int actType { 
			get{
				if(!mIsInit)Init();
				return m_actType;
			}
			set{
				m_actType = value;				
			}
		}
		private int m_actType;
		
		
		private string dataRow = string.Empty;
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only column 0 is parsed now; an unparsable later column throws from the first
				// getter that triggers Init instead of from Load.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_ID = int.Parse(values[0]);
				m_LevelLimit = int.Parse(values[1]);
				m_ItemID = int.Parse(values[2]);
				m_Weight = int.Parse(values[3]);
				m_CountLimit = int.Parse(values[4]);
				m_ConsumItemId = int.Parse(values[5]);
				m_ConsumNum = int.Parse(values[6]);
				// True only for the text TRUE in any letter case: "True" upper-cases to "TRUE",
				// giving 1 and so true, while "1", "yes" or an empty column give false rather than
				// an error.
				m_IsMenPaiReq = (values[7].ToUpper().Equals("TRUE")?1:0)!=0;
				m_MenPaiItemList.Add(int.Parse(values[8]));
				m_MenPaiItemList.Add(int.Parse(values[9]));
				m_MenPaiItemList.Add(int.Parse(values[10]));
				m_MenPaiItemList.Add(int.Parse(values[11]));
				m_actType = int.Parse(values[12]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			string[] values = dataRow.Split('\t');
			
			m_LevelLimit = int.Parse(values[1]);
			m_ItemID = int.Parse(values[2]);
			m_Weight = int.Parse(values[3]);
			m_CountLimit = int.Parse(values[4]);
			m_ConsumItemId = int.Parse(values[5]);
			m_ConsumNum = int.Parse(values[6]);
			// Same rule as in Load, so both load modes read the flag identically; it is the one
			// column here that never throws on bad text.
			m_IsMenPaiReq = (values[7].ToUpper().Equals("TRUE")?1:0)!=0;
			m_MenPaiItemList.Add(int.Parse(values[8]));
			m_MenPaiItemList.Add(int.Parse(values[9]));
			m_MenPaiItemList.Add(int.Parse(values[10]));
			m_MenPaiItemList.Add(int.Parse(values[11]));
			m_actType = int.Parse(values[12]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
