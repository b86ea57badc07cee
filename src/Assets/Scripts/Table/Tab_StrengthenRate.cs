/*
 * Holds one tab-separated row with an integer key, a Level and a seven-entry RateList taken from
 * columns 2 to 8. Load parses everything at once, or, when DataProvider.IsDelayLoad is true, only
 * the key. In that case Init parses the rest on the first read of Level or RateList.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_StrengthenRate : IDataUnit
	{
		private int m_ID;
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private int m_Level;
		public int Level{get{if(!mIsInit) Init(); return m_Level;} set{m_Level = value;}}
		private List<int> m_RateList = new List<int>();
		/// <summary>
		/// The getter hands out the stored list itself, so changes a caller makes to it are seen by
		/// every later reader of this row.
		/// </summary>
		public List<int> RateList{get{if(!mIsInit) Init(); return m_RateList;} set{m_RateList = value;}}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataProperties = dataRow.Split('\t');
			
				m_ID = int.Parse(dataProperties[0]);
				m_Level = int.Parse(dataProperties[1]);
				// RateList keeps column order: column 2 is RateList[0] and column 8 is
				// RateList[6].
				m_RateList.Add(int.Parse(dataProperties[2]));
				m_RateList.Add(int.Parse(dataProperties[3]));
				m_RateList.Add(int.Parse(dataProperties[4]));
				m_RateList.Add(int.Parse(dataProperties[5]));
				m_RateList.Add(int.Parse(dataProperties[6]));
				m_RateList.Add(int.Parse(dataProperties[7]));
				m_RateList.Add(int.Parse(dataProperties[8]));
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			string[] dataProperties = dataRow.Split('\t');

			m_Level = int.Parse(dataProperties[1]);
			m_RateList.Add(int.Parse(dataProperties[2]));
			m_RateList.Add(int.Parse(dataProperties[3]));
			m_RateList.Add(int.Parse(dataProperties[4]));
			m_RateList.Add(int.Parse(dataProperties[5]));
			m_RateList.Add(int.Parse(dataProperties[6]));
			m_RateList.Add(int.Parse(dataProperties[7]));
			m_RateList.Add(int.Parse(dataProperties[8]));
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_StrengthenRateProvider : DataInstance<Tab_StrengthenRate>
	{
	}
}
