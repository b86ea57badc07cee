namespace Shark
{
	#region Tab_ChangeMenPaiCondition
	/// <summary>
	/// 转职条件
	/// </summary>
	public class Tab_ChangeMenPaiCondition : IDataUnit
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
		public Tab_ChangeMenPaiCondition(){}
		#region Reference	

		#endregion


		#region Field

		private int m_ID;

		/// <summary>
		/// type 类型 1：总声望 2：武侠世界等级
		/// </summary>
		private int m_Type;

		/// <summary>
		/// 参数
		/// </summary>
		private int m_Param;
		#endregion

		#region Property		
		
		public int ID
		{
			// Does not call Init, so the ID can be read while the rest of the row stays unparsed.
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		
		/// <summary>
		/// type 类型 1：总声望 2：武侠世界等级
		/// </summary>
		public int Type
		{
			get
			{
				if (!mIsInit) Init();
				return m_Type; 
			}
			set{ m_Type = value; }
		}
		
		/// <summary>
		/// 参数
		/// </summary>
		public int Param
		{
			get
			{
				if (!mIsInit) Init();
				return m_Param; 
			}
			set{ m_Param = value; }
		}
		#endregion

		#region Function
		/// <summary>
		/// 从字符串中加载数据
		/// </summary>
		public void Load(string dataRow)
		{
			// The row needs at least three tab-separated columns: ID, Type and Param. In
			// delay-load mode only the ID is parsed here, and a row with no tab throws in
			// Substring.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));				
			}
			else
			{
				string[] row = dataRow.Split('\t');
				m_ID=int.Parse(row[0]);// ID
				m_Type=int.Parse(row[1]);
				m_Param=int.Parse(row[2]);// 参数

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
			// Column 0 is skipped because Load already set the ID. Setting mIsInit keeps Init from
			// running a second time.
			string[] row = dataRow.Split('\t');
			m_Type=int.Parse(row[1]);
			m_Param=int.Parse(row[2]);// 参数
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
	#endregion


	#region Tab_ChangeMenPaiConditionProvider
	/// <summary>
	/// Tab_ChangeMenPaiCondition提供者
	/// </summary>
	public class Tab_ChangeMenPaiConditionProvider : DataInstance<Tab_ChangeMenPaiCondition>
	{
		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChangeMenPaiConditionProvider()
		{}
		#region Function
	
		#endregion
	}
	#endregion

}
