/*
 * Reads a row of an Id followed by two integers that are collected into one list. The list is
 * filled either in Load or, under DataProvider.IsDelayLoad, by Init on the first AttrList read,
 * after which the stored row is cleared.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_EquipExtraAttr
	/// </summary>
	public class Tab_EquipExtraAttr : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_Id
		/// </summary>
		private int m_Id;	
		/// <summary>
		/// m_AttrList
		/// </summary>
		private List<int> m_AttrList = new List<int>();	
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
		/// <summary>
		/// Two entries, from columns 1 and 2. Each eager Load or Init appends to the current list,
		/// and the getter returns that live list.
		/// </summary>
		public List<int> AttrList 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_AttrList; 
			}
			set 
			{ 
				m_AttrList = value; 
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
			
			m_AttrList.Add(int.Parse(dataArray[1]));
			m_AttrList.Add(int.Parse(dataArray[2]));

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return Id;			
		}

		#endregion
       /// <summary>
       /// Parses columns 1 and 2 of the stored row. If Load never ran, the empty row splits into
       /// one element and the first read throws.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_AttrList.Add(int.Parse(dataArray[1]));
           m_AttrList.Add(int.Parse(dataArray[2]));


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipExtraAttr
	/// </summary>
	
	public class Tab_EquipExtraAttrProvider : DataInstance<Tab_EquipExtraAttr>
	{	
	}	
}
