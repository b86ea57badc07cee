/*
 * Turns one 47-column tab-separated row into a record with several groups of parallel lists. The
 * columns hold a name, icon data, six item ids with six counts, four task groups of five fields
 * each, four reward id/count pairs and a final power value. Load parses everything at once in
 * eager mode. When DataProvider.IsDelayLoad is set, it keeps the row and parses only the key. The
 * first read of any other property then runs Init, which repeats the column mapping, sets mIsInit
 * and releases the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_VipHaoLi : IDataUnit
    {
        private int			m_ID;
		private string			m_Name;
		/// <summary>
		/// Receives a single integer parsed from column 2, so a full parse leaves one entry.
		/// </summary>
		private List<int>			m_ResPathList = new List<int>();
		private string			m_IconPath;
		private int			m_IconWidth;
		private int			m_IconHeight;
		/// <summary>
		/// Six ids from columns 6 to 11, matched by index with m_NumberList from columns 12 to 17,
		/// so ItemIdList[i] pairs with NumberList[i], e.g. index 4 pairs columns 10 and 16.
		/// </summary>
		private List<int>			m_ItemIdList = new List<int>();
		private List<int>			m_NumberList = new List<int>();
		/// <summary>
		/// One of five parallel lists, together with the type, item, UI-info and param lists, that
		/// each get four entries. Index k is the task group that starts at column 18 + 5k. For
		/// example, k = 2 reads the text from column 28, the type from 29, the item from 30, the
		/// UI-info id from 31 and the param id from 32.
		/// </summary>
		private List<string>			m_TaskList = new List<string>();
		private List<int>			m_TaskTypList = new List<int>();
		private List<int>			m_TaskItemList = new List<int>();
		private List<int>			m_UiInfoIdList = new List<int>();
		private List<int>			m_ParamIdList = new List<int>();
		/// <summary>
		/// Reward pairs sit side by side, so RewardIDList[k] comes from column 38 + 2k and
		/// RewardNumberList[k] from 39 + 2k; for k = 3 those are columns 44 and 45.
		/// </summary>
		private List<int>			m_RewardIDList = new List<int>();
		private List<int>			m_RewardNumberList = new List<int>();
		/// <summary>
		/// Filled from column 46, the last column read, so a row needs all 47 columns.
		/// </summary>
		private int m_Power;
		
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get{
				if(!mIsInit) Init();
				return m_Name;
				}
			set{ m_Name = value; }
		}

		public List<int> ResPathList
		{
			get{
				if(!mIsInit) Init();
				return m_ResPathList;
				}
			set{ m_ResPathList = value; }
		}

		public string IconPath
		{
			get{
				if(!mIsInit) Init();
				return m_IconPath;
				}
			set{ m_IconPath = value; }
		}

		public int IconWidth
		{
			get{
				if(!mIsInit) Init();
				return m_IconWidth;
				}
			set{ m_IconWidth = value; }
		}

		public int IconHeight
		{
			get{
				if(!mIsInit) Init();
				return m_IconHeight;
				}
			set{ m_IconHeight = value; }
		}

		public List<int> ItemIdList
		{
			get{
				if(!mIsInit) Init();
				return m_ItemIdList;
				}
			set{ m_ItemIdList = value; }
		}

		public List<int> NumberList
		{
			get{
				if(!mIsInit) Init();
				return m_NumberList;
				}
			set{ m_NumberList = value; }
		}

		public List<string> TaskList
		{
			get{
				if(!mIsInit) Init();
				return m_TaskList;
				}
			set{ m_TaskList = value; }
		}

		public List<int> TaskTypList
		{
			get{
				if(!mIsInit) Init();
				return m_TaskTypList;
				}
			set{ m_TaskTypList = value; }
		}

		public List<int> TaskItemList
		{
			get{
				if(!mIsInit) Init();
				return m_TaskItemList;
				}
			set{ m_TaskItemList = value; }
		}

		public List<int> UiInfoIdList
		{
			get{
				if(!mIsInit) Init();
				return m_UiInfoIdList;
				}
			set{ m_UiInfoIdList = value; }
		}

		public List<int> ParamIdList
		{
			get{
				if(!mIsInit) Init();
				return m_ParamIdList;
				}
			set{ m_ParamIdList = value; }
		}

		public List<int> RewardIDList
		{
			get{
				if(!mIsInit) Init();
				return m_RewardIDList;
				}
			set{ m_RewardIDList = value; }
		}

		public List<int> RewardNumberList
		{
			get{
				if(!mIsInit) Init();
				return m_RewardNumberList;
				}
			set{ m_RewardNumberList = value; }
		}

		public int Power
		{
			get{
				if(!mIsInit) Init();
				return m_Power;
				}
			set{ m_Power = value; }
		}
		
		private string dataRow = string.Empty;
		/// <summary>
		/// Guards the lazy parse; every getter except ID checks it and calls Init while it is
		/// false.
		/// </summary>
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            	if (DataProvider.IsDelayLoad)
            	{
                	this.dataRow = dataRow;
                	// Delay mode parses only the key, the text before the first tab; no tab makes
                	// Substring throw.
                	m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            	}
            	else
            	{
					// Needs columns 0 to 46; a shorter row throws IndexOutOfRangeException, and a
					// non-numeric cell in any integer column throws FormatException. Columns 1, 3
					// and the four task-text columns are stored as strings.
					string[] words = dataRow.Split('\t');
					m_ID = int.Parse(words[0]);
					m_Name = words[1];
					 m_ResPathList.Add(int.Parse(words[2]));
						m_IconPath = words[3];
						m_IconWidth = int.Parse(words[4]);
						m_IconHeight = int.Parse(words[5]);
						 // The item block and the count block are read one after the other rather
						 // than interleaved, unlike the reward pairs further down.
						 m_ItemIdList.Add(int.Parse(words[6]));
						 m_ItemIdList.Add(int.Parse(words[7]));
						 m_ItemIdList.Add(int.Parse(words[8]));
						 m_ItemIdList.Add(int.Parse(words[9]));
						 m_ItemIdList.Add(int.Parse(words[10]));
						 m_ItemIdList.Add(int.Parse(words[11]));
						 m_NumberList.Add(int.Parse(words[12]));
						 m_NumberList.Add(int.Parse(words[13]));
						 m_NumberList.Add(int.Parse(words[14]));
						 m_NumberList.Add(int.Parse(words[15]));
						 m_NumberList.Add(int.Parse(words[16]));
						 m_NumberList.Add(int.Parse(words[17]));
						 // Each task group adds one entry to all five task lists in a fixed order,
						 // keeping their indices aligned.
						 m_TaskList.Add(words[18]);
						 m_TaskTypList.Add(int.Parse(words[19]));
						 m_TaskItemList.Add(int.Parse(words[20]));
						 m_UiInfoIdList.Add(int.Parse(words[21]));
						 m_ParamIdList.Add(int.Parse(words[22]));
						 m_TaskList.Add(words[23]);
						 m_TaskTypList.Add(int.Parse(words[24]));
						 m_TaskItemList.Add(int.Parse(words[25]));
						 m_UiInfoIdList.Add(int.Parse(words[26]));
						 m_ParamIdList.Add(int.Parse(words[27]));
						 m_TaskList.Add(words[28]);
						 m_TaskTypList.Add(int.Parse(words[29]));
						 m_TaskItemList.Add(int.Parse(words[30]));
						 m_UiInfoIdList.Add(int.Parse(words[31]));
						 m_ParamIdList.Add(int.Parse(words[32]));
						 m_TaskList.Add(words[33]);
						 m_TaskTypList.Add(int.Parse(words[34]));
						 m_TaskItemList.Add(int.Parse(words[35]));
						 m_UiInfoIdList.Add(int.Parse(words[36]));
						 m_ParamIdList.Add(int.Parse(words[37]));
						 // Rewards alternate id, count, id, count, which differs from the block
						 // layout used for items.
						 m_RewardIDList.Add(int.Parse(words[38]));
						 m_RewardNumberList.Add(int.Parse(words[39]));
						 m_RewardIDList.Add(int.Parse(words[40]));
						 m_RewardNumberList.Add(int.Parse(words[41]));
						 m_RewardIDList.Add(int.Parse(words[42]));
						 m_RewardNumberList.Add(int.Parse(words[43]));
						 m_RewardIDList.Add(int.Parse(words[44]));
						 m_RewardNumberList.Add(int.Parse(words[45]));
						m_Power = int.Parse(words[46]);
						mIsInit = true;
				}
		}
		
		/// <summary>
		/// Returns the key set in Load, so it never triggers the 46-column parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		private void Init()
        {
            // Skips column 0, which Load already parsed. The many Adds run once, because each
            // getter calls Init only while mIsInit is false.
            string[] words = dataRow.Split('\t');            m_Name = words[1];
					 m_ResPathList.Add(int.Parse(words[2]));
						m_IconPath = words[3];
						m_IconWidth = int.Parse(words[4]);
						m_IconHeight = int.Parse(words[5]);
						 m_ItemIdList.Add(int.Parse(words[6]));
						 m_ItemIdList.Add(int.Parse(words[7]));
						 m_ItemIdList.Add(int.Parse(words[8]));
						 m_ItemIdList.Add(int.Parse(words[9]));
						 m_ItemIdList.Add(int.Parse(words[10]));
						 m_ItemIdList.Add(int.Parse(words[11]));
						 m_NumberList.Add(int.Parse(words[12]));
						 m_NumberList.Add(int.Parse(words[13]));
						 m_NumberList.Add(int.Parse(words[14]));
						 m_NumberList.Add(int.Parse(words[15]));
						 m_NumberList.Add(int.Parse(words[16]));
						 m_NumberList.Add(int.Parse(words[17]));
						 m_TaskList.Add(words[18]);
						 m_TaskTypList.Add(int.Parse(words[19]));
						 m_TaskItemList.Add(int.Parse(words[20]));
						 m_UiInfoIdList.Add(int.Parse(words[21]));
						 m_ParamIdList.Add(int.Parse(words[22]));
						 m_TaskList.Add(words[23]);
						 m_TaskTypList.Add(int.Parse(words[24]));
						 m_TaskItemList.Add(int.Parse(words[25]));
						 m_UiInfoIdList.Add(int.Parse(words[26]));
						 m_ParamIdList.Add(int.Parse(words[27]));
						 m_TaskList.Add(words[28]);
						 m_TaskTypList.Add(int.Parse(words[29]));
						 m_TaskItemList.Add(int.Parse(words[30]));
						 m_UiInfoIdList.Add(int.Parse(words[31]));
						 m_ParamIdList.Add(int.Parse(words[32]));
						 m_TaskList.Add(words[33]);
						 m_TaskTypList.Add(int.Parse(words[34]));
						 m_TaskItemList.Add(int.Parse(words[35]));
						 m_UiInfoIdList.Add(int.Parse(words[36]));
						 m_ParamIdList.Add(int.Parse(words[37]));
						 m_RewardIDList.Add(int.Parse(words[38]));
						 m_RewardNumberList.Add(int.Parse(words[39]));
						 m_RewardIDList.Add(int.Parse(words[40]));
						 m_RewardNumberList.Add(int.Parse(words[41]));
						 m_RewardIDList.Add(int.Parse(words[42]));
						 m_RewardNumberList.Add(int.Parse(words[43]));
						 m_RewardIDList.Add(int.Parse(words[44]));
						 m_RewardNumberList.Add(int.Parse(words[45]));
					m_Power = int.Parse(words[46]);
					mIsInit = true;
			// After this the row text is unused, as mIsInit stays true for the life of the
			// instance.
			dataRow = string.Empty;
        }
    }
}
