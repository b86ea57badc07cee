/*
 * Holds one three-column integer row (ID, Rate, Quality), parsed at Load. When
 * DataProvider.IsDelayLoad is set, the row is instead kept raw with only ID parsed, until Rate or
 * Quality is first read and Init fills the other two.
 */
using System;
namespace Shark{
	public class Tab_EquipSlotAttr : IDataUnit
	{
		#region [字段]
		private int m_ID;
		private int m_Rate;
		private int m_Quality;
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
		public int Rate
		{
			get
			{
				if(!mIsInit) Init();
				return m_Rate;
			}
			set
			{
				m_Rate = value;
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
				m_Rate = int.Parse(tmpValue[1]);
				m_Quality = int.Parse(tmpValue[2]);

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
		/// Parses columns 1 and 2 only, since ID was already taken in Load; a row shorter than
		/// three columns throws IndexOutOfRangeException.
		/// </summary>
		private void Init()
		{
			string[] tmpValue = dataRow.Split('\t');
			m_Rate = int.Parse(tmpValue[1]);
			m_Quality = int.Parse(tmpValue[2]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
}
