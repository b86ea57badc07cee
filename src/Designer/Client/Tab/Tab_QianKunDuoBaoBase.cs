/*
 * Reads one 26-column tab-separated activity configuration row. Load either parses every column
 * immediately or, when DataProvider.IsDelayLoad is true, keeps the row text and parses only the
 * ID. The remaining columns are left to Init, which runs on the first getter call other than ID.
 * The reward columns alternate item and count, and both Load and Init split them into two parallel
 * lists, then read six weights into a third list. Both parsing paths use the same column indexes,
 * so a change to the table layout must be made in both Load and Init.
 */
namespace Shark 
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 乾坤夺宝基础配置
	/// </summary>
	public class Tab_QianKunDuoBaoBase: IDataUnit
	{
		/// <summary>
		/// 活动Id
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 活动开始时间
		/// </summary>
		private int m_ActStartTime;

		/// <summary>
		/// 最终积分计算时间
		/// </summary>
		private int m_ActIntegralEndTime;

		/// <summary>
		/// 活动结束时间
		/// </summary>
		private int m_ActEndTime;

		/// <summary>
		/// 参与等级限制
		/// </summary>
		private int m_LimitLevel;

		/// <summary>
		/// 积分上限
		/// </summary>
		private int m_Integral;

		/// <summary>
		/// 记录数量上限
		/// </summary>
		private int m_HisRecordMaxNum;

		/// <summary>
		/// Holds six item entries from columns 7, 9, 11, 13, 15 and 17; index i matches
		/// RewItemNumList index i from column 8+2i, so columns 11 and 12 give index 2.
		/// </summary>
		private List<int> m_RewItemListList = new List<int>();

		private List<int> m_RewItemNumList = new List<int>();

		/// <summary>
		/// Holds six entries from columns 19 to 24, so WeightList[i] is column 19+i, and it ends up
		/// with the same count as the two item lists.
		/// </summary>
		private List<int> m_WeightList = new List<int>();

		/// <summary>
		/// 门派
		/// </summary>
		private int m_MenPai;

		/// <summary>
		/// 活动Id
		/// </summary>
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

		/// <summary>
		/// 活动开始时间
		/// </summary>
		public int ActStartTime
		{
			get
			{
				// The lazy getters share one Init call: the first one reached parses all remaining
				// columns, so later getters on this row return the stored fields.
				if(!this.mIsInit) Init();
                return m_ActStartTime;
			}
			set
			{
				this.m_ActStartTime = value;
			}
		}

		/// <summary>
		/// 最终积分计算时间
		/// </summary>
		public int ActIntegralEndTime
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_ActIntegralEndTime;
			}
			set
			{
				this.m_ActIntegralEndTime = value;
			}
		}

		/// <summary>
		/// 活动结束时间
		/// </summary>
		public int ActEndTime
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_ActEndTime;
			}
			set
			{
				this.m_ActEndTime = value;
			}
		}

		/// <summary>
		/// 参与等级限制
		/// </summary>
		public int LimitLevel
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_LimitLevel;
			}
			set
			{
				this.m_LimitLevel = value;
			}
		}

		/// <summary>
		/// 积分上限
		/// </summary>
		public int Integral
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Integral;
			}
			set
			{
				this.m_Integral = value;
			}
		}

		/// <summary>
		/// 记录数量上限
		/// </summary>
		public int HisRecordMaxNum
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_HisRecordMaxNum;
			}
			set
			{
				this.m_HisRecordMaxNum = value;
			}
		}

		public List<int> RewItemListList
		{
			get
			{
				// Returns the stored list itself, not a copy, so changes made by a caller stay on
				// this row.
				if(!this.mIsInit) Init();
                return m_RewItemListList;
			}
			set
			{
				this.m_RewItemListList = value;
			}
		}

		public List<int> RewItemNumList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_RewItemNumList;
			}
			set
			{
				this.m_RewItemNumList = value;
			}
		}

		public List<int> WeightList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_WeightList;
			}
			set
			{
				this.m_WeightList = value;
			}
		}

		/// <summary>
		/// 门派
		/// </summary>
		public int MenPai
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_MenPai;
			}
			set
			{
				this.m_MenPai = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The first column is parsed from the text before the first tab, so a row starting
				// with 5 followed by a tab gives ID 5 without splitting the rest.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			m_ActStartTime = int.Parse(strArray[1]);
			m_ActIntegralEndTime = int.Parse(strArray[2]);
			m_ActEndTime = int.Parse(strArray[3]);
			m_LimitLevel = int.Parse(strArray[4]);
			m_Integral = int.Parse(strArray[5]);
			m_HisRecordMaxNum = int.Parse(strArray[6]);
			// Item and count are read from alternating columns, which builds the two lists in step
			// so that equal indexes belong to the same pair.
			m_RewItemListList.Add(int.Parse(strArray[7]));
			m_RewItemNumList.Add(int.Parse(strArray[8]));
			m_RewItemListList.Add(int.Parse(strArray[9]));
			m_RewItemNumList.Add(int.Parse(strArray[10]));
			m_RewItemListList.Add(int.Parse(strArray[11]));
			m_RewItemNumList.Add(int.Parse(strArray[12]));
			m_RewItemListList.Add(int.Parse(strArray[13]));
			m_RewItemNumList.Add(int.Parse(strArray[14]));
			m_RewItemListList.Add(int.Parse(strArray[15]));
			m_RewItemNumList.Add(int.Parse(strArray[16]));
			m_RewItemListList.Add(int.Parse(strArray[17]));
			m_RewItemNumList.Add(int.Parse(strArray[18]));
			m_WeightList.Add(int.Parse(strArray[19]));
			m_WeightList.Add(int.Parse(strArray[20]));
			m_WeightList.Add(int.Parse(strArray[21]));
			m_WeightList.Add(int.Parse(strArray[22]));
			m_WeightList.Add(int.Parse(strArray[23]));
			m_WeightList.Add(int.Parse(strArray[24]));
			// Column 25 is the last one read; extra trailing columns are ignored, while a shorter
			// row throws IndexOutOfRangeException.
			m_MenPai = int.Parse(strArray[25]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			m_ActStartTime = int.Parse(strArray[1]);
			m_ActIntegralEndTime = int.Parse(strArray[2]);
			m_ActEndTime = int.Parse(strArray[3]);
			m_LimitLevel = int.Parse(strArray[4]);
			m_Integral = int.Parse(strArray[5]);
			m_HisRecordMaxNum = int.Parse(strArray[6]);
			m_RewItemListList.Add(int.Parse(strArray[7]));
			m_RewItemNumList.Add(int.Parse(strArray[8]));
			m_RewItemListList.Add(int.Parse(strArray[9]));
			m_RewItemNumList.Add(int.Parse(strArray[10]));
			m_RewItemListList.Add(int.Parse(strArray[11]));
			m_RewItemNumList.Add(int.Parse(strArray[12]));
			m_RewItemListList.Add(int.Parse(strArray[13]));
			m_RewItemNumList.Add(int.Parse(strArray[14]));
			m_RewItemListList.Add(int.Parse(strArray[15]));
			m_RewItemNumList.Add(int.Parse(strArray[16]));
			m_RewItemListList.Add(int.Parse(strArray[17]));
			m_RewItemNumList.Add(int.Parse(strArray[18]));
			m_WeightList.Add(int.Parse(strArray[19]));
			m_WeightList.Add(int.Parse(strArray[20]));
			m_WeightList.Add(int.Parse(strArray[21]));
			m_WeightList.Add(int.Parse(strArray[22]));
			m_WeightList.Add(int.Parse(strArray[23]));
			m_WeightList.Add(int.Parse(strArray[24]));
			m_MenPai = int.Parse(strArray[25]);
			mIsInit = true;

			// Drops the stored row once it is parsed; because mIsInit is now true, no getter calls
			// Init again for this instance.
			dataRow = string.Empty;
		}
	}
}
