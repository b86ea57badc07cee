/*
 * file Tab_DailyRecharge.cs
 * data files -- tab_dailyrecharge.txt
 * bythis tool., 2015年07月23日 星期四 18:29:25.
 * don't edit it.
 */
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the daily recharge table: an ID, ScoreLimit and Type from the first three
	/// tab-separated columns. In delay mode, Load keeps the raw row and parses only the ID, and the
	/// first read of ScoreLimit or Type calls Init to parse the rest once.
	/// </summary>
	public class Tab_DailyRecharge : IDataUnit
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
		/// 累积分数
		/// </summary>
		// ScoreLimit
		private int m_ScoreLimit;
		public int ScoreLimit
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_ScoreLimit; 
			}
			set { m_ScoreLimit = value; }
		}
		/// <summary>
		/// 奖励类型，通用表格中
		/// </summary>
		// Type
		private int m_Type;
		public int Type
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Type; 
			}
			set { m_Type = value; }
		}
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For a row "2\t300\t5", IndexOf finds the tab at 1, and Substring(0, 1) yields ID
				// 2.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] attr = dataRow.Split('\t');
				m_ID = int.Parse(attr[0]);
				m_ScoreLimit = int.Parse(attr[1]);
				m_Type = int.Parse(attr[2]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_ScoreLimit = int.Parse(attr[1]);
			m_Type = int.Parse(attr[2]);
			mIsInit = true;
			// Cleared after mIsInit is set, so later reads return the cached values instead of
			// splitting an empty row.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DailyRechargeProvider : DataInstance<Tab_DailyRecharge>
	{
	}
}
