/*
 * Holds one tab-separated row of three columns: an integer key and two strings, ActivityIcon and
 * ActivityDic. When DataProvider.IsDelayLoad is true, Load stores the row and parses only the key,
 * and the first read of either string calls Init. Otherwise all three columns are read
 * immediately.
 */
using System;

namespace Shark
{
	public class Tab_SYHFestivalDic : IDataUnit
	{
		private int m_ID;
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private string m_ActivityIcon;
		public string ActivityIcon{get{if(!mIsInit) Init(); return m_ActivityIcon;} set{m_ActivityIcon = value;}}
		private string m_ActivityDic;
		public string ActivityDic{get{if(!mIsInit) Init(); return m_ActivityDic;} set{m_ActivityDic = value;}}
		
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
				// String columns are copied as they stand, so an empty cell yields an empty
				// string, not null.
				m_ActivityIcon = dataProperties[1];
				m_ActivityDic = dataProperties[2];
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

			m_ActivityIcon = dataProperties[1];
			m_ActivityDic = dataProperties[2];
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_SYHFestivalDicProvider : DataInstance<Tab_SYHFestivalDic>
	{
	}
}
