/*
 * Holds one row of a tab-separated table with an Id, a name, two integer lists and three single
 * integers, read from ten fixed columns. Load parses only the Id when DataProvider.IsDelayLoad is
 * set, and the whole row otherwise. The other getters run Init on first read, which fills the
 * fields, sets mIsInit and clears the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_teQuanGain : IDataUnit
	{
		/// <summary>
		   /// [特权获得方式id]
		   /// </summary>
		   private int m_Id;
		   /// <summary>
		   /// [类型名字]
		   /// </summary>
		   private string m_Name;
		   /// <summary>
		   /// [特权属性id]
		   /// </summary>
		   private List<int> m_teQuanIdList = new List<int>();
		   /// <summary>
		   /// [持续天数]
		   /// </summary>
		   private int m_cd;
		   /// <summary>
		   /// [关联id]
		   /// </summary>
		   private int m_related;
		   /// <summary>
		   /// [提前天数收费价格]
		   /// </summary>
		   private List<int> m_advanceRmbIdList = new List<int>();
		   /// <summary>
		   /// [StrDictionaryID]
		   /// </summary>
		   private int m_StrDictionaryID;
		#region PUBLIC_PROPERTIES
		public int Id
		{
			get { return this.m_Id; }
			set { this.m_Id = value; }
		}
		public string Name
		{
			get { if (!mIsInit) Init(); return this.m_Name; }
			set { this.m_Name = value; }
		}
		public List<int> teQuanIdList
		{
			get { if (!mIsInit) Init(); return this.m_teQuanIdList; }
			set { this.m_teQuanIdList = value; }
		}
		public int cd
		{
			get { if (!mIsInit) Init(); return this.m_cd; }
			set { this.m_cd = value; }
		}
		public int related
		{
			get { if (!mIsInit) Init(); return this.m_related; }
			set { this.m_related = value; }
		}
		public List<int> advanceRmbIdList
		{
			get { if (!mIsInit) Init(); return this.m_advanceRmbIdList; }
			set { this.m_advanceRmbIdList = value; }
		}
		public int StrDictionaryID
		{
			get { if (!mIsInit) Init(); return this.m_StrDictionaryID; }
			set { this.m_StrDictionaryID = value; }
		}
		#endregion
	 
		#region PUBLIC_METHODS
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab; a row without a tab throws
				// ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				Init(dataRow);
			}
		}
		public int GetId()
		{
			return Id;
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
			// Columns 2 to 4 give the three teQuanIdList entries, 5 and 6 the two single values, 7
			// and 8 the two advanceRmbIdList entries and 9 the StrDictionaryID, so a row needs at
			// least ten cells.
			string[] dataArr = dataRow.Split('\t');
			m_Id = int.Parse(dataArr[0]);
			m_Name = dataArr[1];
			m_teQuanIdList.Add(int.Parse(dataArr[2]));
			m_teQuanIdList.Add(int.Parse(dataArr[3]));
			m_teQuanIdList.Add(int.Parse(dataArr[4]));
			m_cd = int.Parse(dataArr[5]);
			m_related = int.Parse(dataArr[6]);
			m_advanceRmbIdList.Add(int.Parse(dataArr[7]));
			m_advanceRmbIdList.Add(int.Parse(dataArr[8]));
			m_StrDictionaryID = int.Parse(dataArr[9]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
		#endregion

		#region FIELDS
		private string dataRow = string.Empty;
		/// <summary>
		/// Stays false until a full parse succeeds; every getter except Id checks it.
		/// </summary>
		private bool mIsInit = false;
		#endregion
	 
	}
	
	/// <summary>
	/// Binds DataInstance to Tab_teQuanGain.
	/// </summary>
	public class Tab_teQuanGainProvider : DataInstance<Tab_teQuanGain>
	{
	}
}
