/*
 * Holds one tab-separated row with an integer key, a Name string and nine integer columns (Icon
 * through SortId), read from columns 0 to 10. When DataProvider.IsDelayLoad is true, Load parses
 * only the key and keeps the raw row; otherwise it parses every column at once. In the deferred
 * case, the first read of any property other than ID calls Init, which fills the rest and clears
 * the stored row. mIsInit keeps Init from running twice.
 */
using System;

namespace Shark
{
	public class Tab_StrengthenNeedEquipOrExp : IDataUnit
	{
		private int m_ID;
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private string m_Name;
		public string Name{get{if(!mIsInit) Init(); return m_Name;} set{m_Name = value;}}
		private int m_Icon;
		public int Icon{get{if(!mIsInit) Init(); return m_Icon;} set{m_Icon = value;}}
		private int m_Type;
		public int Type{get{if(!mIsInit) Init(); return m_Type;} set{m_Type = value;}}
		private int m_StrID;
		public int StrID{get{if(!mIsInit) Init(); return m_StrID;} set{m_StrID = value;}}
		private int m_UIID;
		public int UIID{get{if(!mIsInit) Init(); return m_UIID;} set{m_UIID = value;}}
		private int m_ActivityID;
		public int ActivityID{get{if(!mIsInit) Init(); return m_ActivityID;} set{m_ActivityID = value;}}
		private int m_Param;
		public int Param{get{if(!mIsInit) Init(); return m_Param;} set{m_Param = value;}}
		private int m_EventID;
		public int EventID{get{if(!mIsInit) Init(); return m_EventID;} set{m_EventID = value;}}
		private int m_FuncBaseID;
		public int FuncBaseID{get{if(!mIsInit) Init(); return m_FuncBaseID;} set{m_FuncBaseID = value;}}
		private int m_SortId;
		public int SortId{get{if(!mIsInit) Init(); return m_SortId;} set{m_SortId = value;}}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only column 0 is parsed here; the rest waits in dataRow until a lazy getter
				// runs.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row needs at least 11 columns. Fewer columns make the indexing below throw
				// IndexOutOfRangeException, and extra columns are ignored.
				string[] dataProperties = dataRow.Split('\t');
			
				m_ID = int.Parse(dataProperties[0]);
				m_Name = dataProperties[1];
				m_Icon = int.Parse(dataProperties[2]);
				m_Type = int.Parse(dataProperties[3]);
				m_StrID = int.Parse(dataProperties[4]);
				m_UIID = int.Parse(dataProperties[5]);
				m_ActivityID = int.Parse(dataProperties[6]);
				m_Param = int.Parse(dataProperties[7]);
				m_EventID = int.Parse(dataProperties[8]);
				m_FuncBaseID = int.Parse(dataProperties[9]);
				m_SortId = int.Parse(dataProperties[10]);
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
			m_Type = int.Parse(dataProperties[3]);
			m_StrID = int.Parse(dataProperties[4]);
			m_UIID = int.Parse(dataProperties[5]);
			m_ActivityID = int.Parse(dataProperties[6]);
			m_Param = int.Parse(dataProperties[7]);
			m_EventID = int.Parse(dataProperties[8]);
			m_FuncBaseID = int.Parse(dataProperties[9]);
			m_SortId = int.Parse(dataProperties[10]);
			this.mIsInit = true;
			// Clearing the raw row after parsing releases it. mIsInit, set just above, keeps Init
			// from reading the now-empty string again.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_StrengthenNeedEquipOrExpProvider : DataInstance<Tab_StrengthenNeedEquipOrExp>
	{
	}
}
