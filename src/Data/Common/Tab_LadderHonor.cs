/*
 * Parses one tab-separated table row into a record with three integer fields and two integer lists
 * of three entries each. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses
 * only the leading ID. The first read of any other property then runs Init, which parses columns 1
 * to 9, sets mIsInit and drops the stored row. Otherwise Load parses everything at once, so the
 * getters never call Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_LadderHonor : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		/// <summary>
		/// ID skips the Init check because both Load paths parse column 0 immediately.
		/// </summary>
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_HonorNeed;
		public int HonorNeed
		{
			get { if(!mIsInit) Init();return m_HonorNeed; }
			set { m_HonorNeed = value; }
		}
		
		private int m_BangYuan;
		public int BangYuan
		{
			get { if(!mIsInit) Init();return m_BangYuan; }
			set { m_BangYuan = value; }
		}
		
		private int m_BangYin;
		public int BangYin
		{
			get { if(!mIsInit) Init();return m_BangYin; }
			set { m_BangYin = value; }
		}
		
		/// <summary>
		/// Filled from columns 4 to 6 in order, while CountItemList takes columns 7 to 9, so entry
		/// i of each list comes from column 4 + i and 7 + i.
		/// </summary>
		private List<int> m_IdItemList = new List<int>();
		public List<int> IdItemList
		{
			get { if(!mIsInit) Init();return m_IdItemList; }
			set { m_IdItemList = value; }
		}
		
		private List<int> m_CountItemList = new List<int>();
		public List<int> CountItemList
		{
			get { if(!mIsInit) Init();return m_CountItemList; }
			set { m_CountItemList = value; }
		}
		#endregion
		
		#region 数据读取函数
		string dataRow = string.Empty;
		bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For the row "12\t500\t..." IndexOf finds the tab at index 2, so Substring(0, 2)
				// yields "12". A row with no tab makes IndexOf return -1 and Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_HonorNeed = int.Parse(array[1]);
				m_BangYuan = int.Parse(array[2]);
				m_BangYin = int.Parse(array[3]);
				m_IdItemList.Add(int.Parse(array[4]));
				m_IdItemList.Add(int.Parse(array[5]));
				m_IdItemList.Add(int.Parse(array[6]));
				m_CountItemList.Add(int.Parse(array[7]));
				m_CountItemList.Add(int.Parse(array[8]));
				m_CountItemList.Add(int.Parse(array[9]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_HonorNeed = int.Parse(array[1]);
			m_BangYuan = int.Parse(array[2]);
			m_BangYin = int.Parse(array[3]);
			m_IdItemList.Add(int.Parse(array[4]));
			m_IdItemList.Add(int.Parse(array[5]));
			m_IdItemList.Add(int.Parse(array[6]));
			m_CountItemList.Add(int.Parse(array[7]));
			m_CountItemList.Add(int.Parse(array[8]));
			m_CountItemList.Add(int.Parse(array[9]));
			// Setting the flag keeps later getter calls from rerunning Init and appending a second
			// set of three entries to each list.
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
