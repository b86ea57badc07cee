/*
 * Parses a tab-separated row into a key, a level field and three five-entry integer lists. Load
 * reads all 17 columns at once, or under DataProvider.IsDelayLoad stores the row and reads only
 * the key. The first read of another property then calls Init, which parses the rest, sets mIsInit
 * and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHXianShiBox:IDataUnit
	{
		/// <summary>
		/// The key property is spelled Id here, and GetId reads it. Like the key in the other row
		/// types, it skips the lazy-parse check.
		/// </summary>
		public int Id
		{
			get{
				return m_Id;
			}
			set{
				m_Id=value;
			}
		}
		
		int m_Id;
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
		/// <summary>
		/// The three lists are parallel, five entries each: entry i comes from columns 2+i, 7+i and
		/// 12+i. For example, entry 2 reads columns 4, 9 and 14.
		/// </summary>
		public List<int> AwardIdexList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_AwardIdexList;
			} 
			set{
				m_AwardIdexList=  value; 
			}
		}
		public List<int> ItemCostNumList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_ItemCostNumList;
			} 
			set{
				m_ItemCostNumList=  value; 
			}
		}
		public List<int> ItemWorthNumList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_ItemWorthNumList;
			} 
			set{
				m_ItemWorthNumList=  value; 
			}
		}
		private List<int> m_AwardIdexList = new List<int> ();
		private List<int> m_ItemCostNumList = new List<int> ();
		private List<int> m_ItemWorthNumList = new List<int> ();
		
		/// <summary>
		/// The eager branch reads indices 0 through 16, and a missing or non-integer cell throws.
		/// In delayed mode, a row without a tab makes Substring throw.
		/// </summary>
		public void Load(string dataRow)
		{
		
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
				string[] strEnd = dataRow.Split ('\t');
				m_Id = int.Parse(strEnd[0]);
				m_LevelLimit = int.Parse (strEnd[1]);
				m_AwardIdexList.Add(int.Parse (strEnd[2]));
				m_AwardIdexList.Add(int.Parse (strEnd[3]));
				m_AwardIdexList.Add(int.Parse (strEnd[4]));
				m_AwardIdexList.Add(int.Parse (strEnd[5]));
				m_AwardIdexList.Add(int.Parse (strEnd[6]));
				m_ItemCostNumList.Add(int.Parse (strEnd[7]));
				m_ItemCostNumList.Add(int.Parse (strEnd[8]));
				m_ItemCostNumList.Add(int.Parse (strEnd[9]));
				m_ItemCostNumList.Add(int.Parse (strEnd[10]));
				m_ItemCostNumList.Add(int.Parse (strEnd[11]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[12]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[13]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[14]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[15]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[16]));
                mIsInit = true;
                
            }
        }
				
		public int GetId()
		{
			return Id;
		}

        string dataRow = string.Empty;
        bool mIsInit = false;
        /// <summary>
        /// Must match the column indices in Load's else-branch. Column 0 is skipped because m_Id is
        /// set during Load.
        /// </summary>
        private void Init()
        { 
             string[] strEnd = dataRow.Split('\t');
				m_LevelLimit = int.Parse (strEnd[1]);
				m_AwardIdexList.Add(int.Parse (strEnd[2]));
				m_AwardIdexList.Add(int.Parse (strEnd[3]));
				m_AwardIdexList.Add(int.Parse (strEnd[4]));
				m_AwardIdexList.Add(int.Parse (strEnd[5]));
				m_AwardIdexList.Add(int.Parse (strEnd[6]));
				m_ItemCostNumList.Add(int.Parse (strEnd[7]));
				m_ItemCostNumList.Add(int.Parse (strEnd[8]));
				m_ItemCostNumList.Add(int.Parse (strEnd[9]));
				m_ItemCostNumList.Add(int.Parse (strEnd[10]));
				m_ItemCostNumList.Add(int.Parse (strEnd[11]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[12]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[13]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[14]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[15]));
				m_ItemWorthNumList.Add(int.Parse (strEnd[16]));
            mIsInit = true;
            // mIsInit, set just before, keeps getters from calling Init again on the now-empty
            // text.
            dataRow = string.Empty;
            
        }
	}
	
	/// <summary>
	/// Adds no members beyond what DataInstance provides for this row type.
	/// </summary>
	public class Tab_SYHXianShiBoxProvider:DataInstance<Tab_SYHXianShiBox>
	{
		
	}
}
