using System.Collections.Generic;

namespace Shark
{
	#region Tab_ChapterCardLevelUp
	/// <summary>
	/// 英雄卡属性
	/// </summary>
	public class Tab_ChapterCardLevelUp : IDataUnit
	{
		/// <summary>
		/// 构造数据
		/// </summary>
		string dataRow = string.Empty;

		/// <summary>
		/// 是否初始化
		/// </summary>
		bool mIsInit = false;

		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChapterCardLevelUp(){}
		#region Reference	

		#endregion


		#region Field

		/// <summary>
		/// Parsed at Load time in both modes; every other field waits for Init in delay-load mode.
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 武侠英雄卡ID
		/// </summary>
		private int m_CardID;

		/// <summary>
		/// 品质
		/// </summary>
		private int m_Quality;

		/// <summary>
		/// 进阶所需碎片数量
		/// </summary>
		private int m_LevelUpNeedCount;

		/// <summary>
		/// 加成属性类型
		/// </summary>
		private List<int> m_AttrTypeList = new List<int>();

		/// <summary>
		/// 加成属性值类型
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();
		#endregion

		#region Property		
		/// <summary>
		/// 无
		/// </summary>
		public int ID
		{
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		
		/// <summary>
		/// 武侠英雄卡ID
		/// </summary>
		public int CardID
		{
			get
			{
				if (!mIsInit) Init();
				return m_CardID; 
			}
			set{ m_CardID = value; }
		}
		
		/// <summary>
		/// 品质
		/// </summary>
		public int Quality
		{
			get
			{
				if (!mIsInit) Init();
				return m_Quality; 
			}
			set{ m_Quality = value; }
		}
		
		/// <summary>
		/// 进阶所需碎片数量
		/// </summary>
		public int LevelUpNeedCount
		{
			get
			{
				if (!mIsInit) Init();
				return m_LevelUpNeedCount; 
			}
			set{ m_LevelUpNeedCount = value; }
		}
		
		/// <summary>
		/// 加成属性类型
		/// </summary>
		public List<int> AttrTypeList
		{
			get
			{
				// Returns the stored list itself, so a caller that modifies it changes this row's
				// data for everyone.
				if (!mIsInit) Init();
				return m_AttrTypeList; 
			}
			set{ m_AttrTypeList = value; }
		}
		
		/// <summary>
		/// 加成属性值类型
		/// </summary>
		public List<int> AttrValueList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrValueList; 
			}
			set{ m_AttrValueList = value; }
		}
		#endregion

		#region Function
		/// <summary>
		/// 从字符串中加载数据
		/// </summary>
		public void Load(string dataRow)
		{
			// Delay-load mode stores the row and parses only the text before the first tab; a row
			// without a tab makes Substring throw.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));				
			}
			else
			{
				// The row needs at least 14 columns. Columns 4 to 13 are five type/value pairs,
				// (4,5) through (12,13). AttrTypeList[i] and AttrValueList[i] therefore come from
				// adjacent columns, and each list gets five entries.
				string[] row = dataRow.Split('\t');
				m_ID=int.Parse(row[0]);// 无
				m_CardID=int.Parse(row[1]);// 武侠英雄卡ID
				m_Quality=int.Parse(row[2]);
				m_LevelUpNeedCount=int.Parse(row[3]);
				m_AttrTypeList.Add(int.Parse(row[4]));// ID
				m_AttrValueList.Add(int.Parse(row[5]));// ID
				m_AttrTypeList.Add(int.Parse(row[6]));// ID
				m_AttrValueList.Add(int.Parse(row[7]));// ID
				m_AttrTypeList.Add(int.Parse(row[8]));// ID
				m_AttrValueList.Add(int.Parse(row[9]));// ID
				m_AttrTypeList.Add(int.Parse(row[10]));// ID
				m_AttrValueList.Add(int.Parse(row[11]));// ID
				m_AttrTypeList.Add(int.Parse(row[12]));// ID
				m_AttrValueList.Add(int.Parse(row[13]));// ID

				mIsInit = true;
			}
		}

		/// <summary>
		/// 获得ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void Init()
		{
			// The column order must match the eager branch of Load. Column 0 is skipped because
			// the ID is already set.
			string[] row = dataRow.Split('\t');
			m_CardID=int.Parse(row[1]);// 武侠英雄卡ID
			m_Quality=int.Parse(row[2]);
			m_LevelUpNeedCount=int.Parse(row[3]);
			m_AttrTypeList.Add(int.Parse(row[4]));// ID
			m_AttrValueList.Add(int.Parse(row[5]));// ID
			m_AttrTypeList.Add(int.Parse(row[6]));// ID
			m_AttrValueList.Add(int.Parse(row[7]));// ID
			m_AttrTypeList.Add(int.Parse(row[8]));// ID
			m_AttrValueList.Add(int.Parse(row[9]));// ID
			m_AttrTypeList.Add(int.Parse(row[10]));// ID
			m_AttrValueList.Add(int.Parse(row[11]));// ID
			m_AttrTypeList.Add(int.Parse(row[12]));// ID
			m_AttrValueList.Add(int.Parse(row[13]));// ID
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
	#endregion


	#region Tab_ChapterCardLevelUpProvider
	/// <summary>
	/// Tab_ChapterCardLevelUp提供者
	/// </summary>
	public class Tab_ChapterCardLevelUpProvider : DataInstance<Tab_ChapterCardLevelUp>
	{
		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChapterCardLevelUpProvider()
		{}
		#region Function
	
		#endregion
	}
	#endregion

}
