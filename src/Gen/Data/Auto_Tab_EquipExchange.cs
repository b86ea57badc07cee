/*
 * Reads one tab-separated row of seven integer columns: the Id in column 0 and six values in
 * columns 1 to 6. Load always parses the Id. In delay mode it keeps the raw row, and the first
 * getter other than Id runs Init to parse the rest and clear the row. In eager mode everything is
 * parsed at once.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Tab_EquipExchange
	/// </summary>
	public class Tab_EquipExchange : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_Id
		/// </summary>
		private int m_Id;	
		/// <summary>
		/// m_Type
		/// </summary>
		private int m_Type;	
		/// <summary>
		/// m_JieLvl
		/// </summary>
		private int m_JieLvl;	
		/// <summary>
		/// m_Quality
		/// </summary>
		private int m_Quality;	
		/// <summary>
		/// m_StarCount
		/// </summary>
		private int m_StarCount;	
		/// <summary>
		/// m_ItemId
		/// </summary>
		private int m_ItemId;	
		/// <summary>
		/// m_ItemCount
		/// </summary>
		private int m_ItemCount;	
		/// <summary>
		/// Defined
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Tracks whether columns 1 to 6 are parsed. The setters never set it, so in delay mode a
		/// value set before the first read is overwritten by Init.
		/// </summary>
		private bool mIsInit = false;
		#endregion Fields
		
		#region Properties
		/// <summary>
		/// Available straight after Load in both modes, without triggering Init.
		/// </summary>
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
		public int Type 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Type; 
			}
			set 
			{ 
				m_Type = value; 
			}
		}			
		public int JieLvl 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_JieLvl; 
			}
			set 
			{ 
				m_JieLvl = value; 
			}
		}			
		public int Quality 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Quality; 
			}
			set 
			{ 
				m_Quality = value; 
			}
		}			
		public int StarCount 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_StarCount; 
			}
			set 
			{ 
				m_StarCount = value; 
			}
		}			
		public int ItemId 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_ItemId; 
			}
			set 
			{ 
				m_ItemId = value; 
			}
		}			
		public int ItemCount 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_ItemCount; 
			}
			set 
			{ 
				m_ItemCount = value; 
			}
		}			
		#endregion Properties
		
		#region Methods
		#region IDataUnit member

		/// <summary>
		/// The row needs at least seven tab-separated integer cells. In delay mode the Id is the
		/// text before the first tab, and a row with no tab throws ArgumentOutOfRangeException.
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
			
			// A short row throws IndexOutOfRangeException, and an empty or non-numeric cell throws
			// FormatException from int.Parse.
			string[] dataArray = dataRow.Split('\t');
			
			this.m_Id = int.Parse(dataArray[0]);		
			
			m_Type = int.Parse(dataArray[1]);
			m_JieLvl = int.Parse(dataArray[2]);
			m_Quality = int.Parse(dataArray[3]);
			m_StarCount = int.Parse(dataArray[4]);
			m_ItemId = int.Parse(dataArray[5]);
			m_ItemCount = int.Parse(dataArray[6]);

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return Id;			
		}

		#endregion
       /// <summary>
       /// Repeats the eager parsing on the stored row. If Load was never called, the empty row
       /// yields one element and column 1 is out of range.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_Type = int.Parse(dataArray[1]);
           m_JieLvl = int.Parse(dataArray[2]);
           m_Quality = int.Parse(dataArray[3]);
           m_StarCount = int.Parse(dataArray[4]);
           m_ItemId = int.Parse(dataArray[5]);
           m_ItemCount = int.Parse(dataArray[6]);


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipExchange
	/// </summary>
	
	public class Tab_EquipExchangeProvider : DataInstance<Tab_EquipExchange>
	{	
	}	
}
