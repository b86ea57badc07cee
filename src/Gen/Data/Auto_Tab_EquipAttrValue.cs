/*
 * Turns one tab-separated text row into an Id and three parallel integer lists, either at once or
 * on first use. Load reads the leading Id column in both modes. When DataProvider.IsDelayLoad is
 * set, Load keeps the raw row and stops; the first read of any list then runs Init, which parses
 * the same columns and drops the row. Columns 1 through 78 form 26 consecutive triples of id,
 * value and maximum, so entry k of each list comes from the same triple. The provider class binds
 * this row type to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_EquipAttrValue
	/// </summary>
	public class Tab_EquipAttrValue : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_Id
		/// </summary>
		private int m_Id;	
		/// <summary>
		/// m_AttrIdList
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();	
		/// <summary>
		/// m_AttrValueList
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();	
		/// <summary>
		/// m_MaxAttrValueList
		/// </summary>
		private List<int> m_MaxAttrValueList = new List<int>();	
		/// <summary>
		/// Defined
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False after a delay-mode Load, and true once the lists are filled, either by Load in
		/// eager mode or by Init on first read. The setters leave it alone, so a list assigned
		/// before the first read on a delay-loaded row still gets the parsed values appended by
		/// Init.
		/// </summary>
		private bool mIsInit = false;
		#endregion Fields
		
		#region Properties
		/// <summary>
		/// Load sets this in both modes and Init never does, so reading it, or calling GetId, does
		/// not force the remaining columns to be parsed.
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
		/// <summary>
		/// Holds the first column of each triple: columns 1, 4, 7 and so on up to 76, giving 26
		/// entries. The getter returns the live list, so any change a caller makes is seen by every
		/// later reader.
		/// </summary>
		public List<int> AttrIdList 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_AttrIdList; 
			}
			// Replaces the list reference outright; nothing here checks that the new list is the
			// same length as the other two lists.
			set 
			{ 
				m_AttrIdList = value; 
			}
		}			
		/// <summary>
		/// Holds the middle column of each triple (columns 2, 5, … 77); entry k pairs with
		/// AttrIdList[k].
		/// </summary>
		public List<int> AttrValueList 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_AttrValueList; 
			}
			set 
			{ 
				m_AttrValueList = value; 
			}
		}			
		/// <summary>
		/// Holds the last column of each triple (columns 3, 6, … 78), aligned by index with the
		/// other two lists.
		/// </summary>
		public List<int> MaxAttrValueList 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_MaxAttrValueList; 
			}
			set 
			{ 
				m_MaxAttrValueList = value; 
			}
		}			
		#endregion Properties
		
		#region Methods
		#region IDataUnit member

		/// <summary>
		/// Expects a row with at least 79 tab-separated columns, all of them integers; extra
		/// trailing columns are ignored. Each call appends to the lists instead of replacing them,
		/// so a second eager Load on the same instance grows every list to 52 entries.
		/// </summary>
		public void Load(string dataRow)
		{
			// Delay mode parses only the Id now and leaves mIsInit false. The cost of parsing the
			// 26 triples then falls on the first list read instead of on table load.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				
				// The Id is the text before the first tab, so a row starting with 12 and then a
				// tab gives 12. A row with no tab makes IndexOf return -1, and Substring throws
				// ArgumentOutOfRangeException.
				int tabIndex = dataRow.IndexOf('\t');
				this.m_Id = int.Parse(dataRow.Substring(0, tabIndex));		
				
				return;
			}
			
			// On the eager path, a row with fewer than 79 columns throws IndexOutOfRangeException
			// partway through, leaving some lists longer than others. An empty or non-numeric cell
			// makes int.Parse throw FormatException.
			string[] dataArray = dataRow.Split('\t');
			
			this.m_Id = int.Parse(dataArray[0]);		
			
			// Triples are read in order. For k = 2 the columns are 7, 8 and 9, which land at index
			// 2 of AttrIdList, AttrValueList and MaxAttrValueList.
			m_AttrIdList.Add(int.Parse(dataArray[1]));
			m_AttrValueList.Add(int.Parse(dataArray[2]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[3]));
			m_AttrIdList.Add(int.Parse(dataArray[4]));
			m_AttrValueList.Add(int.Parse(dataArray[5]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[6]));
			m_AttrIdList.Add(int.Parse(dataArray[7]));
			m_AttrValueList.Add(int.Parse(dataArray[8]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[9]));
			m_AttrIdList.Add(int.Parse(dataArray[10]));
			m_AttrValueList.Add(int.Parse(dataArray[11]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[12]));
			m_AttrIdList.Add(int.Parse(dataArray[13]));
			m_AttrValueList.Add(int.Parse(dataArray[14]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[15]));
			m_AttrIdList.Add(int.Parse(dataArray[16]));
			m_AttrValueList.Add(int.Parse(dataArray[17]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[18]));
			m_AttrIdList.Add(int.Parse(dataArray[19]));
			m_AttrValueList.Add(int.Parse(dataArray[20]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[21]));
			m_AttrIdList.Add(int.Parse(dataArray[22]));
			m_AttrValueList.Add(int.Parse(dataArray[23]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[24]));
			m_AttrIdList.Add(int.Parse(dataArray[25]));
			m_AttrValueList.Add(int.Parse(dataArray[26]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[27]));
			m_AttrIdList.Add(int.Parse(dataArray[28]));
			m_AttrValueList.Add(int.Parse(dataArray[29]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[30]));
			m_AttrIdList.Add(int.Parse(dataArray[31]));
			m_AttrValueList.Add(int.Parse(dataArray[32]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[33]));
			m_AttrIdList.Add(int.Parse(dataArray[34]));
			m_AttrValueList.Add(int.Parse(dataArray[35]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[36]));
			m_AttrIdList.Add(int.Parse(dataArray[37]));
			m_AttrValueList.Add(int.Parse(dataArray[38]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[39]));
			m_AttrIdList.Add(int.Parse(dataArray[40]));
			m_AttrValueList.Add(int.Parse(dataArray[41]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[42]));
			m_AttrIdList.Add(int.Parse(dataArray[43]));
			m_AttrValueList.Add(int.Parse(dataArray[44]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[45]));
			m_AttrIdList.Add(int.Parse(dataArray[46]));
			m_AttrValueList.Add(int.Parse(dataArray[47]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[48]));
			m_AttrIdList.Add(int.Parse(dataArray[49]));
			m_AttrValueList.Add(int.Parse(dataArray[50]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[51]));
			m_AttrIdList.Add(int.Parse(dataArray[52]));
			m_AttrValueList.Add(int.Parse(dataArray[53]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[54]));
			m_AttrIdList.Add(int.Parse(dataArray[55]));
			m_AttrValueList.Add(int.Parse(dataArray[56]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[57]));
			m_AttrIdList.Add(int.Parse(dataArray[58]));
			m_AttrValueList.Add(int.Parse(dataArray[59]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[60]));
			m_AttrIdList.Add(int.Parse(dataArray[61]));
			m_AttrValueList.Add(int.Parse(dataArray[62]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[63]));
			m_AttrIdList.Add(int.Parse(dataArray[64]));
			m_AttrValueList.Add(int.Parse(dataArray[65]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[66]));
			m_AttrIdList.Add(int.Parse(dataArray[67]));
			m_AttrValueList.Add(int.Parse(dataArray[68]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[69]));
			m_AttrIdList.Add(int.Parse(dataArray[70]));
			m_AttrValueList.Add(int.Parse(dataArray[71]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[72]));
			m_AttrIdList.Add(int.Parse(dataArray[73]));
			m_AttrValueList.Add(int.Parse(dataArray[74]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[75]));
			m_AttrIdList.Add(int.Parse(dataArray[76]));
			m_AttrValueList.Add(int.Parse(dataArray[77]));
			m_MaxAttrValueList.Add(int.Parse(dataArray[78]));

			// Marks the lists as filled so the getters never call Init, which would otherwise
			// append a second copy of all 26 triples.
			mIsInit = true;
		} 		
		/// <summary>
		/// Stays cheap in delay mode because it reads only the Id that Load has already parsed.
		/// </summary>
		public int GetId()
		{
		    return Id;			
		}

		#endregion

       /// <summary>
       /// Runs only from a getter while mIsInit is false, and repeats the eager parsing of columns
       /// 1 to 78 on the stored row. On an instance that was never loaded, dataRow is empty, so
       /// splitting gives a single element and reading column 1 throws IndexOutOfRangeException.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           this.m_AttrIdList.Add(int.Parse(dataArray[1]));
           this.m_AttrValueList.Add(int.Parse(dataArray[2]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[3]));
           this.m_AttrIdList.Add(int.Parse(dataArray[4]));
           this.m_AttrValueList.Add(int.Parse(dataArray[5]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[6]));
           this.m_AttrIdList.Add(int.Parse(dataArray[7]));
           this.m_AttrValueList.Add(int.Parse(dataArray[8]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[9]));
           this.m_AttrIdList.Add(int.Parse(dataArray[10]));
           this.m_AttrValueList.Add(int.Parse(dataArray[11]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[12]));
           this.m_AttrIdList.Add(int.Parse(dataArray[13]));
           this.m_AttrValueList.Add(int.Parse(dataArray[14]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[15]));
           this.m_AttrIdList.Add(int.Parse(dataArray[16]));
           this.m_AttrValueList.Add(int.Parse(dataArray[17]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[18]));
           this.m_AttrIdList.Add(int.Parse(dataArray[19]));
           this.m_AttrValueList.Add(int.Parse(dataArray[20]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[21]));
           this.m_AttrIdList.Add(int.Parse(dataArray[22]));
           this.m_AttrValueList.Add(int.Parse(dataArray[23]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[24]));
           this.m_AttrIdList.Add(int.Parse(dataArray[25]));
           this.m_AttrValueList.Add(int.Parse(dataArray[26]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[27]));
           this.m_AttrIdList.Add(int.Parse(dataArray[28]));
           this.m_AttrValueList.Add(int.Parse(dataArray[29]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[30]));
           this.m_AttrIdList.Add(int.Parse(dataArray[31]));
           this.m_AttrValueList.Add(int.Parse(dataArray[32]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[33]));
           this.m_AttrIdList.Add(int.Parse(dataArray[34]));
           this.m_AttrValueList.Add(int.Parse(dataArray[35]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[36]));
           this.m_AttrIdList.Add(int.Parse(dataArray[37]));
           this.m_AttrValueList.Add(int.Parse(dataArray[38]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[39]));
           this.m_AttrIdList.Add(int.Parse(dataArray[40]));
           this.m_AttrValueList.Add(int.Parse(dataArray[41]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[42]));
           this.m_AttrIdList.Add(int.Parse(dataArray[43]));
           this.m_AttrValueList.Add(int.Parse(dataArray[44]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[45]));
           this.m_AttrIdList.Add(int.Parse(dataArray[46]));
           this.m_AttrValueList.Add(int.Parse(dataArray[47]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[48]));
           this.m_AttrIdList.Add(int.Parse(dataArray[49]));
           this.m_AttrValueList.Add(int.Parse(dataArray[50]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[51]));
           this.m_AttrIdList.Add(int.Parse(dataArray[52]));
           this.m_AttrValueList.Add(int.Parse(dataArray[53]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[54]));
           this.m_AttrIdList.Add(int.Parse(dataArray[55]));
           this.m_AttrValueList.Add(int.Parse(dataArray[56]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[57]));
           this.m_AttrIdList.Add(int.Parse(dataArray[58]));
           this.m_AttrValueList.Add(int.Parse(dataArray[59]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[60]));
           this.m_AttrIdList.Add(int.Parse(dataArray[61]));
           this.m_AttrValueList.Add(int.Parse(dataArray[62]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[63]));
           this.m_AttrIdList.Add(int.Parse(dataArray[64]));
           this.m_AttrValueList.Add(int.Parse(dataArray[65]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[66]));
           this.m_AttrIdList.Add(int.Parse(dataArray[67]));
           this.m_AttrValueList.Add(int.Parse(dataArray[68]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[69]));
           this.m_AttrIdList.Add(int.Parse(dataArray[70]));
           this.m_AttrValueList.Add(int.Parse(dataArray[71]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[72]));
           this.m_AttrIdList.Add(int.Parse(dataArray[73]));
           this.m_AttrValueList.Add(int.Parse(dataArray[74]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[75]));
           this.m_AttrIdList.Add(int.Parse(dataArray[76]));
           this.m_AttrValueList.Add(int.Parse(dataArray[77]));
           this.m_MaxAttrValueList.Add(int.Parse(dataArray[78]));
           mIsInit = true;
           // Dropping the stored text after parsing frees it; mIsInit already prevents a second
           // parse.
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipAttrValue
	/// </summary>
	
	public class Tab_EquipAttrValueProvider : DataInstance<Tab_EquipAttrValue>
	{	
	}	
}
