/*
 * Holds one tab-separated row whose ID is followed by nine integers collected into RechargeList.
 * Load either parses all ten columns at once or, under DataProvider.IsDelayLoad, keeps the text
 * and parses only the ID. In that case Init fills the list on the first RechargeList read.
 */
using System.Collections.Generic;

namespace Shark 
{
public class Tab_SYHJingXiShiKeBase : IDataUnit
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
		
		public List<int>  RechargeList { 
			get{
				if(!mIsInit)Init();
				return m_RechargeList;
			}
			set{
				m_RechargeList = value;				
			}
		}
		/// <summary>
		/// Filled by appending columns 1 to 9 in order, so "7\t10\t20\t..." gives ID 7 and a list
		/// starting 10, 20.
		/// </summary>
		private List<int>  m_RechargeList  = new List<int>();
		
		
		private string dataRow = string.Empty;
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_ID = int.Parse(values[0]);
				m_RechargeList.Add(int.Parse(values[1]));
				m_RechargeList.Add(int.Parse(values[2]));
				m_RechargeList.Add(int.Parse(values[3]));
				m_RechargeList.Add(int.Parse(values[4]));
				m_RechargeList.Add(int.Parse(values[5]));
				m_RechargeList.Add(int.Parse(values[6]));
				m_RechargeList.Add(int.Parse(values[7]));
				m_RechargeList.Add(int.Parse(values[8]));
				m_RechargeList.Add(int.Parse(values[9]));
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			string[] values = dataRow.Split('\t');
			
			// Appends rather than replaces, so it relies on mIsInit being set below to run only
			// once per row.
			m_RechargeList.Add(int.Parse(values[1]));
			m_RechargeList.Add(int.Parse(values[2]));
			m_RechargeList.Add(int.Parse(values[3]));
			m_RechargeList.Add(int.Parse(values[4]));
			m_RechargeList.Add(int.Parse(values[5]));
			m_RechargeList.Add(int.Parse(values[6]));
			m_RechargeList.Add(int.Parse(values[7]));
			m_RechargeList.Add(int.Parse(values[8]));
			m_RechargeList.Add(int.Parse(values[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
