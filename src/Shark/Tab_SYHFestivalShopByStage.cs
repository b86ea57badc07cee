/*
 * Holds one tab-separated shop row of thirteen columns: ID, two integers, four item IDs gathered
 * into ItemIDList, then six more integers. When DataProvider.IsDelayLoad is set, Load parses only
 * the ID and keeps the text, and the first read of any other property runs Init to parse the rest.
 * Otherwise Load parses every column at once.
 */
using System.Collections.Generic;

namespace Shark 
{
public class Tab_SYHFestivalShopByStage : IDataUnit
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
		
		public int ShopId { 
			get{
				if(!mIsInit)Init();
				return m_ShopId;
			}
			set{
				m_ShopId = value;				
			}
		}
		private int m_ShopId;
		
		public List<int>  ItemIDList { 
			get{
				if(!mIsInit)Init();
				return m_ItemIDList;
			}
			set{
				m_ItemIDList = value;				
			}
		}
		/// <summary>
		/// Starts empty and receives columns 3 to 6 by appending, so after parsing it holds four
		/// entries in column order.
		/// </summary>
		private List<int>  m_ItemIDList  = new List<int>();
		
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
		
		public int ConsumType { 
			get{
				if(!mIsInit)Init();
				return m_ConsumType;
			}
			set{
				m_ConsumType = value;				
			}
		}
		private int m_ConsumType;
		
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
		
		public int ShopType { 
			get{
				if(!mIsInit)Init();
				return m_ShopType;
			}
			set{
				m_ShopType = value;				
			}
		}
		private int m_ShopType;
		
		private string dataRow = string.Empty;
		/// <summary>
		/// Set once a full parse has happened; it keeps Init from running again, which would append
		/// a second set of four entries to ItemIDList.
		/// </summary>
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the first column is converted here; bad text in a later column throws from
				// whichever getter first triggers Init, not from Load.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_ID = int.Parse(values[0]);
				m_LevelLimit = int.Parse(values[1]);
				m_ShopId = int.Parse(values[2]);
				m_ItemIDList.Add(int.Parse(values[3]));
				m_ItemIDList.Add(int.Parse(values[4]));
				m_ItemIDList.Add(int.Parse(values[5]));
				m_ItemIDList.Add(int.Parse(values[6]));
				m_ConsumNum = int.Parse(values[7]);
				m_ConsumItemId = int.Parse(values[8]);
				m_CountLimit = int.Parse(values[9]);
				m_ConsumType = int.Parse(values[10]);
				m_actType = int.Parse(values[11]);
				m_ShopType = int.Parse(values[12]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			// Split keeps empty fields, so an empty column reaches int.Parse as an empty string
			// and throws FormatException; a row with fewer than 13 columns throws
			// IndexOutOfRangeException.
			string[] values = dataRow.Split('\t');
			
			m_LevelLimit = int.Parse(values[1]);
			m_ShopId = int.Parse(values[2]);
			m_ItemIDList.Add(int.Parse(values[3]));
			m_ItemIDList.Add(int.Parse(values[4]));
			m_ItemIDList.Add(int.Parse(values[5]));
			m_ItemIDList.Add(int.Parse(values[6]));
			m_ConsumNum = int.Parse(values[7]);
			m_ConsumItemId = int.Parse(values[8]);
			m_CountLimit = int.Parse(values[9]);
			m_ConsumType = int.Parse(values[10]);
			m_actType = int.Parse(values[11]);
			m_ShopType = int.Parse(values[12]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
