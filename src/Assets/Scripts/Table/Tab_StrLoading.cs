/*
 * Holds one tab-separated row of a loading-text table: an integer key in column 0, a text in
 * column 1 and eight integer columns after it. When DataProvider.IsDelayLoad is true, Load keeps
 * the raw row and parses only the key. The first read of any other property then calls Init, which
 * splits the row, fills the remaining fields and drops the raw string. Otherwise Load parses every
 * column at once and marks the row as parsed, so Init never runs.
 */
using System;

namespace Shark
{
	public class Tab_StrLoading : IDataUnit
	{
		private int m_ID;
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private string m_Text;
		/// <summary>
		/// Reading Text, or any property below it, triggers the deferred parse in delay mode. ID
		/// does not, since Load always sets it.
		/// </summary>
		public string Text{get{if(!mIsInit) Init(); return m_Text;} set{m_Text = value;}}
		private int m_SceneID;
		public int SceneID{get{if(!mIsInit) Init(); return m_SceneID;} set{m_SceneID = value;}}
		private int m_Weight;
		public int Weight{get{if(!mIsInit) Init(); return m_Weight;} set{m_Weight = value;}}
		private int m_LvlMin;
		public int LvlMin{get{if(!mIsInit) Init(); return m_LvlMin;} set{m_LvlMin = value;}}
		private int m_LvlMax;
		public int LvlMax{get{if(!mIsInit) Init(); return m_LvlMax;} set{m_LvlMax = value;}}
		private int m_AdvanceMin;
		public int AdvanceMin{get{if(!mIsInit) Init(); return m_AdvanceMin;} set{m_AdvanceMin = value;}}
		private int m_AdvanceMax;
		public int AdvanceMax{get{if(!mIsInit) Init(); return m_AdvanceMax;} set{m_AdvanceMax = value;}}
		private int m_VIPMin;
		public int VIPMin{get{if(!mIsInit) Init(); return m_VIPMin;} set{m_VIPMin = value;}}
		private int m_VIPMax;
		public int VIPMax{get{if(!mIsInit) Init(); return m_VIPMax;} set{m_VIPMax = value;}}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The key is the text before the first tab, so "7\tWelcome\t..." gives 7. A row
				// with no tab makes IndexOf return -1, and Substring then throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataProperties = dataRow.Split('\t');
			
				m_ID = int.Parse(dataProperties[0]);
				m_Text = dataProperties[1];
				m_SceneID = int.Parse(dataProperties[2]);
				m_Weight = int.Parse(dataProperties[3]);
				m_LvlMin = int.Parse(dataProperties[4]);
				m_LvlMax = int.Parse(dataProperties[5]);
				m_AdvanceMin = int.Parse(dataProperties[6]);
				m_AdvanceMax = int.Parse(dataProperties[7]);
				m_VIPMin = int.Parse(dataProperties[8]);
				m_VIPMax = int.Parse(dataProperties[9]);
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

			m_Text = dataProperties[1];
			m_SceneID = int.Parse(dataProperties[2]);
			m_Weight = int.Parse(dataProperties[3]);
			m_LvlMin = int.Parse(dataProperties[4]);
			m_LvlMax = int.Parse(dataProperties[5]);
			m_AdvanceMin = int.Parse(dataProperties[6]);
			m_AdvanceMax = int.Parse(dataProperties[7]);
			m_VIPMin = int.Parse(dataProperties[8]);
			m_VIPMax = int.Parse(dataProperties[9]);
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_StrLoadingProvider : DataInstance<Tab_StrLoading>
	{
	}
}
