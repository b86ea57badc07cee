/*
 * Reads a row holding an integer Id and one boolean cell. The boolean is parsed either in Load or
 * lazily by Init on first read of Lock, depending on DataProvider.IsDelayLoad.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Tab_EquipFavPoint
	/// </summary>
	public class Tab_EquipFavPoint : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_Id
		/// </summary>
		private int m_Id;	
		/// <summary>
		/// m_Lock
		/// </summary>
		private bool m_Lock;	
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
		public bool Lock 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Lock; 
			}
			set 
			{ 
				m_Lock = value; 
			}
		}			
		#endregion Properties
		
		#region Methods
		#region IDataUnit member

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
			
			// The cell is upper-cased and compared with TRUE, so true, True and TRUE give true.
			// Any other text, including 1 or an empty cell, gives false rather than throwing.
			m_Lock = dataArray[1].ToUpper().Equals("TRUE") ? true : false;

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return Id;			
		}

		#endregion
       /// <summary>
       /// Parses the stored column 1 the same way. It throws if Load never stored a row.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_Lock = dataArray[1].ToUpper().Equals("TRUE") ? true : false;


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipFavPoint
	/// </summary>
	
	public class Tab_EquipFavPointProvider : DataInstance<Tab_EquipFavPoint>
	{	
	}	
}
