/*
 * Holds one row of a tab-separated table with an ID, two integers, two text cells and two
 * ten-entry integer lists. When DataProvider.IsDelayLoad is set, Load keeps the raw row and reads
 * only the ID. The first read of any other property runs Init, which parses all 25 columns, sets
 * mIsInit and clears the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_TianCiHongFuBase : IDataUnit
	{
		/// <summary>
		   /// [ID]
		   /// </summary>
		   private int m_ID;
		   /// <summary>
		   /// [活动类型]
		   /// </summary>
		   private int m_actType;
		   /// <summary>
		   /// [最大可领取次数]
		   /// </summary>
		   private int m_MaxNum;
		   /// <summary>
		   /// [背景图标]
		   /// </summary>
		   private string m_BeiJing;
		   /// <summary>
		   /// [标题描述]
		   /// </summary>
		   private string m_TitleDesc;
		   /// <summary>
		   /// [开放时间(右边时间的时间戳)]
		   /// </summary>
		   private List<int> m_ShowTimeList = new List<int>();
		   /// <summary>
		   /// [持续时间]
		   /// </summary>
		   private List<int> m_ContinueTimeList = new List<int>();
		#region PUBLIC_PROPERTIES
		/// <summary>
		/// ID needs no lazy check because Load fills m_ID on both paths.
		/// </summary>
		public int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
		public int actType
		{
			get { if (!mIsInit) Init(); return this.m_actType; }
			set { this.m_actType = value; }
		}
		public int MaxNum
		{
			get { if (!mIsInit) Init(); return this.m_MaxNum; }
			set { this.m_MaxNum = value; }
		}
		public string BeiJing
		{
			get { if (!mIsInit) Init(); return this.m_BeiJing; }
			set { this.m_BeiJing = value; }
		}
		public string TitleDesc
		{
			get { if (!mIsInit) Init(); return this.m_TitleDesc; }
			set { this.m_TitleDesc = value; }
		}
		public List<int> ShowTimeList
		{
			get { if (!mIsInit) Init(); return this.m_ShowTimeList; }
			set { this.m_ShowTimeList = value; }
		}
		public List<int> ContinueTimeList
		{
			get { if (!mIsInit) Init(); return this.m_ContinueTimeList; }
			set { this.m_ContinueTimeList = value; }
		}
		#endregion
	 
		#region PUBLIC_METHODS
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1 and Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				Init(dataRow);
			}
		}
		public int GetId()
		{
			return ID;
		}
		#endregion

		#region PRIVATE_METHODS
		private void Init()
		{
			Init(dataRow);
		}
		/// <summary>
		/// 初始化数据
		/// </summary>
		private void Init(string dataRow)
		{
			// ShowTimeList entry i comes from column 5+i and ContinueTimeList entry i from column
			// 15+i, so entry 9 of each reads columns 14 and 24; a row with fewer than 25 cells
			// throws IndexOutOfRangeException.
			string[] dataArr = dataRow.Split('\t');
			m_ID = int.Parse(dataArr[0]);
			m_actType = int.Parse(dataArr[1]);
			m_MaxNum = int.Parse(dataArr[2]);
			// The background and title cells are stored as raw text without parsing.
			m_BeiJing = dataArr[3];
			m_TitleDesc = dataArr[4];
			// Values are parsed as 32-bit ints, so a cell above 2147483647 throws
			// OverflowException rather than wrapping.
			m_ShowTimeList.Add(int.Parse(dataArr[5]));
			m_ShowTimeList.Add(int.Parse(dataArr[6]));
			m_ShowTimeList.Add(int.Parse(dataArr[7]));
			m_ShowTimeList.Add(int.Parse(dataArr[8]));
			m_ShowTimeList.Add(int.Parse(dataArr[9]));
			m_ShowTimeList.Add(int.Parse(dataArr[10]));
			m_ShowTimeList.Add(int.Parse(dataArr[11]));
			m_ShowTimeList.Add(int.Parse(dataArr[12]));
			m_ShowTimeList.Add(int.Parse(dataArr[13]));
			m_ShowTimeList.Add(int.Parse(dataArr[14]));
			m_ContinueTimeList.Add(int.Parse(dataArr[15]));
			m_ContinueTimeList.Add(int.Parse(dataArr[16]));
			m_ContinueTimeList.Add(int.Parse(dataArr[17]));
			m_ContinueTimeList.Add(int.Parse(dataArr[18]));
			m_ContinueTimeList.Add(int.Parse(dataArr[19]));
			m_ContinueTimeList.Add(int.Parse(dataArr[20]));
			m_ContinueTimeList.Add(int.Parse(dataArr[21]));
			m_ContinueTimeList.Add(int.Parse(dataArr[22]));
			m_ContinueTimeList.Add(int.Parse(dataArr[23]));
			m_ContinueTimeList.Add(int.Parse(dataArr[24]));
			// Once this is set, the getters stop calling Init, so the lists keep their ten
			// appended entries and gain no more.
			mIsInit = true;
			this.dataRow = string.Empty;
		}
		#endregion

		#region FIELDS
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		#endregion
	 
	}
	
	/// <summary>
	/// Binds DataInstance to Tab_TianCiHongFuBase.
	/// </summary>
	public class Tab_TianCiHongFuBaseProvider : DataInstance<Tab_TianCiHongFuBase>
	{
	}
}
