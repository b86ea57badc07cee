/*
 * Holds one tab-separated row of an ID followed by four integers kept in SkillList. Load parses
 * the row at once, or under DataProvider.IsDelayLoad keeps the text so that Init fills SkillList
 * on its first read.
 */
using System.Collections.Generic;

namespace Shark 
{
public class Tab_SkillMap : IDataUnit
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
		
		public List<int>  SkillList { 
			get{
				if(!mIsInit)Init();
				return m_SkillList;
			}
			set{
				m_SkillList = value;				
			}
		}
		private List<int>  m_SkillList  = new List<int>();
		
		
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
				m_SkillList.Add(int.Parse(values[1]));
				m_SkillList.Add(int.Parse(values[2]));
				m_SkillList.Add(int.Parse(values[3]));
				m_SkillList.Add(int.Parse(values[4]));
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			string[] values = dataRow.Split('\t');
			
			// Appends columns 1 to 4, so "3\t100\t101\t102\t103" gives ID 3 and SkillList 100,
			// 101, 102, 103.
			m_SkillList.Add(int.Parse(values[1]));
			m_SkillList.Add(int.Parse(values[2]));
			m_SkillList.Add(int.Parse(values[3]));
			m_SkillList.Add(int.Parse(values[4]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
