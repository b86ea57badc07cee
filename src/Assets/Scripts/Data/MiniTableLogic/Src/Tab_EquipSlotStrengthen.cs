/*
 * Holds one fourteen-column integer row of eight scalar fields and three attribute id/value pairs.
 * It is parsed eagerly in Load or deferred to Init when DataProvider.IsDelayLoad is set. In the
 * deferred case Load stores the row and parses only ID from the text before the first tab. The
 * first read of any other property then runs Init to parse columns 1 to 13 and clear the stored
 * row. The mIsInit flag keeps Init to a single run per row.
 */
using System;
using System.Collections.Generic;
namespace Shark{
	public class Tab_EquipSlotStrengthen : IDataUnit
	{
		#region [字段]
		private int m_ID;
		private int m_MoneyType;
		private int m_MoneyNum;
		private int m_ExpByTime;
		private int m_ExpNeed;
		private int m_LowEquipNeedLevel;
		private int m_HighEquipNeedLevel;
		/// <summary>
		/// Columns 7, 9 and 11 land here and columns 8, 10 and 12 in AttrValueList, so index 1
		/// pairs columns 9 and 10.
		/// </summary>
		private List<int> m_AttrIDList = new List<int>();
		private List<int> m_AttrValueList = new List<int>();
		/// <summary>
		/// Read from the last column, 13, after the attribute pairs, so a thirteen-column row
		/// throws IndexOutOfRangeException only when reaching this field.
		/// </summary>
		private int m_ShenZhuangNeedLevel;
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
		public int MoneyType
		{
			get
			{
				// In delay-load mode, a value assigned through a setter before this first read is
				// overwritten when Init parses the stored row.
				if(!mIsInit) Init();
				return m_MoneyType;
			}
			set
			{
				m_MoneyType = value;
			}
		}
		public int MoneyNum
		{
			get
			{
				if(!mIsInit) Init();
				return m_MoneyNum;
			}
			set
			{
				m_MoneyNum = value;
			}
		}
		public int ExpByTime
		{
			get
			{
				if(!mIsInit) Init();
				return m_ExpByTime;
			}
			set
			{
				m_ExpByTime = value;
			}
		}
		public int ExpNeed
		{
			get
			{
				if(!mIsInit) Init();
				return m_ExpNeed;
			}
			set
			{
				m_ExpNeed = value;
			}
		}
		public int LowEquipNeedLevel
		{
			get
			{
				if(!mIsInit) Init();
				return m_LowEquipNeedLevel;
			}
			set
			{
				m_LowEquipNeedLevel = value;
			}
		}
		public int HighEquipNeedLevel
		{
			get
			{
				if(!mIsInit) Init();
				return m_HighEquipNeedLevel;
			}
			set
			{
				m_HighEquipNeedLevel = value;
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
		
		public int ShenZhuangNeedLevel
		{
			get
			{
				if(!mIsInit) Init();
				return m_ShenZhuangNeedLevel;
			}
			set
			{
				m_ShenZhuangNeedLevel = value;
			}
		}
		
		#endregion
		
		#region [公共方法]
		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] tmpValue = dataRow.Split('\t');
				m_ID = int.Parse(tmpValue[0]);
				m_MoneyType = int.Parse(tmpValue[1]);
				m_MoneyNum = int.Parse(tmpValue[2]);
				m_ExpByTime = int.Parse(tmpValue[3]);
				m_ExpNeed = int.Parse(tmpValue[4]);
				m_LowEquipNeedLevel = int.Parse(tmpValue[5]);
				m_HighEquipNeedLevel = int.Parse(tmpValue[6]);
				m_AttrIDList.Add(int.Parse(tmpValue[7]));
				m_AttrValueList.Add(int.Parse(tmpValue[8]));
				m_AttrIDList.Add(int.Parse(tmpValue[9]));
				m_AttrValueList.Add(int.Parse(tmpValue[10]));
				m_AttrIDList.Add(int.Parse(tmpValue[11]));
				m_AttrValueList.Add(int.Parse(tmpValue[12]));
				m_ShenZhuangNeedLevel = int.Parse(tmpValue[13]);

		        // Marks the fields as filled so getters never call Init, whose dataRow is still
		        // empty in this mode.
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
		/// <summary>
		/// Starts at column 1 because Load already parsed ID; the order of the Add calls fixes
		/// which column each list index holds.
		/// </summary>
		private void Init()
		{
			string[] tmpValue = dataRow.Split('\t');
			m_MoneyType = int.Parse(tmpValue[1]);
			m_MoneyNum = int.Parse(tmpValue[2]);
			m_ExpByTime = int.Parse(tmpValue[3]);
			m_ExpNeed = int.Parse(tmpValue[4]);
			m_LowEquipNeedLevel = int.Parse(tmpValue[5]);
			m_HighEquipNeedLevel = int.Parse(tmpValue[6]);
			m_AttrIDList.Add(int.Parse(tmpValue[7]));
			m_AttrValueList.Add(int.Parse(tmpValue[8]));
			m_AttrIDList.Add(int.Parse(tmpValue[9]));
			m_AttrValueList.Add(int.Parse(tmpValue[10]));
			m_AttrIDList.Add(int.Parse(tmpValue[11]));
			m_AttrValueList.Add(int.Parse(tmpValue[12]));
			m_ShenZhuangNeedLevel = int.Parse(tmpValue[13]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
}
