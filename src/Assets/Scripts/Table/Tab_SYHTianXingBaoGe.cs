/*
 * Maps one tab-separated row of 32 integer columns onto scalar fields and four integer lists. Load
 * parses everything immediately, or when DataProvider.IsDelayLoad is set stores the row and parses
 * only the key from column 0. In the delayed case, the first read of any other property calls
 * Init. Init fills the remaining fields, marks the record parsed and drops the stored text. Column
 * positions are repeated in Load and Init, so a layout change must be made in both.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHTianXingBaoGe:IDataUnit
	{
		/// <summary>
		/// No mIsInit check here, so a delayed row can be keyed without parsing its other columns.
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
		/// Two entries, taken from columns 1 and 2; like every getter after ID, this one triggers
		/// Init on first read.
		/// </summary>
		public List<int> JianBaoCountList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_JianBaoCountList;
			} 
			set{
				m_JianBaoCountList=  value; 
			}
		}
		public int VipLimit 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_VipLimit;
			} 
			set{
				m_VipLimit=  value; 
			}
		}
		int m_VipLimit;
		/// <summary>
		/// Two entries, from columns 4 and 5, with VipLimit's column 3 between the two lists.
		/// </summary>
		public List<int> VipCoefficientList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_VipCoefficientList;
			} 
			set{
				m_VipCoefficientList=  value; 
			}
		}
		public int AddNum 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_AddNum;
			} 
			set{
				m_AddNum=  value; 
			}
		}
		int m_AddNum;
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
		/// ItemIdList and ItemNumList are parallel, with entry i from columns 12+2i and 13+2i.
		/// There are ten pairs, and i = 9 reads columns 30 and 31, the last ones used.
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
		private List<int> m_JianBaoCountList = new List<int> ();
		private List<int> m_VipCoefficientList = new List<int> ();
		private List<int> m_ItemIdList = new List<int> ();
		private List<int> m_ItemNumList = new List<int> ();
		
		/// <summary>
		/// In eager mode the row must have at least 32 cells, indices 0 through 31, each a valid
		/// integer.
		/// </summary>
		public void Load(string dataRow)
		{
		
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; with no tab, IndexOf returns -1 and
                // Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
				// A missing cell throws IndexOutOfRangeException, and an empty or non-numeric cell
				// makes int.Parse throw FormatException.
				string[] strEnd = dataRow.Split ('\t');
				m_ID = int.Parse(strEnd[0]);
				m_JianBaoCountList.Add(int.Parse (strEnd[1]));
				m_JianBaoCountList.Add(int.Parse (strEnd[2]));
				m_VipLimit = int.Parse (strEnd[3]);
				m_VipCoefficientList.Add(int.Parse (strEnd[4]));
				m_VipCoefficientList.Add(int.Parse (strEnd[5]));
				m_AddNum = int.Parse (strEnd[6]);
				m_HighDropBoxId = int.Parse (strEnd[7]);
				m_LowDropBoxId = int.Parse (strEnd[8]);
				m_ThreeDropBox = int.Parse (strEnd[9]);
				m_LevelLimit = int.Parse (strEnd[10]);
				m_Param = int.Parse (strEnd[11]);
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
                mIsInit = true;
                
            }
        }
				
		public int GetId()
		{
			return ID;
		}

        string dataRow = string.Empty;
        bool mIsInit = false;
        /// <summary>
        /// Repeats the eager parse from column 1 onward, since the key was already read during
        /// Load.
        /// </summary>
        private void Init()
        { 
             string[] strEnd = dataRow.Split('\t');
				m_JianBaoCountList.Add(int.Parse (strEnd[1]));
				m_JianBaoCountList.Add(int.Parse (strEnd[2]));
				m_VipLimit = int.Parse (strEnd[3]);
				m_VipCoefficientList.Add(int.Parse (strEnd[4]));
				m_VipCoefficientList.Add(int.Parse (strEnd[5]));
				m_AddNum = int.Parse (strEnd[6]);
				m_HighDropBoxId = int.Parse (strEnd[7]);
				m_LowDropBoxId = int.Parse (strEnd[8]);
				m_ThreeDropBox = int.Parse (strEnd[9]);
				m_LevelLimit = int.Parse (strEnd[10]);
				m_Param = int.Parse (strEnd[11]);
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
            mIsInit = true;
            // Once the text is cleared, a repeated Init would fail at strEnd[1]. mIsInit, set just
            // above, prevents that.
            dataRow = string.Empty;
            
        }
	}
	
	/// <summary>
	/// Declares no members; all provider behavior comes from DataInstance.
	/// </summary>
	public class Tab_SYHTianXingBaoGeProvider:DataInstance<Tab_SYHTianXingBaoGe>
	{
		
	}
}
