/*
 * file Tab_DailyRebate.cs
 * data files -- tab_dailyrebate.txt
 * bythis tool., 2015年07月23日 星期四 18:51:51.
 * don't edit it.
 */
using System.Collections.Generic;
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one tab-separated row of the daily rebate table: an ID, a PriceMin/PriceMax pair and
	/// two three-entry lists filled from columns 3–5 and 6–8. When DataProvider.IsDelayLoad is set,
	/// Load keeps the raw row and parses only the ID. The first read of any other property then
	/// calls Init, which parses the stored row once and drops it. Otherwise Load parses every
	/// column at once and marks the row as parsed. The provider class closes DataInstance over this
	/// row type.
	/// </summary>
	public class Tab_DailyRebate : IDataUnit
	{
		/// <summary>
		/// 充值档位
		/// </summary>
		// ID 
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// 档位最小值
		/// </summary>
		// PriceMin
		private int m_PriceMin;
		public int PriceMin
		{
			// Reading this or any property other than ID triggers the one deferred parse.
			get 
			{ 
				if (!mIsInit) Init();
				return m_PriceMin; 
			}
			set { m_PriceMin = value; }
		}
		/// <summary>
		/// 档位最大值
		/// </summary>
		// PriceMax
		private int m_PriceMax;
		public int PriceMax
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_PriceMax; 
			}
			set { m_PriceMax = value; }
		}
		/// <summary>
		/// 二级货币返利
		/// </summary>
		// RateList
		private List<int> m_RateList = new List<int>();
		/// <summary>
		/// One parse adds exactly three entries, one per column. A column holding 0 is kept as 0,
		/// not skipped. The getter returns the live list, so changes a caller makes stay on this
		/// row.
		/// </summary>
		public List<int> RateList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_RateList; 
			}
			set { m_RateList = value; }
		}
		/// <summary>
		/// 奖励货币类型，通用表中
		/// </summary>
		// MoneyTypeList
		private List<int> m_MoneyTypeList = new List<int>();
		public List<int> MoneyTypeList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_MoneyTypeList; 
			}
			set { m_MoneyTypeList = value; }
		}
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the text before the first tab, so a row "3\t100\t500..." gives ID 3
				// without splitting the rest. A row with no tab makes IndexOf return -1, and
				// Substring then throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] attr = dataRow.Split('\t');
				m_ID = int.Parse(attr[0]);
				m_PriceMin = int.Parse(attr[1]);
				m_PriceMax = int.Parse(attr[2]);
				m_RateList.Add(int.Parse(attr[3]));
				m_RateList.Add(int.Parse(attr[4]));
				m_RateList.Add(int.Parse(attr[5]));
				m_MoneyTypeList.Add(int.Parse(attr[6]));
				m_MoneyTypeList.Add(int.Parse(attr[7]));
				m_MoneyTypeList.Add(int.Parse(attr[8]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Skips column 0, because Load has already parsed the ID.
		/// </summary>
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_PriceMin = int.Parse(attr[1]);
			m_PriceMax = int.Parse(attr[2]);
			m_RateList.Add(int.Parse(attr[3]));
			m_RateList.Add(int.Parse(attr[4]));
			m_RateList.Add(int.Parse(attr[5]));
			m_MoneyTypeList.Add(int.Parse(attr[6]));
			m_MoneyTypeList.Add(int.Parse(attr[7]));
			m_MoneyTypeList.Add(int.Parse(attr[8]));
			mIsInit = true;
			// This runs after mIsInit is set, so no getter splits the empty string again.
			// Splitting it would give a single field and fail at attr[1]. Clearing the field also
			// releases the raw text.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DailyRebateProvider : DataInstance<Tab_DailyRebate>
	{
	}
}
