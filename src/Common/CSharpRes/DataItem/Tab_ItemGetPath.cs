/*
 * Holds one tab-separated row as a record keyed by an integer id, with a list of 92 integer ids
 * and a top flag. Load either parses the whole row at once or, when DataProvider.IsDelayLoad is
 * set at that moment, keeps the raw text and parses only the id from the first column. In the
 * delayed case, the first read of DictIDList or IsTop calls Init. Init splits the stored text,
 * fills both fields, sets mIsInit and drops the text. Id and GetId never trigger that parse.
 * Tab_ItemGetPathProvider derives from DataInstance with this row type and adds no members.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_ItemGetPath 对应表 ItemGetPath.tab
	/// ItemGetPath
	/// </summary>
	public class Tab_ItemGetPath : IDataUnit
	{
		/// <summary>
		/// Load sets this in both modes, so it is valid right after Load without parsing any column
		/// beyond the first.
		/// </summary>
		private int m_Id;
		public int Id
		{
			set { m_Id = value; }
			get { return m_Id; }
		}

		/// <summary>
		/// Filled from columns 1 through 92 in column order, so DictIDList[0] comes from column 1
		/// and DictIDList[91] from column 92. Items are appended, so the list holds one copy of the
		/// columns only when it is filled once on a fresh instance.
		/// </summary>
		private List<int> m_DictIDList = new List<int>();
		/// <summary>
		/// 跳转id
		/// </summary>
		public List<int> DictIDList
		{
			get 
			{
				// The first read after a delayed Load parses the stored row. Later reads skip this
				// because Init sets mIsInit.
				if (!mIsInit)
					Init();
				return m_DictIDList; 
			}
			set 
			{ 
				m_DictIDList = value; 
			}
		}

		/// <summary>
		/// Read from column 93. Any text other than a case-insensitive TRUE gives false.
		/// </summary>
		private bool m_IsTop;
		/// <summary>
		/// 是否置顶
		/// </summary>
		public bool IsTop
		{
			get 
			{
				// Same lazy trigger as DictIDList: whichever of the two is read first fills both.
				if (!mIsInit)
					Init();
				return m_IsTop; 
			}
			set 
			{ 
				m_IsTop = value; 
			}
		}

		/// <summary>
		/// The raw row is kept only between a delayed Load and the first Init. Init resets it so
		/// the string is no longer held.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False until every column has been parsed. Either the eager branch of Load or Init sets
		/// it, and it keeps Init from running twice and appending the ids again.
		/// </summary>
		private bool mIsInit = false;
		
		/// <summary>
		/// 加载数据行
		/// </summary>
		public void Load(string dataRow)
		{
            // The flag is read once per Load call, so the mode chosen here fixes whether the
            // getters later parse anything.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab, so a row starting 7\t... gives Id 7. With
                // no tab, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException. A
                // non-numeric first column makes int.Parse throw FormatException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty fields, so two tabs in a row still count as a column and the
                // column indexes stay aligned. The row needs at least 94 fields (indexes 0 to 93)
                // or the indexing below throws IndexOutOfRangeException.
                string[] mDataArray = dataRow.Split(new char[] { '\t' });
				m_Id = int.Parse(mDataArray[0]);
				// Parses columns 1 to 92 in order. A blank or non-numeric cell throws
				// FormatException partway through.
				m_DictIDList.Add(int.Parse(mDataArray[1]));m_DictIDList.Add(int.Parse(mDataArray[2]));m_DictIDList.Add(int.Parse(mDataArray[3]));m_DictIDList.Add(int.Parse(mDataArray[4]));m_DictIDList.Add(int.Parse(mDataArray[5]));m_DictIDList.Add(int.Parse(mDataArray[6]));m_DictIDList.Add(int.Parse(mDataArray[7]));m_DictIDList.Add(int.Parse(mDataArray[8]));m_DictIDList.Add(int.Parse(mDataArray[9]));m_DictIDList.Add(int.Parse(mDataArray[10]));m_DictIDList.Add(int.Parse(mDataArray[11]));m_DictIDList.Add(int.Parse(mDataArray[12]));m_DictIDList.Add(int.Parse(mDataArray[13]));m_DictIDList.Add(int.Parse(mDataArray[14]));m_DictIDList.Add(int.Parse(mDataArray[15]));m_DictIDList.Add(int.Parse(mDataArray[16]));m_DictIDList.Add(int.Parse(mDataArray[17]));m_DictIDList.Add(int.Parse(mDataArray[18]));m_DictIDList.Add(int.Parse(mDataArray[19]));m_DictIDList.Add(int.Parse(mDataArray[20]));m_DictIDList.Add(int.Parse(mDataArray[21]));m_DictIDList.Add(int.Parse(mDataArray[22]));m_DictIDList.Add(int.Parse(mDataArray[23]));m_DictIDList.Add(int.Parse(mDataArray[24]));m_DictIDList.Add(int.Parse(mDataArray[25]));m_DictIDList.Add(int.Parse(mDataArray[26]));m_DictIDList.Add(int.Parse(mDataArray[27]));m_DictIDList.Add(int.Parse(mDataArray[28]));m_DictIDList.Add(int.Parse(mDataArray[29]));m_DictIDList.Add(int.Parse(mDataArray[30]));m_DictIDList.Add(int.Parse(mDataArray[31]));m_DictIDList.Add(int.Parse(mDataArray[32]));m_DictIDList.Add(int.Parse(mDataArray[33]));m_DictIDList.Add(int.Parse(mDataArray[34]));m_DictIDList.Add(int.Parse(mDataArray[35]));m_DictIDList.Add(int.Parse(mDataArray[36]));m_DictIDList.Add(int.Parse(mDataArray[37]));m_DictIDList.Add(int.Parse(mDataArray[38]));m_DictIDList.Add(int.Parse(mDataArray[39]));m_DictIDList.Add(int.Parse(mDataArray[40]));m_DictIDList.Add(int.Parse(mDataArray[41]));m_DictIDList.Add(int.Parse(mDataArray[42]));m_DictIDList.Add(int.Parse(mDataArray[43]));m_DictIDList.Add(int.Parse(mDataArray[44]));m_DictIDList.Add(int.Parse(mDataArray[45]));m_DictIDList.Add(int.Parse(mDataArray[46]));m_DictIDList.Add(int.Parse(mDataArray[47]));m_DictIDList.Add(int.Parse(mDataArray[48]));m_DictIDList.Add(int.Parse(mDataArray[49]));m_DictIDList.Add(int.Parse(mDataArray[50]));m_DictIDList.Add(int.Parse(mDataArray[51]));m_DictIDList.Add(int.Parse(mDataArray[52]));m_DictIDList.Add(int.Parse(mDataArray[53]));m_DictIDList.Add(int.Parse(mDataArray[54]));m_DictIDList.Add(int.Parse(mDataArray[55]));m_DictIDList.Add(int.Parse(mDataArray[56]));m_DictIDList.Add(int.Parse(mDataArray[57]));m_DictIDList.Add(int.Parse(mDataArray[58]));m_DictIDList.Add(int.Parse(mDataArray[59]));m_DictIDList.Add(int.Parse(mDataArray[60]));m_DictIDList.Add(int.Parse(mDataArray[61]));m_DictIDList.Add(int.Parse(mDataArray[62]));m_DictIDList.Add(int.Parse(mDataArray[63]));m_DictIDList.Add(int.Parse(mDataArray[64]));m_DictIDList.Add(int.Parse(mDataArray[65]));m_DictIDList.Add(int.Parse(mDataArray[66]));m_DictIDList.Add(int.Parse(mDataArray[67]));m_DictIDList.Add(int.Parse(mDataArray[68]));m_DictIDList.Add(int.Parse(mDataArray[69]));m_DictIDList.Add(int.Parse(mDataArray[70]));m_DictIDList.Add(int.Parse(mDataArray[71]));m_DictIDList.Add(int.Parse(mDataArray[72]));m_DictIDList.Add(int.Parse(mDataArray[73]));m_DictIDList.Add(int.Parse(mDataArray[74]));m_DictIDList.Add(int.Parse(mDataArray[75]));m_DictIDList.Add(int.Parse(mDataArray[76]));m_DictIDList.Add(int.Parse(mDataArray[77]));m_DictIDList.Add(int.Parse(mDataArray[78]));m_DictIDList.Add(int.Parse(mDataArray[79]));m_DictIDList.Add(int.Parse(mDataArray[80]));m_DictIDList.Add(int.Parse(mDataArray[81]));m_DictIDList.Add(int.Parse(mDataArray[82]));m_DictIDList.Add(int.Parse(mDataArray[83]));m_DictIDList.Add(int.Parse(mDataArray[84]));m_DictIDList.Add(int.Parse(mDataArray[85]));m_DictIDList.Add(int.Parse(mDataArray[86]));m_DictIDList.Add(int.Parse(mDataArray[87]));m_DictIDList.Add(int.Parse(mDataArray[88]));m_DictIDList.Add(int.Parse(mDataArray[89]));m_DictIDList.Add(int.Parse(mDataArray[90]));m_DictIDList.Add(int.Parse(mDataArray[91]));m_DictIDList.Add(int.Parse(mDataArray[92]));
				// ToUpper makes the match case-insensitive: true, True and TRUE give true, while 1
				// or an empty cell gives false.
				m_IsTop = mDataArray[93].ToUpper().Equals("TRUE") ? true : false;
				// Marks the record complete so the getters never call Init, which has no stored
				// row to read in this mode.
				mIsInit = true;
            }
		}

		/// <summary>
		/// 获得此模型的唯一Key
		/// </summary>
		public int GetId()
		{
			// Reads Id rather than a lazy property, so looking records up by key does not force
			// the full parse.
			return this.Id;
		}
		
		/// <summary>
		/// Runs only in delayed mode, on the first read of a lazy property. It repeats the column
		/// layout of Load's eager branch, so a column change has to be made in both places.
		/// </summary>
		private void Init()
		{
			string[] mDataArray = dataRow.Split(new char[] { '\t' });
		    // Same column 1 to 92 mapping as in Load. Id is not parsed again here because Load
		    // already set it.
		    m_DictIDList.Add(int.Parse(mDataArray[1]));m_DictIDList.Add(int.Parse(mDataArray[2]));m_DictIDList.Add(int.Parse(mDataArray[3]));m_DictIDList.Add(int.Parse(mDataArray[4]));m_DictIDList.Add(int.Parse(mDataArray[5]));m_DictIDList.Add(int.Parse(mDataArray[6]));m_DictIDList.Add(int.Parse(mDataArray[7]));m_DictIDList.Add(int.Parse(mDataArray[8]));m_DictIDList.Add(int.Parse(mDataArray[9]));m_DictIDList.Add(int.Parse(mDataArray[10]));m_DictIDList.Add(int.Parse(mDataArray[11]));m_DictIDList.Add(int.Parse(mDataArray[12]));m_DictIDList.Add(int.Parse(mDataArray[13]));m_DictIDList.Add(int.Parse(mDataArray[14]));m_DictIDList.Add(int.Parse(mDataArray[15]));m_DictIDList.Add(int.Parse(mDataArray[16]));m_DictIDList.Add(int.Parse(mDataArray[17]));m_DictIDList.Add(int.Parse(mDataArray[18]));m_DictIDList.Add(int.Parse(mDataArray[19]));m_DictIDList.Add(int.Parse(mDataArray[20]));m_DictIDList.Add(int.Parse(mDataArray[21]));m_DictIDList.Add(int.Parse(mDataArray[22]));m_DictIDList.Add(int.Parse(mDataArray[23]));m_DictIDList.Add(int.Parse(mDataArray[24]));m_DictIDList.Add(int.Parse(mDataArray[25]));m_DictIDList.Add(int.Parse(mDataArray[26]));m_DictIDList.Add(int.Parse(mDataArray[27]));m_DictIDList.Add(int.Parse(mDataArray[28]));m_DictIDList.Add(int.Parse(mDataArray[29]));m_DictIDList.Add(int.Parse(mDataArray[30]));m_DictIDList.Add(int.Parse(mDataArray[31]));m_DictIDList.Add(int.Parse(mDataArray[32]));m_DictIDList.Add(int.Parse(mDataArray[33]));m_DictIDList.Add(int.Parse(mDataArray[34]));m_DictIDList.Add(int.Parse(mDataArray[35]));m_DictIDList.Add(int.Parse(mDataArray[36]));m_DictIDList.Add(int.Parse(mDataArray[37]));m_DictIDList.Add(int.Parse(mDataArray[38]));m_DictIDList.Add(int.Parse(mDataArray[39]));m_DictIDList.Add(int.Parse(mDataArray[40]));m_DictIDList.Add(int.Parse(mDataArray[41]));m_DictIDList.Add(int.Parse(mDataArray[42]));m_DictIDList.Add(int.Parse(mDataArray[43]));m_DictIDList.Add(int.Parse(mDataArray[44]));m_DictIDList.Add(int.Parse(mDataArray[45]));m_DictIDList.Add(int.Parse(mDataArray[46]));m_DictIDList.Add(int.Parse(mDataArray[47]));m_DictIDList.Add(int.Parse(mDataArray[48]));m_DictIDList.Add(int.Parse(mDataArray[49]));m_DictIDList.Add(int.Parse(mDataArray[50]));m_DictIDList.Add(int.Parse(mDataArray[51]));m_DictIDList.Add(int.Parse(mDataArray[52]));m_DictIDList.Add(int.Parse(mDataArray[53]));m_DictIDList.Add(int.Parse(mDataArray[54]));m_DictIDList.Add(int.Parse(mDataArray[55]));m_DictIDList.Add(int.Parse(mDataArray[56]));m_DictIDList.Add(int.Parse(mDataArray[57]));m_DictIDList.Add(int.Parse(mDataArray[58]));m_DictIDList.Add(int.Parse(mDataArray[59]));m_DictIDList.Add(int.Parse(mDataArray[60]));m_DictIDList.Add(int.Parse(mDataArray[61]));m_DictIDList.Add(int.Parse(mDataArray[62]));m_DictIDList.Add(int.Parse(mDataArray[63]));m_DictIDList.Add(int.Parse(mDataArray[64]));m_DictIDList.Add(int.Parse(mDataArray[65]));m_DictIDList.Add(int.Parse(mDataArray[66]));m_DictIDList.Add(int.Parse(mDataArray[67]));m_DictIDList.Add(int.Parse(mDataArray[68]));m_DictIDList.Add(int.Parse(mDataArray[69]));m_DictIDList.Add(int.Parse(mDataArray[70]));m_DictIDList.Add(int.Parse(mDataArray[71]));m_DictIDList.Add(int.Parse(mDataArray[72]));m_DictIDList.Add(int.Parse(mDataArray[73]));m_DictIDList.Add(int.Parse(mDataArray[74]));m_DictIDList.Add(int.Parse(mDataArray[75]));m_DictIDList.Add(int.Parse(mDataArray[76]));m_DictIDList.Add(int.Parse(mDataArray[77]));m_DictIDList.Add(int.Parse(mDataArray[78]));m_DictIDList.Add(int.Parse(mDataArray[79]));m_DictIDList.Add(int.Parse(mDataArray[80]));m_DictIDList.Add(int.Parse(mDataArray[81]));m_DictIDList.Add(int.Parse(mDataArray[82]));m_DictIDList.Add(int.Parse(mDataArray[83]));m_DictIDList.Add(int.Parse(mDataArray[84]));m_DictIDList.Add(int.Parse(mDataArray[85]));m_DictIDList.Add(int.Parse(mDataArray[86]));m_DictIDList.Add(int.Parse(mDataArray[87]));m_DictIDList.Add(int.Parse(mDataArray[88]));m_DictIDList.Add(int.Parse(mDataArray[89]));m_DictIDList.Add(int.Parse(mDataArray[90]));m_DictIDList.Add(int.Parse(mDataArray[91]));m_DictIDList.Add(int.Parse(mDataArray[92]));
			// Column 93, with the same case-insensitive TRUE test as in Load.
			m_IsTop = mDataArray[93].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
            // Cleared after parsing so the raw text can be collected. mIsInit, set just before,
            // keeps any later read from needing it.
            dataRow = string.Empty;
		}
	}	

	/// <summary>
	/// Tab_ItemGetPathProvider
	/// </summary>
	public class Tab_ItemGetPathProvider : DataInstance<Tab_ItemGetPath>
	{
	}
}
