/*
 * Holds one twenty-one-column integer row: an Id, a Low and High pair, six percentages and six
 * low/high quality pairs. It is parsed in Load, or lazily in Init when DataProvider.IsDelayLoad is
 * set. The deferred path stores the row, parses the id before the first tab, and lets the first
 * non-Id getter run Init once before dropping the row. All three quality lists end up with six
 * entries in column order.
 */
using System;
using System.Collections.Generic;
namespace Shark{
	public class Tab_EquipSource : IDataUnit
	{
		#region [字段]
		private int m_Id;
		private int m_Low;
		private int m_High;
		/// <summary>
		/// Columns 3 to 8 in order, so QualityPercentList[k] comes from column 3 + k; for example,
		/// index 5 comes from column 8.
		/// </summary>
		private List<int> m_QualityPercentList = new List<int>();
		/// <summary>
		/// QualityLowList[k] comes from column 9 + 2k and QualityHighList[k] from column 10 + 2k;
		/// for k = 2 that is columns 13 and 14.
		/// </summary>
		private List<int> m_QualityLowList = new List<int>();
		private List<int> m_QualityHighList = new List<int>();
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
		public int Low
		{
			get
			{
				if(!mIsInit) Init();
				return m_Low;
			}
			set
			{
				m_Low = value;
			}
		}
		public int High
		{
			get
			{
				if(!mIsInit) Init();
				return m_High;
			}
			set
			{
				m_High = value;
			}
		}
		public List<int> QualityPercentList
		{
			get
			{
				if(!mIsInit) Init();
				return m_QualityPercentList;
			}
			set{
				m_QualityPercentList = value;
			}
		}
		
		public List<int> QualityLowList
		{
			get
			{
				if(!mIsInit) Init();
				return m_QualityLowList;
			}
			set{
				m_QualityLowList = value;
			}
		}
		
		public List<int> QualityHighList
		{
			get
			{
				if(!mIsInit) Init();
				return m_QualityHighList;
			}
			set{
				m_QualityHighList = value;
			}
		}
		
		
		#endregion
		
		#region [公共方法]
		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Substring(0, IndexOf) yields the first cell; a row without any tab makes IndexOf
				// return -1 and Substring throw ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] tmpValue = dataRow.Split('\t');
				m_Id = int.Parse(tmpValue[0]);
				m_Low = int.Parse(tmpValue[1]);
				m_High = int.Parse(tmpValue[2]);
				m_QualityPercentList.Add(int.Parse(tmpValue[3]));
				m_QualityPercentList.Add(int.Parse(tmpValue[4]));
				m_QualityPercentList.Add(int.Parse(tmpValue[5]));
				m_QualityPercentList.Add(int.Parse(tmpValue[6]));
				m_QualityPercentList.Add(int.Parse(tmpValue[7]));
				m_QualityPercentList.Add(int.Parse(tmpValue[8]));
				m_QualityLowList.Add(int.Parse(tmpValue[9]));
				m_QualityHighList.Add(int.Parse(tmpValue[10]));
				m_QualityLowList.Add(int.Parse(tmpValue[11]));
				m_QualityHighList.Add(int.Parse(tmpValue[12]));
				m_QualityLowList.Add(int.Parse(tmpValue[13]));
				m_QualityHighList.Add(int.Parse(tmpValue[14]));
				m_QualityLowList.Add(int.Parse(tmpValue[15]));
				m_QualityHighList.Add(int.Parse(tmpValue[16]));
				m_QualityLowList.Add(int.Parse(tmpValue[17]));
				m_QualityHighList.Add(int.Parse(tmpValue[18]));
				m_QualityLowList.Add(int.Parse(tmpValue[19]));
				m_QualityHighList.Add(int.Parse(tmpValue[20]));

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
			// Split keeps empty cells, so two adjacent tabs give an empty string that int.Parse
			// rejects with FormatException.
			string[] tmpValue = dataRow.Split('\t');
			m_Low = int.Parse(tmpValue[1]);
			m_High = int.Parse(tmpValue[2]);
			m_QualityPercentList.Add(int.Parse(tmpValue[3]));
			m_QualityPercentList.Add(int.Parse(tmpValue[4]));
			m_QualityPercentList.Add(int.Parse(tmpValue[5]));
			m_QualityPercentList.Add(int.Parse(tmpValue[6]));
			m_QualityPercentList.Add(int.Parse(tmpValue[7]));
			m_QualityPercentList.Add(int.Parse(tmpValue[8]));
			m_QualityLowList.Add(int.Parse(tmpValue[9]));
			m_QualityHighList.Add(int.Parse(tmpValue[10]));
			m_QualityLowList.Add(int.Parse(tmpValue[11]));
			m_QualityHighList.Add(int.Parse(tmpValue[12]));
			m_QualityLowList.Add(int.Parse(tmpValue[13]));
			m_QualityHighList.Add(int.Parse(tmpValue[14]));
			m_QualityLowList.Add(int.Parse(tmpValue[15]));
			m_QualityHighList.Add(int.Parse(tmpValue[16]));
			m_QualityLowList.Add(int.Parse(tmpValue[17]));
			m_QualityHighList.Add(int.Parse(tmpValue[18]));
			m_QualityLowList.Add(int.Parse(tmpValue[19]));
			m_QualityHighList.Add(int.Parse(tmpValue[20]));
			mIsInit = true;
			// Clearing the row after the flag is set frees the raw text; later reads use only the
			// parsed fields.
			dataRow = string.Empty;
		}
		#endregion
	}
}
