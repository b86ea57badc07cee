/*
 * Holds one eight-column integer row made of an ID, a MinLevel and three attribute id/value pairs.
 * It is parsed either in Load or, when DataProvider.IsDelayLoad is set, lazily by Init on the
 * first non-ID property read. Init runs once, guarded by mIsInit, and then drops the stored row.
 */
using System;
using System.Collections.Generic;
namespace Shark{
	public class Tab_EquipSlotResonance : IDataUnit
	{
		#region [字段]
		private int m_ID;
		private int m_MinLevel;
		/// <summary>
		/// Gets columns 2, 4 and 6, while AttrValueList gets 3, 5 and 7, so each shared index is
		/// one id/value pair.
		/// </summary>
		private List<int> m_AttrIDList = new List<int>();
		private List<int> m_AttrValueList = new List<int>();
		#endregion

		#region [属性]
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}
		public int MinLevel
		{
			get
			{
				if(!mIsInit) Init();
				return m_MinLevel;
			}
			set
			{
				m_MinLevel = value;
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
				// GetId reads ID without triggering Init, so the rest of the row stays unparsed
				// until another property is read.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] tmpValue = dataRow.Split('\t');
				m_ID = int.Parse(tmpValue[0]);
				m_MinLevel = int.Parse(tmpValue[1]);
				m_AttrIDList.Add(int.Parse(tmpValue[2]));
				m_AttrValueList.Add(int.Parse(tmpValue[3]));
				m_AttrIDList.Add(int.Parse(tmpValue[4]));
				m_AttrValueList.Add(int.Parse(tmpValue[5]));
				m_AttrIDList.Add(int.Parse(tmpValue[6]));
				m_AttrValueList.Add(int.Parse(tmpValue[7]));

		        // Marks eager parsing complete so no getter later calls Init on the empty dataRow.
		        mIsInit = true;
			}
        }
		public Int32  GetId()
		{
			return ID;
		}
		
		#endregion
		
		#region [私有方法]
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] tmpValue = dataRow.Split('\t');
			m_MinLevel = int.Parse(tmpValue[1]);
			m_AttrIDList.Add(int.Parse(tmpValue[2]));
			m_AttrValueList.Add(int.Parse(tmpValue[3]));
			m_AttrIDList.Add(int.Parse(tmpValue[4]));
			m_AttrValueList.Add(int.Parse(tmpValue[5]));
			m_AttrIDList.Add(int.Parse(tmpValue[6]));
			m_AttrValueList.Add(int.Parse(tmpValue[7]));
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
}
