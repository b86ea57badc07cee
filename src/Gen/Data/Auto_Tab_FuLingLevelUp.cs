/*
 * Parses one tab-separated row into an integer ID and seven integers from columns 1 to 7. Load
 * reads the ID in every mode. When DataProvider.IsDelayLoad is set, it keeps the row, and the
 * first getter other than ID runs Init to parse the remaining columns and release the row. In
 * eager mode all eight columns are parsed at once.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Tab_EquipFuLingLevelUp
	/// </summary>
	public class Tab_EquipFuLingLevelUp : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_ID
		/// </summary>
		private int m_ID;	
		/// <summary>
		/// m_Step
		/// </summary>
		private int m_Step;	
		/// <summary>
		/// m_ShowLevel
		/// </summary>
		private int m_ShowLevel;	
		/// <summary>
		/// m_UnLockType
		/// </summary>
		private int m_UnLockType;	
		/// <summary>
		/// m_UnlockId
		/// </summary>
		private int m_UnlockId;	
		/// <summary>
		/// m_MoneyType
		/// </summary>
		private int m_MoneyType;	
		/// <summary>
		/// m_MoneyNum
		/// </summary>
		private int m_MoneyNum;	
		/// <summary>
		/// m_AttrValue
		/// </summary>
		private int m_AttrValue;	
		/// <summary>
		/// Defined
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False until columns 1 to 7 are parsed. The setters do not change it, so an early
		/// assignment on a delay-loaded row is lost when Init runs.
		/// </summary>
		private bool mIsInit = false;
		#endregion Fields
		
		#region Properties
		/// <summary>
		/// Parsed in both modes and returned without calling Init, so GetId never forces the full
		/// parse.
		/// </summary>
		public int ID 
		{ 
			get 
			{ 
				return m_ID; 
			} 
			set 
			{
				m_ID = value; 
			}
		}	
		public int Step 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Step; 
			}
			set 
			{ 
				m_Step = value; 
			}
		}			
		public int ShowLevel 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_ShowLevel; 
			}
			set 
			{ 
				m_ShowLevel = value; 
			}
		}			
		public int UnLockType 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_UnLockType; 
			}
			set 
			{ 
				m_UnLockType = value; 
			}
		}			
		public int UnlockId 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_UnlockId; 
			}
			set 
			{ 
				m_UnlockId = value; 
			}
		}			
		public int MoneyType 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_MoneyType; 
			}
			set 
			{ 
				m_MoneyType = value; 
			}
		}			
		public int MoneyNum 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_MoneyNum; 
			}
			set 
			{ 
				m_MoneyNum = value; 
			}
		}			
		public int AttrValue 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_AttrValue; 
			}
			set 
			{ 
				m_AttrValue = value; 
			}
		}			
		#endregion Properties
		
		#region Methods
		#region IDataUnit member

		/// <summary>
		/// Needs at least eight tab-separated integer columns. The ID is the text before the first
		/// tab, and a row with no tab throws ArgumentOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				
				int tabIndex = dataRow.IndexOf('\t');
				this.m_ID = int.Parse(dataRow.Substring(0, tabIndex));		
				
				return;
			}
			
			// A row shorter than eight columns throws IndexOutOfRangeException, and any empty or
			// non-numeric cell throws FormatException.
			string[] dataArray = dataRow.Split('\t');
			
			this.m_ID = int.Parse(dataArray[0]);		
			
			m_Step = int.Parse(dataArray[1]);
			m_ShowLevel = int.Parse(dataArray[2]);
			m_UnLockType = int.Parse(dataArray[3]);
			m_UnlockId = int.Parse(dataArray[4]);
			m_MoneyType = int.Parse(dataArray[5]);
			m_MoneyNum = int.Parse(dataArray[6]);
			m_AttrValue = int.Parse(dataArray[7]);

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return ID;			
		}

		#endregion
       /// <summary>
       /// Parses columns 1 to 7 of the stored row as the eager branch does. On an instance never
       /// loaded, the empty row gives one element and column 1 is out of range.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_Step = int.Parse(dataArray[1]);
           m_ShowLevel = int.Parse(dataArray[2]);
           m_UnLockType = int.Parse(dataArray[3]);
           m_UnlockId = int.Parse(dataArray[4]);
           m_MoneyType = int.Parse(dataArray[5]);
           m_MoneyNum = int.Parse(dataArray[6]);
           m_AttrValue = int.Parse(dataArray[7]);


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipFuLingLevelUp
	/// </summary>
	
	public class Tab_EquipFuLingLevelUpProvider : DataInstance<Tab_EquipFuLingLevelUp>
	{	
	}	
}
