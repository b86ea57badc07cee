/*
 * Holds one row of a tab-separated inherit table: four integer settings, then three integer lists
 * parsed from contiguous column blocks, then a list of four text cells. With
 * DataProvider.IsDelayLoad set, only the Id is read up front and the rest waits for the first
 * getter. That getter runs Init, which fills the fields, sets mIsInit and clears the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// A row must have at least 25 cells: cells 0 to 3 are single values, 4 to 20 fill the integer
	/// lists and 21 to 24 fill the text list.
	/// </summary>
	public class Tab_TheInherit : IDataUnit
	{
		/// <summary>
		   /// [ID]
		   /// </summary>
		   private int m_Id;
		   /// <summary>
		   /// [LevelLimit]
		   /// </summary>
		   private int m_LevelLimit;
		   /// <summary>
		   /// [InheritId]
		   /// </summary>
		   private int m_InheritId;
		   /// <summary>
		   /// [InheritLevelLimit]
		   /// </summary>
		   private int m_InheritLevelLimit;
		   /// <summary>
		   /// [InheritRewardList]
		   /// </summary>
		   private List<int> m_InheritRewardList = new List<int>();
		   /// <summary>
		   /// [InheritRewardNumList]
		   /// </summary>
		   private List<int> m_InheritRewardNumList = new List<int>();
		   /// <summary>
		   /// [FakeObjIDList]
		   /// </summary>
		   private List<int> m_FakeObjIDList = new List<int>();
		   /// <summary>
		   /// [AchievementIDList]
		   /// </summary>
		   private List<int> m_AchievementIDList = new List<int>();
		   /// <summary>
		   /// [InheritDesList]
		   /// </summary>
		   private List<string> m_InheritDesList = new List<string>();
		#region PUBLIC_PROPERTIES
		/// <summary>
		/// Id skips the lazy check because Load sets m_Id on both paths.
		/// </summary>
		public int Id
		{
			get { return this.m_Id; }
			set { this.m_Id = value; }
		}
		public int LevelLimit
		{
			get { if (!mIsInit) Init(); return this.m_LevelLimit; }
			set { this.m_LevelLimit = value; }
		}
		public int InheritId
		{
			get { if (!mIsInit) Init(); return this.m_InheritId; }
			set { this.m_InheritId = value; }
		}
		public int InheritLevelLimit
		{
			get { if (!mIsInit) Init(); return this.m_InheritLevelLimit; }
			set { this.m_InheritLevelLimit = value; }
		}
		public List<int> InheritRewardList
		{
			get { if (!mIsInit) Init(); return this.m_InheritRewardList; }
			set { this.m_InheritRewardList = value; }
		}
		public List<int> InheritRewardNumList
		{
			get { if (!mIsInit) Init(); return this.m_InheritRewardNumList; }
			set { this.m_InheritRewardNumList = value; }
		}
		public List<int> FakeObjIDList
		{
			get { if (!mIsInit) Init(); return this.m_FakeObjIDList; }
			set { this.m_FakeObjIDList = value; }
		}
		public List<int> AchievementIDList
		{
			get { if (!mIsInit) Init(); return this.m_AchievementIDList; }
			set { this.m_AchievementIDList = value; }
		}
		public List<string> InheritDesList
		{
			get { if (!mIsInit) Init(); return this.m_InheritDesList; }
			set { this.m_InheritDesList = value; }
		}
		#endregion
	 
		#region PUBLIC_METHODS
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The Id is everything before the first tab; without a tab, IndexOf gives -1 and
				// Substring throws.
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
			// Entry i of InheritRewardList comes from column 4+i and entry i of
			// InheritRewardNumList from column 8+i, so both hold four values at matching
			// positions; for example, entry 3 reads columns 7 and 11.
			string[] dataArr = dataRow.Split('\t');
			m_Id = int.Parse(dataArr[0]);
			m_LevelLimit = int.Parse(dataArr[1]);
			m_InheritId = int.Parse(dataArr[2]);
			m_InheritLevelLimit = int.Parse(dataArr[3]);
			m_InheritRewardList.Add(int.Parse(dataArr[4]));
			m_InheritRewardList.Add(int.Parse(dataArr[5]));
			m_InheritRewardList.Add(int.Parse(dataArr[6]));
			m_InheritRewardList.Add(int.Parse(dataArr[7]));
			m_InheritRewardNumList.Add(int.Parse(dataArr[8]));
			m_InheritRewardNumList.Add(int.Parse(dataArr[9]));
			m_InheritRewardNumList.Add(int.Parse(dataArr[10]));
			m_InheritRewardNumList.Add(int.Parse(dataArr[11]));
			m_FakeObjIDList.Add(int.Parse(dataArr[12]));
			m_FakeObjIDList.Add(int.Parse(dataArr[13]));
			m_FakeObjIDList.Add(int.Parse(dataArr[14]));
			m_FakeObjIDList.Add(int.Parse(dataArr[15]));
			// AchievementIDList is the only block of five, read from columns 16 to 20.
			m_AchievementIDList.Add(int.Parse(dataArr[16]));
			m_AchievementIDList.Add(int.Parse(dataArr[17]));
			m_AchievementIDList.Add(int.Parse(dataArr[18]));
			m_AchievementIDList.Add(int.Parse(dataArr[19]));
			m_AchievementIDList.Add(int.Parse(dataArr[20]));
			// Description cells are not parsed, so they are kept exactly as written, including
			// empty ones.
			m_InheritDesList.Add(dataArr[21]);
			m_InheritDesList.Add(dataArr[22]);
			m_InheritDesList.Add(dataArr[23]);
			m_InheritDesList.Add(dataArr[24]);
			// Because the lists are appended to, Init must run only once per instance to keep
			// their counts at four, four, four, five and four.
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
	/// Binds DataInstance to Tab_TheInherit and has no members of its own.
	/// </summary>
	public class Tab_TheInheritProvider : DataInstance<Tab_TheInherit>
	{
	}
}
