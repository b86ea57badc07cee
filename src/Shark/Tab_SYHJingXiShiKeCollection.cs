/*
 * Holds one tab-separated row of an ID and twenty integers that end up in BaseIdList. Under
 * DataProvider.IsDelayLoad, Load stores the text and parses just the ID, and the first BaseIdList
 * read calls Init to append the twenty values. Otherwise Load parses the whole row and sets
 * mIsInit, so Init never runs.
 */
using System.Collections.Generic;

namespace Shark 
{
public class Tab_SYHJingXiShiKeCollection : IDataUnit
	{
		public int ID { 
			get{
				return m_ID;
			}
			set{
				m_ID = value;				
			}
		}
		private int m_ID;
		
		public List<int>  BaseIdList { 
			get{
				if(!mIsInit)Init();
				return m_BaseIdList;
			}
			set{
				m_BaseIdList = value;				
			}
		}
		/// <summary>
		/// Receives columns 1 through 20 in order, so list index i holds column i+1, and a parsed
		/// row holds twenty entries.
		/// </summary>
		private List<int>  m_BaseIdList  = new List<int>();
		
		
		private string dataRow = string.Empty;
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// IndexOf finds the first tab, so only column 0 is converted here, and errors in
				// the other columns surface later from the BaseIdList getter.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_ID = int.Parse(values[0]);
				m_BaseIdList.Add(int.Parse(values[1]));
				m_BaseIdList.Add(int.Parse(values[2]));
				m_BaseIdList.Add(int.Parse(values[3]));
				m_BaseIdList.Add(int.Parse(values[4]));
				m_BaseIdList.Add(int.Parse(values[5]));
				m_BaseIdList.Add(int.Parse(values[6]));
				m_BaseIdList.Add(int.Parse(values[7]));
				m_BaseIdList.Add(int.Parse(values[8]));
				m_BaseIdList.Add(int.Parse(values[9]));
				m_BaseIdList.Add(int.Parse(values[10]));
				m_BaseIdList.Add(int.Parse(values[11]));
				m_BaseIdList.Add(int.Parse(values[12]));
				m_BaseIdList.Add(int.Parse(values[13]));
				m_BaseIdList.Add(int.Parse(values[14]));
				m_BaseIdList.Add(int.Parse(values[15]));
				m_BaseIdList.Add(int.Parse(values[16]));
				m_BaseIdList.Add(int.Parse(values[17]));
				m_BaseIdList.Add(int.Parse(values[18]));
				m_BaseIdList.Add(int.Parse(values[19]));
				m_BaseIdList.Add(int.Parse(values[20]));
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			// A row with fewer than 21 columns throws IndexOutOfRangeException partway through,
			// after some values have already been appended and before mIsInit is set.
			string[] values = dataRow.Split('\t');
			
			m_BaseIdList.Add(int.Parse(values[1]));
			m_BaseIdList.Add(int.Parse(values[2]));
			m_BaseIdList.Add(int.Parse(values[3]));
			m_BaseIdList.Add(int.Parse(values[4]));
			m_BaseIdList.Add(int.Parse(values[5]));
			m_BaseIdList.Add(int.Parse(values[6]));
			m_BaseIdList.Add(int.Parse(values[7]));
			m_BaseIdList.Add(int.Parse(values[8]));
			m_BaseIdList.Add(int.Parse(values[9]));
			m_BaseIdList.Add(int.Parse(values[10]));
			m_BaseIdList.Add(int.Parse(values[11]));
			m_BaseIdList.Add(int.Parse(values[12]));
			m_BaseIdList.Add(int.Parse(values[13]));
			m_BaseIdList.Add(int.Parse(values[14]));
			m_BaseIdList.Add(int.Parse(values[15]));
			m_BaseIdList.Add(int.Parse(values[16]));
			m_BaseIdList.Add(int.Parse(values[17]));
			m_BaseIdList.Add(int.Parse(values[18]));
			m_BaseIdList.Add(int.Parse(values[19]));
			m_BaseIdList.Add(int.Parse(values[20]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
