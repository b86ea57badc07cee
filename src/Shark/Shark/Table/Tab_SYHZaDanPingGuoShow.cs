/*
 * Holds one tab-separated row of 43 columns: an integer key followed by six integer lists, an ID
 * list and a Num list for each of three rows. Columns 1 to 9 fill FirstRowIDList and 10 to 18 fill
 * FirstRowNumList. Columns 19 to 23 and 24 to 28 fill the second pair, and 29 to 35 and 36 to 42
 * fill the third. Each ID list therefore has the same length as its Num list (9, 5 and 7). Load
 * parses all of this at once, or, when DataProvider.IsDelayLoad is true, only the key, leaving the
 * rest to Init on the first read of any list.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHZaDanPingGuoShow : IDataUnit
	{
		private int m_ID;
		/// <summary>
		/// Load parses ID in both modes, so reading it never triggers Init.
		/// </summary>
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private List<int> m_FirstRowIDList = new List<int>();
		/// <summary>
		/// Each list getter returns the stored list itself. After the first read in delay mode it
		/// already holds its entries, and later reads do not parse again.
		/// </summary>
		public List<int> FirstRowIDList{get{if(!mIsInit) Init(); return m_FirstRowIDList;} set{m_FirstRowIDList = value;}}
		private List<int> m_FirstRowNumList = new List<int>();
		public List<int> FirstRowNumList{get{if(!mIsInit) Init(); return m_FirstRowNumList;} set{m_FirstRowNumList = value;}}
		private List<int> m_SecondRowIDList = new List<int>();
		public List<int> SecondRowIDList{get{if(!mIsInit) Init(); return m_SecondRowIDList;} set{m_SecondRowIDList = value;}}
		private List<int> m_SecondRowNumList = new List<int>();
		public List<int> SecondRowNumList{get{if(!mIsInit) Init(); return m_SecondRowNumList;} set{m_SecondRowNumList = value;}}
		private List<int> m_ThirdRowIDList = new List<int>();
		public List<int> ThirdRowIDList{get{if(!mIsInit) Init(); return m_ThirdRowIDList;} set{m_ThirdRowIDList = value;}}
		private List<int> m_ThirdRowNumList = new List<int>();
		public List<int> ThirdRowNumList{get{if(!mIsInit) Init(); return m_ThirdRowNumList;} set{m_ThirdRowNumList = value;}}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here, so "3\t..." gives ID 3. The
				// other 42 columns stay unparsed in dataRow.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty cells, so a blank column still takes its index. int.Parse then
				// throws FormatException on it rather than shifting later values.
				string[] dataProperties = dataRow.Split('\t');
			
				m_ID = int.Parse(dataProperties[0]);
				m_FirstRowIDList.Add(int.Parse(dataProperties[1]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[2]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[3]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[4]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[5]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[6]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[7]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[8]));
				m_FirstRowIDList.Add(int.Parse(dataProperties[9]));
				// Column 10 becomes FirstRowNumList[0], the same index as the ID read from column
				// 1.
				m_FirstRowNumList.Add(int.Parse(dataProperties[10]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[11]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[12]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[13]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[14]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[15]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[16]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[17]));
				m_FirstRowNumList.Add(int.Parse(dataProperties[18]));
				// The second pair is shorter: five IDs from columns 19 to 23 and five numbers from
				// 24 to 28.
				m_SecondRowIDList.Add(int.Parse(dataProperties[19]));
				m_SecondRowIDList.Add(int.Parse(dataProperties[20]));
				m_SecondRowIDList.Add(int.Parse(dataProperties[21]));
				m_SecondRowIDList.Add(int.Parse(dataProperties[22]));
				m_SecondRowIDList.Add(int.Parse(dataProperties[23]));
				m_SecondRowNumList.Add(int.Parse(dataProperties[24]));
				m_SecondRowNumList.Add(int.Parse(dataProperties[25]));
				m_SecondRowNumList.Add(int.Parse(dataProperties[26]));
				m_SecondRowNumList.Add(int.Parse(dataProperties[27]));
				m_SecondRowNumList.Add(int.Parse(dataProperties[28]));
				// The third pair holds seven IDs from columns 29 to 35 and seven numbers from 36
				// to 42, the last column read. Anything after column 42 is ignored.
				m_ThirdRowIDList.Add(int.Parse(dataProperties[29]));
				m_ThirdRowIDList.Add(int.Parse(dataProperties[30]));
				m_ThirdRowIDList.Add(int.Parse(dataProperties[31]));
				m_ThirdRowIDList.Add(int.Parse(dataProperties[32]));
				m_ThirdRowIDList.Add(int.Parse(dataProperties[33]));
				m_ThirdRowIDList.Add(int.Parse(dataProperties[34]));
				m_ThirdRowIDList.Add(int.Parse(dataProperties[35]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[36]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[37]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[38]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[39]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[40]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[41]));
				m_ThirdRowNumList.Add(int.Parse(dataProperties[42]));
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Init is private and called only by the getters while mIsInit is false. If Load has
			// not stored a row, dataRow is empty, Split returns one empty element, and reading
			// column 1 throws IndexOutOfRangeException.
			string[] dataProperties = dataRow.Split('\t');

			// Column 0 is skipped because Load already parsed the key.
			m_FirstRowIDList.Add(int.Parse(dataProperties[1]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[2]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[3]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[4]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[5]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[6]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[7]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[8]));
			m_FirstRowIDList.Add(int.Parse(dataProperties[9]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[10]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[11]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[12]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[13]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[14]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[15]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[16]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[17]));
			m_FirstRowNumList.Add(int.Parse(dataProperties[18]));
			m_SecondRowIDList.Add(int.Parse(dataProperties[19]));
			m_SecondRowIDList.Add(int.Parse(dataProperties[20]));
			m_SecondRowIDList.Add(int.Parse(dataProperties[21]));
			m_SecondRowIDList.Add(int.Parse(dataProperties[22]));
			m_SecondRowIDList.Add(int.Parse(dataProperties[23]));
			m_SecondRowNumList.Add(int.Parse(dataProperties[24]));
			m_SecondRowNumList.Add(int.Parse(dataProperties[25]));
			m_SecondRowNumList.Add(int.Parse(dataProperties[26]));
			m_SecondRowNumList.Add(int.Parse(dataProperties[27]));
			m_SecondRowNumList.Add(int.Parse(dataProperties[28]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[29]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[30]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[31]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[32]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[33]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[34]));
			m_ThirdRowIDList.Add(int.Parse(dataProperties[35]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[36]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[37]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[38]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[39]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[40]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[41]));
			m_ThirdRowNumList.Add(int.Parse(dataProperties[42]));
			this.mIsInit = true;
			// Clearing dataRow after mIsInit is set drops the 43-column string, which nothing
			// reads again.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_SYHZaDanPingGuoShowProvider : DataInstance<Tab_SYHZaDanPingGuoShow>
	{
	}
}
