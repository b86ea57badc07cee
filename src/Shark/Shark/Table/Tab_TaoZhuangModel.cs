/*
 * Holds one tab-separated row of 23 columns: an integer key, three six-entry model ID lists, a
 * WingID, a MountID and a two-entry PeiShiList. Load always parses the key. With
 * DataProvider.IsDelayLoad false, it parses the whole row at once and marks it parsed. Otherwise
 * it keeps the raw row, and the first read of any property other than ID calls Init. Init repeats
 * Load's column mapping for columns 1 to 22, so any change to the layout has to be made in both
 * methods.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_TaoZhuangModel : IDataUnit
	{
		private int m_ID;
		public int ID{get{return m_ID;} set{m_ID = value;}}
		private List<int> m_HairModelIDList = new List<int>();
		/// <summary>
		/// Reading one list fills all of them, since Init parses the whole row in one pass.
		/// </summary>
		public List<int> HairModelIDList{get{if(!mIsInit) Init(); return m_HairModelIDList;} set{m_HairModelIDList = value;}}
		private List<int> m_WeaponModelIDList = new List<int>();
		public List<int> WeaponModelIDList{get{if(!mIsInit) Init(); return m_WeaponModelIDList;} set{m_WeaponModelIDList = value;}}
		private List<int> m_CharModelIDList = new List<int>();
		public List<int> CharModelIDList{get{if(!mIsInit) Init(); return m_CharModelIDList;} set{m_CharModelIDList = value;}}
		private int m_WingID;
		public int WingID{get{if(!mIsInit) Init(); return m_WingID;} set{m_WingID = value;}}
		private int m_MountID;
		public int MountID{get{if(!mIsInit) Init(); return m_MountID;} set{m_MountID = value;}}
		private List<int> m_PeiShiList = new List<int>();
		public List<int> PeiShiList{get{if(!mIsInit) Init(); return m_PeiShiList;} set{m_PeiShiList = value;}}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1, and Substring(0, -1) throws
				// ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataProperties = dataRow.Split('\t');
			
				m_ID = int.Parse(dataProperties[0]);
				// Columns 1 to 6 fill HairModelIDList in order, then 7 to 12 fill
				// WeaponModelIDList and 13 to 18 fill CharModelIDList. For example, column 9 lands
				// at WeaponModelIDList[2].
				m_HairModelIDList.Add(int.Parse(dataProperties[1]));
				m_HairModelIDList.Add(int.Parse(dataProperties[2]));
				m_HairModelIDList.Add(int.Parse(dataProperties[3]));
				m_HairModelIDList.Add(int.Parse(dataProperties[4]));
				m_HairModelIDList.Add(int.Parse(dataProperties[5]));
				m_HairModelIDList.Add(int.Parse(dataProperties[6]));
				m_WeaponModelIDList.Add(int.Parse(dataProperties[7]));
				m_WeaponModelIDList.Add(int.Parse(dataProperties[8]));
				m_WeaponModelIDList.Add(int.Parse(dataProperties[9]));
				m_WeaponModelIDList.Add(int.Parse(dataProperties[10]));
				m_WeaponModelIDList.Add(int.Parse(dataProperties[11]));
				m_WeaponModelIDList.Add(int.Parse(dataProperties[12]));
				m_CharModelIDList.Add(int.Parse(dataProperties[13]));
				m_CharModelIDList.Add(int.Parse(dataProperties[14]));
				m_CharModelIDList.Add(int.Parse(dataProperties[15]));
				m_CharModelIDList.Add(int.Parse(dataProperties[16]));
				m_CharModelIDList.Add(int.Parse(dataProperties[17]));
				m_CharModelIDList.Add(int.Parse(dataProperties[18]));
				// Columns 19 and 20 are single values, not lists. The last two columns, 21 and 22,
				// go to PeiShiList[0] and [1].
				m_WingID = int.Parse(dataProperties[19]);
				m_MountID = int.Parse(dataProperties[20]);
				m_PeiShiList.Add(int.Parse(dataProperties[21]));
				m_PeiShiList.Add(int.Parse(dataProperties[22]));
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

			// Entries are appended to the lists created with the object, so their order matches
			// the column order Load uses.
			m_HairModelIDList.Add(int.Parse(dataProperties[1]));
			m_HairModelIDList.Add(int.Parse(dataProperties[2]));
			m_HairModelIDList.Add(int.Parse(dataProperties[3]));
			m_HairModelIDList.Add(int.Parse(dataProperties[4]));
			m_HairModelIDList.Add(int.Parse(dataProperties[5]));
			m_HairModelIDList.Add(int.Parse(dataProperties[6]));
			m_WeaponModelIDList.Add(int.Parse(dataProperties[7]));
			m_WeaponModelIDList.Add(int.Parse(dataProperties[8]));
			m_WeaponModelIDList.Add(int.Parse(dataProperties[9]));
			m_WeaponModelIDList.Add(int.Parse(dataProperties[10]));
			m_WeaponModelIDList.Add(int.Parse(dataProperties[11]));
			m_WeaponModelIDList.Add(int.Parse(dataProperties[12]));
			m_CharModelIDList.Add(int.Parse(dataProperties[13]));
			m_CharModelIDList.Add(int.Parse(dataProperties[14]));
			m_CharModelIDList.Add(int.Parse(dataProperties[15]));
			m_CharModelIDList.Add(int.Parse(dataProperties[16]));
			m_CharModelIDList.Add(int.Parse(dataProperties[17]));
			m_CharModelIDList.Add(int.Parse(dataProperties[18]));
			m_WingID = int.Parse(dataProperties[19]);
			m_MountID = int.Parse(dataProperties[20]);
			m_PeiShiList.Add(int.Parse(dataProperties[21]));
			m_PeiShiList.Add(int.Parse(dataProperties[22]));
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_TaoZhuangModelProvider : DataInstance<Tab_TaoZhuangModel>
	{
	}
}
