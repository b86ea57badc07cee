/*
 * Parses one tab-separated row of integers into a record with nine scalar fields and one ten-entry
 * list. Load parses all 19 columns at once, or under DataProvider.IsDelayLoad keeps the text and
 * reads only the key. In that case the first property read other than ID calls Init, which parses
 * the rest, sets mIsInit and clears the stored text.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHRechargeAndConsumeReward:IDataUnit
	{
		/// <summary>
		/// Reads the field without the mIsInit check, so the key is available without a full parse.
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
		/// This getter and the others below call Init on first access to a row that was loaded in
		/// delayed mode.
		/// </summary>
		public int AwardIndex 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_AwardIndex;
			} 
			set{
				m_AwardIndex=  value; 
			}
		}
		int m_AwardIndex;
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
		public int BaseId 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_BaseId;
			} 
			set{
				m_BaseId=  value; 
			}
		}
		int m_BaseId;
		public int Count 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_Count;
			} 
			set{
				m_Count=  value; 
			}
		}
		int m_Count;
		/// <summary>
		/// GoldList entry i comes from column 6+i, so GoldList[4] is column 10. It holds exactly
		/// ten entries, and columns 16 to 18 follow after it.
		/// </summary>
		public List<int> GoldList  
		{
			get{ 
				if(!mIsInit) Init();
				return 	m_GoldList;
			} 
			set{
				m_GoldList=  value; 
			}
		}
		public int NameStrId 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_NameStrId;
			} 
			set{
				m_NameStrId=  value; 
			}
		}
		int m_NameStrId;
		public int DescStrId 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_DescStrId;
			} 
			set{
				m_DescStrId=  value; 
			}
		}
		int m_DescStrId;
		public int GoldStrId 
		{ 
			get{ 
				if(!mIsInit) Init();
				return 	m_GoldStrId;
			} 
			set{
				m_GoldStrId=  value; 
			}
		}
		int m_GoldStrId;
		private List<int> m_GoldList = new List<int> ();
		
		/// <summary>
		/// The eager branch reads indices 0 through 18 and throws if a cell is missing or not an
		/// integer.
		/// </summary>
		public void Load(string dataRow)
		{
		
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row without a tab makes Substring throw
                // because IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
				string[] strEnd = dataRow.Split ('\t');
				m_ID = int.Parse(strEnd[0]);
				m_AwardIndex = int.Parse (strEnd[1]);
				m_LevelLimit = int.Parse (strEnd[2]);
				m_Param = int.Parse (strEnd[3]);
				m_BaseId = int.Parse (strEnd[4]);
				m_Count = int.Parse (strEnd[5]);
				m_GoldList.Add(int.Parse (strEnd[6]));
				m_GoldList.Add(int.Parse (strEnd[7]));
				m_GoldList.Add(int.Parse (strEnd[8]));
				m_GoldList.Add(int.Parse (strEnd[9]));
				m_GoldList.Add(int.Parse (strEnd[10]));
				m_GoldList.Add(int.Parse (strEnd[11]));
				m_GoldList.Add(int.Parse (strEnd[12]));
				m_GoldList.Add(int.Parse (strEnd[13]));
				m_GoldList.Add(int.Parse (strEnd[14]));
				m_GoldList.Add(int.Parse (strEnd[15]));
				m_NameStrId = int.Parse (strEnd[16]);
				m_DescStrId = int.Parse (strEnd[17]);
				m_GoldStrId = int.Parse (strEnd[18]);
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
        /// Must read the same column indices as Load's else-branch. Column 0 is skipped because
        /// m_ID is already set.
        /// </summary>
        private void Init()
        { 
             string[] strEnd = dataRow.Split('\t');
				m_AwardIndex = int.Parse (strEnd[1]);
				m_LevelLimit = int.Parse (strEnd[2]);
				m_Param = int.Parse (strEnd[3]);
				m_BaseId = int.Parse (strEnd[4]);
				m_Count = int.Parse (strEnd[5]);
				m_GoldList.Add(int.Parse (strEnd[6]));
				m_GoldList.Add(int.Parse (strEnd[7]));
				m_GoldList.Add(int.Parse (strEnd[8]));
				m_GoldList.Add(int.Parse (strEnd[9]));
				m_GoldList.Add(int.Parse (strEnd[10]));
				m_GoldList.Add(int.Parse (strEnd[11]));
				m_GoldList.Add(int.Parse (strEnd[12]));
				m_GoldList.Add(int.Parse (strEnd[13]));
				m_GoldList.Add(int.Parse (strEnd[14]));
				m_GoldList.Add(int.Parse (strEnd[15]));
				m_NameStrId = int.Parse (strEnd[16]);
				m_DescStrId = int.Parse (strEnd[17]);
				m_GoldStrId = int.Parse (strEnd[18]);
            mIsInit = true;
            // After this the row text is gone, and mIsInit is what stops getters from re-running
            // Init on the empty string.
            dataRow = string.Empty;
            
        }
	}
	
	/// <summary>
	/// Adds nothing to DataInstance for this row type.
	/// </summary>
	public class Tab_SYHRechargeAndConsumeRewardProvider:DataInstance<Tab_SYHRechargeAndConsumeReward>
	{
		
	}
}
