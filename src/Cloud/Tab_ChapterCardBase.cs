namespace Shark
{
	#region Tab_ChapterCardBase
	/// <summary>
	/// 武侠英雄卡基础表
	/// </summary>
	public class Tab_ChapterCardBase : IDataUnit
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
		public Tab_ChapterCardBase(){}
		#region Reference	

		#endregion


		#region Field

		/// <summary>
		/// 武侠英雄卡ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 名称
		/// </summary>
		private string m_CardName;

		/// <summary>
		/// 说明
		/// </summary>
		private string m_CardDesc;

		/// <summary>
		/// 光效表现ID
		/// </summary>
		private int m_UIModelID;

		/// <summary>
		/// 初始品质
		/// </summary>
		private int m_InitQuality;

		/// <summary>
		/// 英雄卡位置（章节）
		/// </summary>
		private int m_ChapterID;

		/// <summary>
		/// 碎片ID
		/// </summary>
		private int m_FragmentItemID;

		/// <summary>
		/// 激活所需碎片数量
		/// </summary>
		private int m_ActiveNeedCount;

		/// <summary>
		/// 主角光效
		/// </summary>
		private int m_FakeObjID;
		#endregion

		#region Property		
		/// <summary>
		/// 武侠英雄卡ID
		/// </summary>
		public int ID
		{
			// Read without Init, so looking a card up by ID never parses the rest of its row.
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		
		/// <summary>
		/// 名称
		/// </summary>
		public string CardName
		{
			get
			{
				// The first access to any non-ID property parses all remaining columns at once.
				if (!mIsInit) Init();
				return m_CardName; 
			}
			set{ m_CardName = value; }
		}
		
		/// <summary>
		/// 说明
		/// </summary>
		public string CardDesc
		{
			get
			{
				if (!mIsInit) Init();
				return m_CardDesc; 
			}
			set{ m_CardDesc = value; }
		}
		
		/// <summary>
		/// 光效表现ID
		/// </summary>
		public int UIModelID
		{
			get
			{
				if (!mIsInit) Init();
				return m_UIModelID; 
			}
			set{ m_UIModelID = value; }
		}
		
		/// <summary>
		/// 初始品质
		/// </summary>
		public int InitQuality
		{
			get
			{
				if (!mIsInit) Init();
				return m_InitQuality; 
			}
			set{ m_InitQuality = value; }
		}
		
		/// <summary>
		/// 英雄卡位置（章节）
		/// </summary>
		public int ChapterID
		{
			get
			{
				if (!mIsInit) Init();
				return m_ChapterID; 
			}
			set{ m_ChapterID = value; }
		}
		
		/// <summary>
		/// 碎片ID
		/// </summary>
		public int FragmentItemID
		{
			get
			{
				if (!mIsInit) Init();
				return m_FragmentItemID; 
			}
			set{ m_FragmentItemID = value; }
		}
		
		/// <summary>
		/// 激活所需碎片数量
		/// </summary>
		public int ActiveNeedCount
		{
			get
			{
				if (!mIsInit) Init();
				return m_ActiveNeedCount; 
			}
			set{ m_ActiveNeedCount = value; }
		}
		
		/// <summary>
		/// 主角光效
		/// </summary>
		public int FakeObjID
		{
			get
			{
				if (!mIsInit) Init();
				return m_FakeObjID; 
			}
			set{ m_FakeObjID = value; }
		}
		#endregion

		#region Function
		/// <summary>
		/// 从字符串中加载数据
		/// </summary>
		public void Load(string dataRow)
		{
			// Delay-load mode keeps the row and parses only the text before the first tab, so a
			// row beginning with 12 and a tab gives ID 12. Eager mode needs at least 9 columns, 0
			// to 8.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));				
			}
			else
			{
				string[] row = dataRow.Split('\t');
				m_ID=int.Parse(row[0]);// 武侠英雄卡ID
				m_CardName=row[1];
				m_CardDesc=row[2];
				m_UIModelID=int.Parse(row[3]);// 光效表现ID
				m_InitQuality=int.Parse(row[4]);
				m_ChapterID=int.Parse(row[5]);
				m_FragmentItemID=int.Parse(row[6]);// ID
				m_ActiveNeedCount=int.Parse(row[7]);
				m_FakeObjID=int.Parse(row[8]);

				// This marks the row as parsed, so getters never call Init for an eagerly loaded
				// instance.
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
			// Column positions must match Load's eager branch; a column added to the data has to
			// shift both places together.
			string[] row = dataRow.Split('\t');
			m_CardName=row[1];
			m_CardDesc=row[2];
			m_UIModelID=int.Parse(row[3]);// 光效表现ID
			m_InitQuality=int.Parse(row[4]);
			m_ChapterID=int.Parse(row[5]);
			m_FragmentItemID=int.Parse(row[6]);// ID
			m_ActiveNeedCount=int.Parse(row[7]);
			m_FakeObjID=int.Parse(row[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
	#endregion


	#region Tab_ChapterCardBaseProvider
	/// <summary>
	/// Tab_ChapterCardBase提供者
	/// </summary>
	public class Tab_ChapterCardBaseProvider : DataInstance<Tab_ChapterCardBase>
	{
		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChapterCardBaseProvider()
		{}
		#region Function
	
		#endregion
	}
	#endregion

}
