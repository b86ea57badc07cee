/*
 * Holds one twelve-column tab-separated row whose second column is text and the rest integers,
 * parsed at Load or deferred until the first property read. With DataProvider.IsDelayLoad set,
 * Load keeps the raw row and parses only the id. Any getter other than Id then calls Init once,
 * which parses columns 1 to 11 and discards the row. Attribute ids and values sit in parallel
 * lists indexed by pair.
 */
using System;
using System.Collections.Generic;
namespace Shark{
	public class Tab_EquipSetStoneGroupAttr : IDataUnit
	{
		#region [字段]
		private int m_Id;
		private string m_Name;
		private int m_StoneType;
		private int m_EquipType;
		private int m_Quality;
		private int m_Level;
		/// <summary>
		/// Three entries from columns 6, 8 and 10, while AttrValueList takes 7, 9 and 11, so
		/// AttrIDList[2] pairs with AttrValueList[2] from columns 10 and 11.
		/// </summary>
		private List<int> m_AttrIDList = new List<int>();
		private List<int> m_AttrValueList = new List<int>();
		#endregion

		#region [属性]
		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}
		public string Name
		{
			get
			{
				if(!mIsInit) Init();
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}
		public int StoneType
		{
			get
			{
				if(!mIsInit) Init();
				return m_StoneType;
			}
			set
			{
				m_StoneType = value;
			}
		}
		public int EquipType
		{
			get
			{
				if(!mIsInit) Init();
				return m_EquipType;
			}
			set
			{
				m_EquipType = value;
			}
		}
		public int Quality
		{
			get
			{
				if(!mIsInit) Init();
				return m_Quality;
			}
			set
			{
				m_Quality = value;
			}
		}
		public int Level
		{
			get
			{
				if(!mIsInit) Init();
				return m_Level;
			}
			set
			{
				m_Level = value;
			}
		}
		public List<int> AttrIDList
		{
			get
			{
				if(!mIsInit) Init();
				return m_AttrIDList;
			}
			set{
				m_AttrIDList = value;
			}
		}
		
		public List<int> AttrValueList
		{
			get
			{
				if(!mIsInit) Init();
				return m_AttrValueList;
			}
			set{
				m_AttrValueList = value;
			}
		}
		
		
		#endregion
		
		#region [公共方法]
		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] tmpValue = dataRow.Split('\t');
				m_Id = int.Parse(tmpValue[0]);
				// Name is copied without parsing, so an empty cell gives an empty string, while an
				// empty numeric cell makes int.Parse throw FormatException.
				m_Name = tmpValue[1];
				m_StoneType = int.Parse(tmpValue[2]);
				m_EquipType = int.Parse(tmpValue[3]);
				m_Quality = int.Parse(tmpValue[4]);
				m_Level = int.Parse(tmpValue[5]);
				m_AttrIDList.Add(int.Parse(tmpValue[6]));
				m_AttrValueList.Add(int.Parse(tmpValue[7]));
				m_AttrIDList.Add(int.Parse(tmpValue[8]));
				m_AttrValueList.Add(int.Parse(tmpValue[9]));
				m_AttrIDList.Add(int.Parse(tmpValue[10]));
				m_AttrValueList.Add(int.Parse(tmpValue[11]));

		        mIsInit = true;
			}
        }
		public Int32  GetId()
		{
			return Id;
		}
		
		#endregion
		
		#region [私有方法]
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] tmpValue = dataRow.Split('\t');
			m_Name = tmpValue[1];
			m_StoneType = int.Parse(tmpValue[2]);
			m_EquipType = int.Parse(tmpValue[3]);
			m_Quality = int.Parse(tmpValue[4]);
			m_Level = int.Parse(tmpValue[5]);
			m_AttrIDList.Add(int.Parse(tmpValue[6]));
			m_AttrValueList.Add(int.Parse(tmpValue[7]));
			m_AttrIDList.Add(int.Parse(tmpValue[8]));
			m_AttrValueList.Add(int.Parse(tmpValue[9]));
			m_AttrIDList.Add(int.Parse(tmpValue[10]));
			m_AttrValueList.Add(int.Parse(tmpValue[11]));
			// Set before clearing dataRow so later getters return the parsed fields instead of
			// splitting the now-empty row.
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
}
