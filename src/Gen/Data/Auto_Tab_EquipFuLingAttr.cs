/*
 * Converts one tab-separated row into an ID and four integers from columns 1 to 4. Load parses the
 * ID in both modes. In delay mode the row is stored, and the first getter other than ID triggers
 * Init, which parses the four columns and clears the stored row.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Tab_EquipFuLingAttr
	/// </summary>
	public class Tab_EquipFuLingAttr : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_ID
		/// </summary>
		private int m_ID;	
		/// <summary>
		/// m_UnlockLevel
		/// </summary>
		private int m_UnlockLevel;	
		/// <summary>
		/// m_Component
		/// </summary>
		private int m_Component;	
		/// <summary>
		/// m_AttrId
		/// </summary>
		private int m_AttrId;	
		/// <summary>
		/// m_AttrValue
		/// </summary>
		private int m_AttrValue;	
		/// <summary>
		/// Defined
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Remains false on a delay-loaded row until a getter runs Init. A value assigned through a
		/// setter before that is replaced by the parsed one.
		/// </summary>
		private bool mIsInit = false;
		#endregion Fields
		
		#region Properties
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
		public int UnlockLevel 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_UnlockLevel; 
			}
			set 
			{ 
				m_UnlockLevel = value; 
			}
		}			
		public int Component 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Component; 
			}
			set 
			{ 
				m_Component = value; 
			}
		}			
		public int AttrId 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_AttrId; 
			}
			set 
			{ 
				m_AttrId = value; 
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
		/// Expects at least five tab-separated integer cells. A row with no tab throws
		/// ArgumentOutOfRangeException in the delay branch.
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
			
			// Fewer than five columns throw IndexOutOfRangeException, and a non-integer cell
			// throws FormatException.
			string[] dataArray = dataRow.Split('\t');
			
			this.m_ID = int.Parse(dataArray[0]);		
			
			m_UnlockLevel = int.Parse(dataArray[1]);
			m_Component = int.Parse(dataArray[2]);
			m_AttrId = int.Parse(dataArray[3]);
			m_AttrValue = int.Parse(dataArray[4]);

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return ID;			
		}

		#endregion
       /// <summary>
       /// Same four columns as the eager path. It throws if no row was stored.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_UnlockLevel = int.Parse(dataArray[1]);
           m_Component = int.Parse(dataArray[2]);
           m_AttrId = int.Parse(dataArray[3]);
           m_AttrValue = int.Parse(dataArray[4]);


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipFuLingAttr
	/// </summary>
	
	public class Tab_EquipFuLingAttrProvider : DataInstance<Tab_EquipFuLingAttr>
	{	
	}	
}
