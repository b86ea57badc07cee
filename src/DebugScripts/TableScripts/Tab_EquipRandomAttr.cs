/*
 * Turns one tab-separated row into an id, a type and three parallel lists filled from 25
 * consecutive column triples, 77 columns in all. Load parses all of it eagerly unless
 * DataProvider.IsDelayLoad is true. In that case it stores the row, parses only Id, and leaves
 * Init to fill Type and the lists on the first read of any property other than Id. mIsInit and
 * dataRow are shared between Load, Init and every guarded getter.
 */
namespace Shark{
	using System.Collections.Generic;
	using UnityEngine;
	public class Tab_EquipRandomAttr : IDataUnit {
		private int m_Id;
		private int m_Type;
		/// <summary>
		/// DropType_List, ItemID_List and ItemDropRate_List are filled in lockstep, one entry each
		/// per triple, so index k of all three comes from the same triple.
		/// </summary>
		private List<int> m_DropType_List = new List<int>();
		public List<int> DropType_List {
			get {
				if (!mIsInit) 
					Init();
				return m_DropType_List;
			}
			set {
				m_DropType_List = value;
			}
		}
		/// <summary>
		/// Starts empty and receives one Add per triple; a single parse of a fresh record leaves 25
		/// entries.
		/// </summary>
		private List<int> m_ItemID_List = new List<int>();
		public List<int> ItemID_List {
			get {
				if (!mIsInit) 
					Init();
				return m_ItemID_List;
			}
			set {
				m_ItemID_List = value;
			}
		}
		/// <summary>
		/// Entry k is read from column 4+3k, the last member of its triple.
		/// </summary>
		private List<int> m_ItemDropRate_List = new List<int>();
		public List<int> ItemDropRate_List {
			get {
				if (!mIsInit) 
					Init();
				return m_ItemDropRate_List;
			}
			set {
				m_ItemDropRate_List = value;
			}
		}
		/// <summary>
		/// Id is returned without the Init check, so GetId never triggers parsing.
		/// </summary>
		public int Id {
			get {
				return m_Id;
			}
			set {
				m_Id = value;
			}
		}
		/// <summary>
		/// Type comes from column 1, the only scalar column besides the id.
		/// </summary>
		public int Type {
			get {
				if (!mIsInit) 
					Init();
				return m_Type;
			}
			set {
				m_Type = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow) {
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// Delayed mode converts just the text before the first tab, e.g. "301\t2\t..."
				// gives 301. A row with no tab makes IndexOf return -1 and Substring throw; any
				// defect in columns 1 to 76 surfaces only later, inside Init.
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else {
				// Eager mode needs every one of the 77 fields present and numeric; a shorter row
				// throws IndexOutOfRangeException partway through, after some lists have already
				// been appended to.
				var strs = dataRow.Split('\t');
				this.m_Id = int.Parse(strs[0]);
				this.m_Type = int.Parse(strs[1]);
			// Triple k occupies columns 2+3k, 3+3k and 4+3k. For k = 0 that is columns 2, 3, 4;
			// for k = 1 it is 5, 6, 7; the last triple, k = 24, is 74, 75, 76.
			this.m_DropType_List.Add(int.Parse(strs[2]));
			this.m_ItemID_List.Add(int.Parse(strs[3]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[4]));
			// Second triple begins here at column 5, keeping the same drop type, item id, drop
			// rate order.
			this.m_DropType_List.Add(int.Parse(strs[5]));
			this.m_ItemID_List.Add(int.Parse(strs[6]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[7]));
			this.m_DropType_List.Add(int.Parse(strs[8]));
			this.m_ItemID_List.Add(int.Parse(strs[9]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[10]));
			this.m_DropType_List.Add(int.Parse(strs[11]));
			this.m_ItemID_List.Add(int.Parse(strs[12]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[13]));
			this.m_DropType_List.Add(int.Parse(strs[14]));
			this.m_ItemID_List.Add(int.Parse(strs[15]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[16]));
			this.m_DropType_List.Add(int.Parse(strs[17]));
			this.m_ItemID_List.Add(int.Parse(strs[18]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[19]));
			this.m_DropType_List.Add(int.Parse(strs[20]));
			this.m_ItemID_List.Add(int.Parse(strs[21]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[22]));
			this.m_DropType_List.Add(int.Parse(strs[23]));
			this.m_ItemID_List.Add(int.Parse(strs[24]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[25]));
			this.m_DropType_List.Add(int.Parse(strs[26]));
			this.m_ItemID_List.Add(int.Parse(strs[27]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[28]));
			this.m_DropType_List.Add(int.Parse(strs[29]));
			this.m_ItemID_List.Add(int.Parse(strs[30]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[31]));
			// Triple k = 10 covers columns 32, 33, 34, matching 2+3k.
			this.m_DropType_List.Add(int.Parse(strs[32]));
			this.m_ItemID_List.Add(int.Parse(strs[33]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[34]));
			this.m_DropType_List.Add(int.Parse(strs[35]));
			this.m_ItemID_List.Add(int.Parse(strs[36]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[37]));
			this.m_DropType_List.Add(int.Parse(strs[38]));
			this.m_ItemID_List.Add(int.Parse(strs[39]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[40]));
			this.m_DropType_List.Add(int.Parse(strs[41]));
			this.m_ItemID_List.Add(int.Parse(strs[42]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[43]));
			this.m_DropType_List.Add(int.Parse(strs[44]));
			this.m_ItemID_List.Add(int.Parse(strs[45]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[46]));
			this.m_DropType_List.Add(int.Parse(strs[47]));
			this.m_ItemID_List.Add(int.Parse(strs[48]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[49]));
			this.m_DropType_List.Add(int.Parse(strs[50]));
			this.m_ItemID_List.Add(int.Parse(strs[51]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[52]));
			this.m_DropType_List.Add(int.Parse(strs[53]));
			this.m_ItemID_List.Add(int.Parse(strs[54]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[55]));
			this.m_DropType_List.Add(int.Parse(strs[56]));
			this.m_ItemID_List.Add(int.Parse(strs[57]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[58]));
			this.m_DropType_List.Add(int.Parse(strs[59]));
			// Triple k = 19 starts at column 59; ItemID_List reads the middle column 60.
			this.m_ItemID_List.Add(int.Parse(strs[60]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[61]));
			this.m_DropType_List.Add(int.Parse(strs[62]));
			this.m_ItemID_List.Add(int.Parse(strs[63]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[64]));
			this.m_DropType_List.Add(int.Parse(strs[65]));
			this.m_ItemID_List.Add(int.Parse(strs[66]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[67]));
			this.m_DropType_List.Add(int.Parse(strs[68]));
			this.m_ItemID_List.Add(int.Parse(strs[69]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[70]));
			this.m_DropType_List.Add(int.Parse(strs[71]));
			this.m_ItemID_List.Add(int.Parse(strs[72]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[73]));
			// Final triple, k = 24, ends at column 76, the last field the parser touches; further
			// fields are ignored.
			this.m_DropType_List.Add(int.Parse(strs[74]));
			this.m_ItemID_List.Add(int.Parse(strs[75]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[76]));
				// Set only after every column parsed without throwing, so a failing eager parse
				// leaves mIsInit false.
				mIsInit = true; 
				
			}
		}

		public int GetId() {
			return Id;
		}
		/// <summary>
		/// Repeats the eager branch from column 1 through 76 on the stored row, appending to the
		/// three lists, so a fresh record ends with 25 entries in each.
		/// </summary>
		private void Init() {
				var strs = dataRow.Split('\t');
				this.m_Type = int.Parse(strs[1]);
			// The triple order here must match Load's eager branch, since both modes have to
			// produce identical list contents.
			this.m_DropType_List.Add(int.Parse(strs[2]));
			this.m_ItemID_List.Add(int.Parse(strs[3]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[4]));
			this.m_DropType_List.Add(int.Parse(strs[5]));
			this.m_ItemID_List.Add(int.Parse(strs[6]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[7]));
			this.m_DropType_List.Add(int.Parse(strs[8]));
			this.m_ItemID_List.Add(int.Parse(strs[9]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[10]));
			this.m_DropType_List.Add(int.Parse(strs[11]));
			this.m_ItemID_List.Add(int.Parse(strs[12]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[13]));
			this.m_DropType_List.Add(int.Parse(strs[14]));
			this.m_ItemID_List.Add(int.Parse(strs[15]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[16]));
			this.m_DropType_List.Add(int.Parse(strs[17]));
			this.m_ItemID_List.Add(int.Parse(strs[18]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[19]));
			this.m_DropType_List.Add(int.Parse(strs[20]));
			this.m_ItemID_List.Add(int.Parse(strs[21]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[22]));
			this.m_DropType_List.Add(int.Parse(strs[23]));
			this.m_ItemID_List.Add(int.Parse(strs[24]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[25]));
			this.m_DropType_List.Add(int.Parse(strs[26]));
			this.m_ItemID_List.Add(int.Parse(strs[27]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[28]));
			this.m_DropType_List.Add(int.Parse(strs[29]));
			this.m_ItemID_List.Add(int.Parse(strs[30]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[31]));
			this.m_DropType_List.Add(int.Parse(strs[32]));
			this.m_ItemID_List.Add(int.Parse(strs[33]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[34]));
			this.m_DropType_List.Add(int.Parse(strs[35]));
			this.m_ItemID_List.Add(int.Parse(strs[36]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[37]));
			this.m_DropType_List.Add(int.Parse(strs[38]));
			this.m_ItemID_List.Add(int.Parse(strs[39]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[40]));
			this.m_DropType_List.Add(int.Parse(strs[41]));
			this.m_ItemID_List.Add(int.Parse(strs[42]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[43]));
			this.m_DropType_List.Add(int.Parse(strs[44]));
			this.m_ItemID_List.Add(int.Parse(strs[45]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[46]));
			this.m_DropType_List.Add(int.Parse(strs[47]));
			this.m_ItemID_List.Add(int.Parse(strs[48]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[49]));
			this.m_DropType_List.Add(int.Parse(strs[50]));
			this.m_ItemID_List.Add(int.Parse(strs[51]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[52]));
			this.m_DropType_List.Add(int.Parse(strs[53]));
			this.m_ItemID_List.Add(int.Parse(strs[54]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[55]));
			this.m_DropType_List.Add(int.Parse(strs[56]));
			this.m_ItemID_List.Add(int.Parse(strs[57]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[58]));
			this.m_DropType_List.Add(int.Parse(strs[59]));
			this.m_ItemID_List.Add(int.Parse(strs[60]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[61]));
			this.m_DropType_List.Add(int.Parse(strs[62]));
			this.m_ItemID_List.Add(int.Parse(strs[63]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[64]));
			this.m_DropType_List.Add(int.Parse(strs[65]));
			this.m_ItemID_List.Add(int.Parse(strs[66]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[67]));
			this.m_DropType_List.Add(int.Parse(strs[68]));
			this.m_ItemID_List.Add(int.Parse(strs[69]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[70]));
			this.m_DropType_List.Add(int.Parse(strs[71]));
			this.m_ItemID_List.Add(int.Parse(strs[72]));
			this.m_ItemDropRate_List.Add(int.Parse(strs[73]));
			this.m_DropType_List.Add(int.Parse(strs[74]));
			this.m_ItemID_List.Add(int.Parse(strs[75]));
			// Last triple, columns 74 to 76; a row shorter than 77 fields throws before this point
			// on the first getter call.
			this.m_ItemDropRate_List.Add(int.Parse(strs[76]));
				// Set before clearing the row so later getter calls never run Init on the emptied
				// string.
				mIsInit = true;
				// Releasing the raw text after parsing; the parsed fields now carry all the data.
				dataRow = string.Empty;
		}
	}

	/// <summary>
	/// Declares nothing itself; storage and lookup come from DataInstance.
	/// </summary>
	public class Tab_EquipRandomAttrProvider: DataInstance<Tab_EquipRandomAttr> {

	}
}
