/*
 * Turns one tab-separated table row into a dialog record: an Id, a text line, an option dialog id
 * and type, a script id and a list of 51 mission ids. Load parses everything at once unless
 * DataProvider.IsDelayLoad is set; in that case it parses only the leading Id and keeps the raw
 * row. Any getter other than Id then calls Init once, which parses the kept row, sets mIsInit and
 * drops the row text.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_NpcDialog : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// Set by both Load branches, so reading Id never triggers parsing.
		/// </summary>
		public int Id { 
			get{
				return m_Id;
			}
			set{
				 m_Id = value;
			}
		}
		private string m_Dialog;
		/// <summary>
		/// In delay mode the first read of this or any other lazy property parses the whole row,
		/// not just this column.
		/// </summary>
		public string Dialog { 
			get{
				if(!mIsInit)Init();
				return m_Dialog;
			}
			set{
				 m_Dialog = value;
			}
		}
		private int m_OptionDialogId;
		public int OptionDialogId { 
			get{
				if(!mIsInit)Init();
				return m_OptionDialogId;
			}
			set{
				 m_OptionDialogId = value;
			}
		}
		private int m_OptionDialogType;
		public int OptionDialogType { 
			get{
				if(!mIsInit)Init();
				return m_OptionDialogType;
			}
			set{
				 m_OptionDialogType = value;
			}
		}
		private int m_ScriptId;
		public int ScriptId { 
			get{
				if(!mIsInit)Init();
				return m_ScriptId;
			}
			set{
				 m_ScriptId = value;
			}
		}
		/// <summary>
		/// Holds columns 5 through 55 in order, 51 entries; index i is column i + 5, so index 0 is
		/// column 5 and index 50 is column 55.
		/// </summary>
		private List<int> m_MissionIDList = new List<int>();
		public List<int> MissionIDList { 
			get{
				if(!mIsInit)Init();
				return m_MissionIDList;
			}
			set{
				 m_MissionIDList = value;
			}
		}
		/// <summary>
		/// Raw row kept only in delay mode, until Init consumes it; the eager path leaves it empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once all columns are parsed. The eager branch sets it so getters never call Init on
		/// an empty dataRow, where Split would yield one element and index 1 would throw.
		/// </summary>
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			// The flag is read on each call, so each row stays in whichever mode was active when
			// it was loaded.
			if(DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed; a row without a tab makes IndexOf
				// return -1 and Substring throw.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else{
				// Split keeps empty fields, so an empty column reaches int.Parse as an empty
				// string and throws FormatException; a row with fewer than 56 columns throws
				// IndexOutOfRangeException.
				string[] strSplitArr = dataRow.Split('\t');
				m_Id = int.Parse(strSplitArr[0]);
				// The dialog text is stored as is, so it cannot contain a tab without shifting
				// every later column.
				m_Dialog = strSplitArr[1];
				m_OptionDialogId = int.Parse(strSplitArr[2]);
				m_OptionDialogType = int.Parse(strSplitArr[3]);
				m_ScriptId = int.Parse(strSplitArr[4]);
				m_MissionIDList.Add(int.Parse(strSplitArr[5]));
				m_MissionIDList.Add(int.Parse(strSplitArr[6]));
				m_MissionIDList.Add(int.Parse(strSplitArr[7]));
				m_MissionIDList.Add(int.Parse(strSplitArr[8]));
				m_MissionIDList.Add(int.Parse(strSplitArr[9]));
				m_MissionIDList.Add(int.Parse(strSplitArr[10]));
				m_MissionIDList.Add(int.Parse(strSplitArr[11]));
				m_MissionIDList.Add(int.Parse(strSplitArr[12]));
				m_MissionIDList.Add(int.Parse(strSplitArr[13]));
				m_MissionIDList.Add(int.Parse(strSplitArr[14]));
				m_MissionIDList.Add(int.Parse(strSplitArr[15]));
				m_MissionIDList.Add(int.Parse(strSplitArr[16]));
				m_MissionIDList.Add(int.Parse(strSplitArr[17]));
				m_MissionIDList.Add(int.Parse(strSplitArr[18]));
				m_MissionIDList.Add(int.Parse(strSplitArr[19]));
				m_MissionIDList.Add(int.Parse(strSplitArr[20]));
				m_MissionIDList.Add(int.Parse(strSplitArr[21]));
				m_MissionIDList.Add(int.Parse(strSplitArr[22]));
				m_MissionIDList.Add(int.Parse(strSplitArr[23]));
				m_MissionIDList.Add(int.Parse(strSplitArr[24]));
				m_MissionIDList.Add(int.Parse(strSplitArr[25]));
				m_MissionIDList.Add(int.Parse(strSplitArr[26]));
				m_MissionIDList.Add(int.Parse(strSplitArr[27]));
				m_MissionIDList.Add(int.Parse(strSplitArr[28]));
				m_MissionIDList.Add(int.Parse(strSplitArr[29]));
				m_MissionIDList.Add(int.Parse(strSplitArr[30]));
				m_MissionIDList.Add(int.Parse(strSplitArr[31]));
				m_MissionIDList.Add(int.Parse(strSplitArr[32]));
				m_MissionIDList.Add(int.Parse(strSplitArr[33]));
				m_MissionIDList.Add(int.Parse(strSplitArr[34]));
				m_MissionIDList.Add(int.Parse(strSplitArr[35]));
				m_MissionIDList.Add(int.Parse(strSplitArr[36]));
				m_MissionIDList.Add(int.Parse(strSplitArr[37]));
				m_MissionIDList.Add(int.Parse(strSplitArr[38]));
				m_MissionIDList.Add(int.Parse(strSplitArr[39]));
				m_MissionIDList.Add(int.Parse(strSplitArr[40]));
				m_MissionIDList.Add(int.Parse(strSplitArr[41]));
				m_MissionIDList.Add(int.Parse(strSplitArr[42]));
				m_MissionIDList.Add(int.Parse(strSplitArr[43]));
				m_MissionIDList.Add(int.Parse(strSplitArr[44]));
				m_MissionIDList.Add(int.Parse(strSplitArr[45]));
				m_MissionIDList.Add(int.Parse(strSplitArr[46]));
				m_MissionIDList.Add(int.Parse(strSplitArr[47]));
				m_MissionIDList.Add(int.Parse(strSplitArr[48]));
				m_MissionIDList.Add(int.Parse(strSplitArr[49]));
				m_MissionIDList.Add(int.Parse(strSplitArr[50]));
				m_MissionIDList.Add(int.Parse(strSplitArr[51]));
				m_MissionIDList.Add(int.Parse(strSplitArr[52]));
				m_MissionIDList.Add(int.Parse(strSplitArr[53]));
				m_MissionIDList.Add(int.Parse(strSplitArr[54]));
				m_MissionIDList.Add(int.Parse(strSplitArr[55]));
				// Marks the record complete so the lazy getters return fields directly.
				mIsInit = true;
			}
		}
		/// <summary>
		/// Returns the Id parsed by Load, without forcing Init.
		/// </summary>
		public  int GetId()
		{
			return Id;
		}
		/// <summary>
		/// Called from the lazy getters only while mIsInit is false, and expects dataRow to hold
		/// the row that Load stored in delay mode. Column 0 is skipped because Load already parsed
		/// it.
		/// </summary>
		void Init()
		{
			string[] strSplitArr = dataRow.Split('\t');
			m_Dialog = strSplitArr[1];
			m_OptionDialogId = int.Parse(strSplitArr[2]);
			m_OptionDialogType = int.Parse(strSplitArr[3]);
			m_ScriptId = int.Parse(strSplitArr[4]);
			m_MissionIDList.Add(int.Parse(strSplitArr[5]));
			m_MissionIDList.Add(int.Parse(strSplitArr[6]));
			m_MissionIDList.Add(int.Parse(strSplitArr[7]));
			m_MissionIDList.Add(int.Parse(strSplitArr[8]));
			m_MissionIDList.Add(int.Parse(strSplitArr[9]));
			m_MissionIDList.Add(int.Parse(strSplitArr[10]));
			m_MissionIDList.Add(int.Parse(strSplitArr[11]));
			m_MissionIDList.Add(int.Parse(strSplitArr[12]));
			m_MissionIDList.Add(int.Parse(strSplitArr[13]));
			m_MissionIDList.Add(int.Parse(strSplitArr[14]));
			m_MissionIDList.Add(int.Parse(strSplitArr[15]));
			m_MissionIDList.Add(int.Parse(strSplitArr[16]));
			m_MissionIDList.Add(int.Parse(strSplitArr[17]));
			m_MissionIDList.Add(int.Parse(strSplitArr[18]));
			m_MissionIDList.Add(int.Parse(strSplitArr[19]));
			m_MissionIDList.Add(int.Parse(strSplitArr[20]));
			m_MissionIDList.Add(int.Parse(strSplitArr[21]));
			m_MissionIDList.Add(int.Parse(strSplitArr[22]));
			m_MissionIDList.Add(int.Parse(strSplitArr[23]));
			m_MissionIDList.Add(int.Parse(strSplitArr[24]));
			m_MissionIDList.Add(int.Parse(strSplitArr[25]));
			m_MissionIDList.Add(int.Parse(strSplitArr[26]));
			m_MissionIDList.Add(int.Parse(strSplitArr[27]));
			m_MissionIDList.Add(int.Parse(strSplitArr[28]));
			m_MissionIDList.Add(int.Parse(strSplitArr[29]));
			m_MissionIDList.Add(int.Parse(strSplitArr[30]));
			m_MissionIDList.Add(int.Parse(strSplitArr[31]));
			m_MissionIDList.Add(int.Parse(strSplitArr[32]));
			m_MissionIDList.Add(int.Parse(strSplitArr[33]));
			m_MissionIDList.Add(int.Parse(strSplitArr[34]));
			m_MissionIDList.Add(int.Parse(strSplitArr[35]));
			m_MissionIDList.Add(int.Parse(strSplitArr[36]));
			m_MissionIDList.Add(int.Parse(strSplitArr[37]));
			m_MissionIDList.Add(int.Parse(strSplitArr[38]));
			m_MissionIDList.Add(int.Parse(strSplitArr[39]));
			m_MissionIDList.Add(int.Parse(strSplitArr[40]));
			m_MissionIDList.Add(int.Parse(strSplitArr[41]));
			m_MissionIDList.Add(int.Parse(strSplitArr[42]));
			m_MissionIDList.Add(int.Parse(strSplitArr[43]));
			m_MissionIDList.Add(int.Parse(strSplitArr[44]));
			m_MissionIDList.Add(int.Parse(strSplitArr[45]));
			m_MissionIDList.Add(int.Parse(strSplitArr[46]));
			m_MissionIDList.Add(int.Parse(strSplitArr[47]));
			m_MissionIDList.Add(int.Parse(strSplitArr[48]));
			m_MissionIDList.Add(int.Parse(strSplitArr[49]));
			m_MissionIDList.Add(int.Parse(strSplitArr[50]));
			m_MissionIDList.Add(int.Parse(strSplitArr[51]));
			m_MissionIDList.Add(int.Parse(strSplitArr[52]));
			m_MissionIDList.Add(int.Parse(strSplitArr[53]));
			m_MissionIDList.Add(int.Parse(strSplitArr[54]));
			m_MissionIDList.Add(int.Parse(strSplitArr[55]));
			mIsInit = true;
			// Releases the row text once its fields are parsed.
			dataRow = string.Empty;
		}
	}


	public class Tab_NpcDialogProvider : DataInstance<Tab_NpcDialog>
	{
    }
}
