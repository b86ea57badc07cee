/*
 * Turns one tab-separated text row into a record with integer fields, one text field and four
 * integer lists. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * keeps the row text and reads only the key from column 0. In the delayed case, the first read of
 * any other property calls Init. Init parses the stored row, sets mIsInit and clears the stored
 * text, so later reads return the cached fields. The Load else-branch and Init read the same
 * column layout and must be edited together.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHQiYuanBaoGe:IDataUnit
	{
		/// <summary>
		/// The ID getter skips the mIsInit check, so reading the key never forces a full parse of a
		/// delayed row.
		/// </summary>
		public int ID
		{
			get{
				return m_ID;
			}
			set{
				m_ID=value;
			}
		}
		
		int m_ID;
		/// <summary>
		/// Each getter from here on runs Init on its first read when the row is still unparsed.
		/// Setters write the field directly and do not set mIsInit.
		/// </summary>
		public int HighDropBoxId 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_HighDropBoxId;
			} 
			set{
				m_HighDropBoxId=  value; 
			}
		}
		int m_HighDropBoxId;
		public int LowDropBoxId 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_LowDropBoxId;
			} 
			set{
				m_LowDropBoxId=  value; 
			}
		}
		int m_LowDropBoxId;
		public int ThreeDropBox 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_ThreeDropBox;
			} 
			set{
				m_ThreeDropBox=  value; 
			}
		}
		int m_ThreeDropBox;
		public int LevelLimit 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_LevelLimit;
			} 
			set{
				m_LevelLimit=  value; 
			}
		}
		int m_LevelLimit;
		public int Param 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_Param;
			} 
			set{
				m_Param=  value; 
			}
		}
		int m_Param;
		/// <summary>
		/// This is the only column stored as raw text; every other column goes through int.Parse.
		/// </summary>
		public string ShenPuName 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_ShenPuName;
			} 
			set{
				m_ShenPuName=  value; 
			}
		}
		string m_ShenPuName;
		public int model 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_model;
			} 
			set{
				m_model=  value; 
			}
		}
		int m_model;
		/// <summary>
		/// ItemIdList and ItemNumList are parallel lists, with entry i read from columns 8+2i and
		/// 9+2i. For example, i = 3 reads columns 14 and 15, and the row supplies 24 pairs, ending
		/// at columns 54 and 55.
		/// </summary>
		public List<int> ItemIdList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_ItemIdList;
			} 
			set{
				m_ItemIdList=  value; 
			}
		}
		public List<int> ItemNumList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_ItemNumList;
			} 
			set{
				m_ItemNumList=  value; 
			}
		}
		/// <summary>
		/// The Show lists are parallel in the same way, with entry i from columns 56+2i and 57+2i.
		/// There are five pairs, ending at columns 64 and 65, the last column read.
		/// </summary>
		public List<int> ShowItemIdList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_ShowItemIdList;
			} 
			set{
				m_ShowItemIdList=  value; 
			}
		}
		public List<int> ShowItemNumList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_ShowItemNumList;
			} 
			set{
				m_ShowItemNumList=  value; 
			}
		}
		/// <summary>
		/// The lists start empty and are only appended to during parsing, so each list's order
		/// follows its column order.
		/// </summary>
		private List<int> m_ItemIdList = new List<int> ();
		private List<int> m_ItemNumList = new List<int> ();
		private List<int> m_ShowItemIdList = new List<int> ();
		private List<int> m_ShowItemNumList = new List<int> ();
		
		/// <summary>
		/// Expects one row whose cells are separated by '\t'. The eager branch reads indices 0
		/// through 65, so it needs at least 66 cells.
		/// </summary>
		public void Load(string dataRow)
		{
		
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed: for "12\t5\t...", IndexOf returns
                // 2 and Substring(0, 2) gives "12". A row with no tab makes IndexOf return -1, and
                // Substring then throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
				// int.Parse throws FormatException on an empty or non-numeric cell, so unused
				// numeric cells must still hold a number. A row with fewer cells throws
				// IndexOutOfRangeException at the first missing index.
				string[] strEnd = dataRow.Split ('\t');
				m_ID = int.Parse(strEnd[0]);
				m_HighDropBoxId = int.Parse (strEnd[1]);
				m_LowDropBoxId = int.Parse (strEnd[2]);
				m_ThreeDropBox = int.Parse (strEnd[3]);
				m_LevelLimit = int.Parse (strEnd[4]);
				m_Param = int.Parse (strEnd[5]);
				m_ShenPuName = (strEnd[6]);
				m_model = int.Parse (strEnd[7]);
				m_ItemIdList.Add(int.Parse (strEnd[8]));
				m_ItemNumList.Add(int.Parse (strEnd[9]));
				m_ItemIdList.Add(int.Parse (strEnd[10]));
				m_ItemNumList.Add(int.Parse (strEnd[11]));
				m_ItemIdList.Add(int.Parse (strEnd[12]));
				m_ItemNumList.Add(int.Parse (strEnd[13]));
				m_ItemIdList.Add(int.Parse (strEnd[14]));
				m_ItemNumList.Add(int.Parse (strEnd[15]));
				m_ItemIdList.Add(int.Parse (strEnd[16]));
				m_ItemNumList.Add(int.Parse (strEnd[17]));
				m_ItemIdList.Add(int.Parse (strEnd[18]));
				m_ItemNumList.Add(int.Parse (strEnd[19]));
				m_ItemIdList.Add(int.Parse (strEnd[20]));
				m_ItemNumList.Add(int.Parse (strEnd[21]));
				m_ItemIdList.Add(int.Parse (strEnd[22]));
				m_ItemNumList.Add(int.Parse (strEnd[23]));
				m_ItemIdList.Add(int.Parse (strEnd[24]));
				m_ItemNumList.Add(int.Parse (strEnd[25]));
				m_ItemIdList.Add(int.Parse (strEnd[26]));
				m_ItemNumList.Add(int.Parse (strEnd[27]));
				m_ItemIdList.Add(int.Parse (strEnd[28]));
				m_ItemNumList.Add(int.Parse (strEnd[29]));
				m_ItemIdList.Add(int.Parse (strEnd[30]));
				m_ItemNumList.Add(int.Parse (strEnd[31]));
				m_ItemIdList.Add(int.Parse (strEnd[32]));
				m_ItemNumList.Add(int.Parse (strEnd[33]));
				m_ItemIdList.Add(int.Parse (strEnd[34]));
				m_ItemNumList.Add(int.Parse (strEnd[35]));
				m_ItemIdList.Add(int.Parse (strEnd[36]));
				m_ItemNumList.Add(int.Parse (strEnd[37]));
				m_ItemIdList.Add(int.Parse (strEnd[38]));
				m_ItemNumList.Add(int.Parse (strEnd[39]));
				m_ItemIdList.Add(int.Parse (strEnd[40]));
				m_ItemNumList.Add(int.Parse (strEnd[41]));
				m_ItemIdList.Add(int.Parse (strEnd[42]));
				m_ItemNumList.Add(int.Parse (strEnd[43]));
				m_ItemIdList.Add(int.Parse (strEnd[44]));
				m_ItemNumList.Add(int.Parse (strEnd[45]));
				m_ItemIdList.Add(int.Parse (strEnd[46]));
				m_ItemNumList.Add(int.Parse (strEnd[47]));
				m_ItemIdList.Add(int.Parse (strEnd[48]));
				m_ItemNumList.Add(int.Parse (strEnd[49]));
				m_ItemIdList.Add(int.Parse (strEnd[50]));
				m_ItemNumList.Add(int.Parse (strEnd[51]));
				m_ItemIdList.Add(int.Parse (strEnd[52]));
				m_ItemNumList.Add(int.Parse (strEnd[53]));
				m_ItemIdList.Add(int.Parse (strEnd[54]));
				m_ItemNumList.Add(int.Parse (strEnd[55]));
				m_ShowItemIdList.Add(int.Parse (strEnd[56]));
				m_ShowItemNumList.Add(int.Parse (strEnd[57]));
				m_ShowItemIdList.Add(int.Parse (strEnd[58]));
				m_ShowItemNumList.Add(int.Parse (strEnd[59]));
				m_ShowItemIdList.Add(int.Parse (strEnd[60]));
				m_ShowItemNumList.Add(int.Parse (strEnd[61]));
				m_ShowItemIdList.Add(int.Parse (strEnd[62]));
				m_ShowItemNumList.Add(int.Parse (strEnd[63]));
				m_ShowItemIdList.Add(int.Parse (strEnd[64]));
				m_ShowItemNumList.Add(int.Parse (strEnd[65]));
                // Marking the row as parsed here keeps the getters from ever calling Init on the
                // eager path.
                mIsInit = true;
                
            }
        }
				
		/// <summary>
		/// Goes through ID rather than another property, so it never triggers the lazy parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        /// <summary>
        /// Holds the row text only between a delayed Load and the first Init, which resets it.
        /// </summary>
        string dataRow = string.Empty;
        bool mIsInit = false;
        /// <summary>
        /// Parses the stored row the same way as Load's eager branch, but skips column 0 because
        /// Load already set m_ID from it.
        /// </summary>
        private void Init()
        { 
             string[] strEnd = dataRow.Split('\t');
				m_HighDropBoxId = int.Parse (strEnd[1]);
				m_LowDropBoxId = int.Parse (strEnd[2]);
				m_ThreeDropBox = int.Parse (strEnd[3]);
				m_LevelLimit = int.Parse (strEnd[4]);
				m_Param = int.Parse (strEnd[5]);
				m_ShenPuName = (strEnd[6]);
				m_model = int.Parse (strEnd[7]);
				m_ItemIdList.Add(int.Parse (strEnd[8]));
				m_ItemNumList.Add(int.Parse (strEnd[9]));
				m_ItemIdList.Add(int.Parse (strEnd[10]));
				m_ItemNumList.Add(int.Parse (strEnd[11]));
				m_ItemIdList.Add(int.Parse (strEnd[12]));
				m_ItemNumList.Add(int.Parse (strEnd[13]));
				m_ItemIdList.Add(int.Parse (strEnd[14]));
				m_ItemNumList.Add(int.Parse (strEnd[15]));
				m_ItemIdList.Add(int.Parse (strEnd[16]));
				m_ItemNumList.Add(int.Parse (strEnd[17]));
				m_ItemIdList.Add(int.Parse (strEnd[18]));
				m_ItemNumList.Add(int.Parse (strEnd[19]));
				m_ItemIdList.Add(int.Parse (strEnd[20]));
				m_ItemNumList.Add(int.Parse (strEnd[21]));
				m_ItemIdList.Add(int.Parse (strEnd[22]));
				m_ItemNumList.Add(int.Parse (strEnd[23]));
				m_ItemIdList.Add(int.Parse (strEnd[24]));
				m_ItemNumList.Add(int.Parse (strEnd[25]));
				m_ItemIdList.Add(int.Parse (strEnd[26]));
				m_ItemNumList.Add(int.Parse (strEnd[27]));
				m_ItemIdList.Add(int.Parse (strEnd[28]));
				m_ItemNumList.Add(int.Parse (strEnd[29]));
				m_ItemIdList.Add(int.Parse (strEnd[30]));
				m_ItemNumList.Add(int.Parse (strEnd[31]));
				m_ItemIdList.Add(int.Parse (strEnd[32]));
				m_ItemNumList.Add(int.Parse (strEnd[33]));
				m_ItemIdList.Add(int.Parse (strEnd[34]));
				m_ItemNumList.Add(int.Parse (strEnd[35]));
				m_ItemIdList.Add(int.Parse (strEnd[36]));
				m_ItemNumList.Add(int.Parse (strEnd[37]));
				m_ItemIdList.Add(int.Parse (strEnd[38]));
				m_ItemNumList.Add(int.Parse (strEnd[39]));
				m_ItemIdList.Add(int.Parse (strEnd[40]));
				m_ItemNumList.Add(int.Parse (strEnd[41]));
				m_ItemIdList.Add(int.Parse (strEnd[42]));
				m_ItemNumList.Add(int.Parse (strEnd[43]));
				m_ItemIdList.Add(int.Parse (strEnd[44]));
				m_ItemNumList.Add(int.Parse (strEnd[45]));
				m_ItemIdList.Add(int.Parse (strEnd[46]));
				m_ItemNumList.Add(int.Parse (strEnd[47]));
				m_ItemIdList.Add(int.Parse (strEnd[48]));
				m_ItemNumList.Add(int.Parse (strEnd[49]));
				m_ItemIdList.Add(int.Parse (strEnd[50]));
				m_ItemNumList.Add(int.Parse (strEnd[51]));
				m_ItemIdList.Add(int.Parse (strEnd[52]));
				m_ItemNumList.Add(int.Parse (strEnd[53]));
				m_ItemIdList.Add(int.Parse (strEnd[54]));
				m_ItemNumList.Add(int.Parse (strEnd[55]));
				m_ShowItemIdList.Add(int.Parse (strEnd[56]));
				m_ShowItemNumList.Add(int.Parse (strEnd[57]));
				m_ShowItemIdList.Add(int.Parse (strEnd[58]));
				m_ShowItemNumList.Add(int.Parse (strEnd[59]));
				m_ShowItemIdList.Add(int.Parse (strEnd[60]));
				m_ShowItemNumList.Add(int.Parse (strEnd[61]));
				m_ShowItemIdList.Add(int.Parse (strEnd[62]));
				m_ShowItemNumList.Add(int.Parse (strEnd[63]));
				m_ShowItemIdList.Add(int.Parse (strEnd[64]));
				m_ShowItemNumList.Add(int.Parse (strEnd[65]));
            // The flag matters because the text is cleared next. Splitting the empty string gives
            // a single cell, so a second Init would fail at strEnd[1].
            mIsInit = true;
            dataRow = string.Empty;
            
        }
	}
	
	/// <summary>
	/// Declares no members of its own; its behavior comes entirely from DataInstance over this row
	/// type.
	/// </summary>
	public class Tab_SYHQiYuanBaoGeProvider:DataInstance<Tab_SYHQiYuanBaoGe>
	{
		
	}
}
