/*
 * Holds one tab-separated row with an integer key, a Name, an Icon, a two-entry DescribeList and a
 * FuncBaseID, read from columns 0 to 5. Load always parses the key. It parses the rest at once,
 * or, when DataProvider.IsDelayLoad is true, waits until a property other than ID is first read
 * and Init runs.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_StrengthenNeedResource : IDataUnit
	{
		private int m_ID;
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private string m_Name;
		public string Name{get{if(!mIsInit) Init(); return m_Name;} set{m_Name = value;}}
		private int m_Icon;
		public int Icon{get{if(!mIsInit) Init(); return m_Icon;} set{m_Icon = value;}}
		private List<int> m_DescribeList = new List<int>();
		public List<int> DescribeList{get{if(!mIsInit) Init(); return m_DescribeList;} set{m_DescribeList = value;}}
		private int m_FuncBaseID;
		public int FuncBaseID{get{if(!mIsInit) Init(); return m_FuncBaseID;} set{m_FuncBaseID = value;}}
		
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
				m_Name = dataProperties[1];
				m_Icon = int.Parse(dataProperties[2]);
				// Columns 3 and 4 become DescribeList[0] and [1], appended to the list created
				// with the object. For example, "5\tGold\t20\t101\t102\t9" gives [101, 102].
				m_DescribeList.Add(int.Parse(dataProperties[3]));
				m_DescribeList.Add(int.Parse(dataProperties[4]));
				m_FuncBaseID = int.Parse(dataProperties[5]);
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

			m_Name = dataProperties[1];
			m_Icon = int.Parse(dataProperties[2]);
			m_DescribeList.Add(int.Parse(dataProperties[3]));
			m_DescribeList.Add(int.Parse(dataProperties[4]));
			m_FuncBaseID = int.Parse(dataProperties[5]);
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_StrengthenNeedResourceProvider : DataInstance<Tab_StrengthenNeedResource>
	{
	}
}
