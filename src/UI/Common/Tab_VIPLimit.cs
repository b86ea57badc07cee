/*
 * Turns one tab-separated row into an integer key plus a list of 33 integers taken from columns 1
 * to 33. In eager mode Load parses everything at once. When DataProvider.IsDelayLoad is set, Load
 * stores the row and parses only the key. The first VIPList read then calls Init, which fills the
 * list, sets mIsInit and releases the row text. ID and GetId read the key without triggering that
 * parse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_VIPLimit : IDataUnit
    {
        private int			m_ID;
		/// <summary>
		/// Positional: VIPList[i] comes from column i + 1, so VIPList[0] is column 1 and
		/// VIPList[32] is column 33; a full parse always leaves exactly 33 entries.
		/// </summary>
		private List<int>			m_VIPList = new List<int>();
		
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public List<int> VIPList
		{
			get{
				if(!mIsInit) Init();
				return m_VIPList;
				}
			set{ m_VIPList = value; }
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            	if (DataProvider.IsDelayLoad)
            	{
                	this.dataRow = dataRow;
                	// Only the key is parsed here; a row without a tab makes Substring throw
                	// because IndexOf returns -1.
                	m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            	}
            	else
            	{
					// A valid row has 34 columns, the key plus 33 values; extra columns are
					// ignored, while fewer throw IndexOutOfRangeException at the first missing
					// index.
					string[] words = dataRow.Split('\t');
					m_ID = int.Parse(words[0]);
					 m_VIPList.Add(int.Parse(words[1]));
						 m_VIPList.Add(int.Parse(words[2]));
						 m_VIPList.Add(int.Parse(words[3]));
						 m_VIPList.Add(int.Parse(words[4]));
						 m_VIPList.Add(int.Parse(words[5]));
						 m_VIPList.Add(int.Parse(words[6]));
						 m_VIPList.Add(int.Parse(words[7]));
						 m_VIPList.Add(int.Parse(words[8]));
						 m_VIPList.Add(int.Parse(words[9]));
						 m_VIPList.Add(int.Parse(words[10]));
						 m_VIPList.Add(int.Parse(words[11]));
						 m_VIPList.Add(int.Parse(words[12]));
						 m_VIPList.Add(int.Parse(words[13]));
						 m_VIPList.Add(int.Parse(words[14]));
						 m_VIPList.Add(int.Parse(words[15]));
						 m_VIPList.Add(int.Parse(words[16]));
						 m_VIPList.Add(int.Parse(words[17]));
						 m_VIPList.Add(int.Parse(words[18]));
						 m_VIPList.Add(int.Parse(words[19]));
						 m_VIPList.Add(int.Parse(words[20]));
						 m_VIPList.Add(int.Parse(words[21]));
						 m_VIPList.Add(int.Parse(words[22]));
						 m_VIPList.Add(int.Parse(words[23]));
						 m_VIPList.Add(int.Parse(words[24]));
						 m_VIPList.Add(int.Parse(words[25]));
						 m_VIPList.Add(int.Parse(words[26]));
						 m_VIPList.Add(int.Parse(words[27]));
						 m_VIPList.Add(int.Parse(words[28]));
						 m_VIPList.Add(int.Parse(words[29]));
						 m_VIPList.Add(int.Parse(words[30]));
						 m_VIPList.Add(int.Parse(words[31]));
						 m_VIPList.Add(int.Parse(words[32]));
						 m_VIPList.Add(int.Parse(words[33]));
						mIsInit = true;
				}
		}
		
		/// <summary>
		/// Reads the key parsed in Load, so it works in delay mode without forcing the full parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		private void Init()
        {
            // Starts at column 1 because the key was parsed in Load. The Adds run once per
            // instance, because the VIPList getter calls Init only while mIsInit is false.
            string[] words = dataRow.Split('\t');             m_VIPList.Add(int.Parse(words[1]));
						 m_VIPList.Add(int.Parse(words[2]));
						 m_VIPList.Add(int.Parse(words[3]));
						 m_VIPList.Add(int.Parse(words[4]));
						 m_VIPList.Add(int.Parse(words[5]));
						 m_VIPList.Add(int.Parse(words[6]));
						 m_VIPList.Add(int.Parse(words[7]));
						 m_VIPList.Add(int.Parse(words[8]));
						 m_VIPList.Add(int.Parse(words[9]));
						 m_VIPList.Add(int.Parse(words[10]));
						 m_VIPList.Add(int.Parse(words[11]));
						 m_VIPList.Add(int.Parse(words[12]));
						 m_VIPList.Add(int.Parse(words[13]));
						 m_VIPList.Add(int.Parse(words[14]));
						 m_VIPList.Add(int.Parse(words[15]));
						 m_VIPList.Add(int.Parse(words[16]));
						 m_VIPList.Add(int.Parse(words[17]));
						 m_VIPList.Add(int.Parse(words[18]));
						 m_VIPList.Add(int.Parse(words[19]));
						 m_VIPList.Add(int.Parse(words[20]));
						 m_VIPList.Add(int.Parse(words[21]));
						 m_VIPList.Add(int.Parse(words[22]));
						 m_VIPList.Add(int.Parse(words[23]));
						 m_VIPList.Add(int.Parse(words[24]));
						 m_VIPList.Add(int.Parse(words[25]));
						 m_VIPList.Add(int.Parse(words[26]));
						 m_VIPList.Add(int.Parse(words[27]));
						 m_VIPList.Add(int.Parse(words[28]));
						 m_VIPList.Add(int.Parse(words[29]));
						 m_VIPList.Add(int.Parse(words[30]));
						 m_VIPList.Add(int.Parse(words[31]));
						 m_VIPList.Add(int.Parse(words[32]));
						 m_VIPList.Add(int.Parse(words[33]));
					mIsInit = true;
			// Once the list is filled the stored row is not read again, since mIsInit stays true.
			dataRow = string.Empty;
        }
    }
}
