/*
 * Parses one 14-column tab-separated row of ranking configuration into integer, text and boolean
 * fields. Load parses all columns at once or, when DataProvider.IsDelayLoad is true, only the
 * leading ID. In the delayed case it stores the row so that the first non-ID getter can run Init
 * for the remaining columns. Init and Load use identical column indexes and conversion rules, so
 * both loading modes return the same values. After a successful Init, the stored row is cleared
 * and mIsInit stays true, so the row is not split again.
 */
namespace Shark 
{
	using System;

	/// <summary>
	/// 个人基础信息表
	/// </summary>
	public class Tab_RankBase: IDataUnit
	{
		private int m_ID;

		/// <summary>
		/// 榜名
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 排行逻辑类型
		/// </summary>
		private int m_LogicType;

		/// <summary>
		/// 榜单数
		/// </summary>
		private int m_GroupCount;

		/// <summary>
		/// 刷新类型
		/// </summary>
		private int m_RefreshType;

		/// <summary>
		/// 刷新时间
		/// </summary>
		private int m_RefreshTime;

		/// <summary>
		/// 奖励对象
		/// </summary>
		private int m_BounsTarget;

		/// <summary>
		/// 奖励类型
		/// </summary>
		private int m_BounsType;

		/// <summary>
		/// 奖励发送时间
		/// </summary>
		private int m_BounsTime;

		/// <summary>
		/// 奖励邮件ID
		/// </summary>
		private int m_BounsMailID;

		/// <summary>
		/// 显示顺序
		/// </summary>
		private int m_ShowNum;

		/// <summary>
		/// 排行榜显示类型
		/// </summary>
		private int m_ShowType;

		/// <summary>
		/// 是否存盘
		/// </summary>
		private bool m_IsSaveDB;

		/// <summary>
		/// 是否这次出副本增榜的榜
		/// </summary>
		private bool m_IsOutCopySceneRank;

		/// <summary>
		/// ID has no Init check, so reading it or calling GetId leaves a delay-loaded row unparsed.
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
		/// 榜名
		/// </summary>
		public string Name
		{
			get
			{
				// The first getter other than ID to run parses the whole row, not just its own
				// column.
				if(!this.mIsInit) Init();
                return m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		/// <summary>
		/// 排行逻辑类型
		/// </summary>
		public int LogicType
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_LogicType;
			}
			set
			{
				this.m_LogicType = value;
			}
		}

		/// <summary>
		/// 榜单数
		/// </summary>
		public int GroupCount
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_GroupCount;
			}
			set
			{
				this.m_GroupCount = value;
			}
		}

		/// <summary>
		/// 刷新类型
		/// </summary>
		public int RefreshType
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_RefreshType;
			}
			set
			{
				this.m_RefreshType = value;
			}
		}

		/// <summary>
		/// 刷新时间
		/// </summary>
		public int RefreshTime
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_RefreshTime;
			}
			set
			{
				this.m_RefreshTime = value;
			}
		}

		/// <summary>
		/// 奖励对象
		/// </summary>
		public int BounsTarget
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_BounsTarget;
			}
			set
			{
				this.m_BounsTarget = value;
			}
		}

		/// <summary>
		/// 奖励类型
		/// </summary>
		public int BounsType
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_BounsType;
			}
			set
			{
				this.m_BounsType = value;
			}
		}

		/// <summary>
		/// 奖励发送时间
		/// </summary>
		public int BounsTime
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_BounsTime;
			}
			set
			{
				this.m_BounsTime = value;
			}
		}

		/// <summary>
		/// 奖励邮件ID
		/// </summary>
		public int BounsMailID
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_BounsMailID;
			}
			set
			{
				this.m_BounsMailID = value;
			}
		}

		/// <summary>
		/// 显示顺序
		/// </summary>
		public int ShowNum
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_ShowNum;
			}
			set
			{
				this.m_ShowNum = value;
			}
		}

		/// <summary>
		/// 排行榜显示类型
		/// </summary>
		public int ShowType
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_ShowType;
			}
			set
			{
				this.m_ShowType = value;
			}
		}

		/// <summary>
		/// 是否存盘
		/// </summary>
		public bool IsSaveDB
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_IsSaveDB;
			}
			set
			{
				this.m_IsSaveDB = value;
			}
		}

		/// <summary>
		/// 是否这次出副本增榜的榜
		/// </summary>
		public bool IsOutCopySceneRank
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_IsOutCopySceneRank;
			}
			set
			{
				this.m_IsOutCopySceneRank = value;
			}
		}

		private string dataRow = string.Empty;
		/// <summary>
		/// False until either the eager Load path or Init has filled the fields.
		/// </summary>
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the first column is parsed here: a row starting with 12, a tab and a name
				// sets ID to 12 and leaves Name for Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			// Split keeps empty cells, so an empty numeric cell reaches int.Parse and throws
			// FormatException instead of shifting the later columns.
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			m_Name = strArray[1];
			m_LogicType = int.Parse(strArray[2]);
			m_GroupCount = int.Parse(strArray[3]);
			m_RefreshType = int.Parse(strArray[4]);
			m_RefreshTime = int.Parse(strArray[5]);
			m_BounsTarget = int.Parse(strArray[6]);
			m_BounsType = int.Parse(strArray[7]);
			m_BounsTime = int.Parse(strArray[8]);
			m_BounsMailID = int.Parse(strArray[9]);
			m_ShowNum = int.Parse(strArray[10]);
			m_ShowType = int.Parse(strArray[11]);
			// Case-insensitive match on TRUE: "true", "True" and "TRUE" give true, while any other
			// text, such as "1" or "yes", gives false without an error.
			m_IsSaveDB = strArray[12].ToUpper().Equals("TRUE") ? true : false;
			// Column 13 is the last one read, so the row needs at least 14 columns or the index
			// throws IndexOutOfRangeException.
			m_IsOutCopySceneRank = strArray[13].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			m_Name = strArray[1];
			m_LogicType = int.Parse(strArray[2]);
			m_GroupCount = int.Parse(strArray[3]);
			m_RefreshType = int.Parse(strArray[4]);
			m_RefreshTime = int.Parse(strArray[5]);
			m_BounsTarget = int.Parse(strArray[6]);
			m_BounsType = int.Parse(strArray[7]);
			m_BounsTime = int.Parse(strArray[8]);
			m_BounsMailID = int.Parse(strArray[9]);
			m_ShowNum = int.Parse(strArray[10]);
			m_ShowType = int.Parse(strArray[11]);
			m_IsSaveDB = strArray[12].ToUpper().Equals("TRUE") ? true : false;
			m_IsOutCopySceneRank = strArray[13].ToUpper().Equals("TRUE") ? true : false;
			// Set only after every column has been parsed; if a parse throws, dataRow is kept and
			// the next getter calls Init again.
			mIsInit = true;

			dataRow = string.Empty;
		}
	}
}
