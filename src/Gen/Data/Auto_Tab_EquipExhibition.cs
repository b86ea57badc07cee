/*
 * Parses one tab-separated row into an Id, one integer from column 1 and a four-entry integer list
 * from columns 2 to 5. The Id is parsed in Load in both modes. With DataProvider.IsDelayLoad set,
 * the rest waits in the stored row until the first getter other than Id calls Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_EquipExhibition
	/// </summary>
	public class Tab_EquipExhibition : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_Id
		/// </summary>
		private int m_Id;	
		/// <summary>
		/// m_OwnProrobability
		/// </summary>
		private int m_OwnProrobability;	
		/// <summary>
		/// m_MenPaiList
		/// </summary>
		private List<int> m_MenPaiList = new List<int>();	
		/// <summary>
		/// Defined
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		#endregion Fields
		
		#region Properties
		public int Id 
		{ 
			get 
			{ 
				return m_Id; 
			} 
			set 
			{
				m_Id = value; 
			}
		}	
		public int OwnProrobability 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_OwnProrobability; 
			}
			set 
			{ 
				m_OwnProrobability = value; 
			}
		}			
		/// <summary>
		/// Four entries, from columns 2, 3, 4 and 5 in that order. The getter hands out the live
		/// list, and Load or Init appends to whatever list is assigned at that moment.
		/// </summary>
		public List<int> MenPaiList 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_MenPaiList; 
			}
			set 
			{ 
				m_MenPaiList = value; 
			}
		}			
		#endregion Properties
		
		#region Methods
		#region IDataUnit member

		/// <summary>
		/// Needs at least six tab-separated integer columns. A second eager Load on one instance
		/// grows the list to eight entries.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				
				int tabIndex = dataRow.IndexOf('\t');
				this.m_Id = int.Parse(dataRow.Substring(0, tabIndex));		
				
				return;
			}
			
			string[] dataArray = dataRow.Split('\t');
			
			this.m_Id = int.Parse(dataArray[0]);		
			
			m_OwnProrobability = int.Parse(dataArray[1]);
			m_MenPaiList.Add(int.Parse(dataArray[2]));
			m_MenPaiList.Add(int.Parse(dataArray[3]));
			m_MenPaiList.Add(int.Parse(dataArray[4]));
			m_MenPaiList.Add(int.Parse(dataArray[5]));

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return Id;			
		}

		#endregion
       /// <summary>
       /// Same parsing as the eager branch of Load. It throws when no row was ever stored.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_OwnProrobability = int.Parse(dataArray[1]);
           m_MenPaiList.Add(int.Parse(dataArray[2]));
           m_MenPaiList.Add(int.Parse(dataArray[3]));
           m_MenPaiList.Add(int.Parse(dataArray[4]));
           m_MenPaiList.Add(int.Parse(dataArray[5]));


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipExhibition
	/// </summary>
	
	public class Tab_EquipExhibitionProvider : DataInstance<Tab_EquipExhibition>
	{	
	}	
}
