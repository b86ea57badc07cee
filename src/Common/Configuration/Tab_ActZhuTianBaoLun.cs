/*
 * Holds one row of a five-column tab-separated reward table keyed by Id. Load parses it at once
 * or, in delay-load mode, Init parses it lazily on the first read of any property other than Id.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 诸天宝轮奖励配置
	/// </summary>
	public class Tab_ActZhuTianBaoLun : IDataUnit
	{
		
		private int m_Id;
		/// <summary>
		/// 奖励ID
		/// </summary>
		public int Id
		{
			
			get
			{
				return m_Id;
			}
			
			set
			{
				m_Id = value;
			}
			
		}
		private int m_Type;
		/// <summary>
		/// 奖励类型
		/// </summary>
		public int Type
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Type;
			}
			
			set
			{
				m_Type = value;
			}
			
		}
		private int m_RewardNum;
		/// <summary>
		/// 变量1 自定义 对应后端列表索引
		/// </summary>
		public int RewardNum
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RewardNum;
			}
			
			set
			{
				m_RewardNum = value;
			}
			
		}
		private int m_Weight;
		/// <summary>
		/// 权重系数
		/// </summary>
		public int Weight
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Weight;
			}
			
			set
			{
				m_Weight = value;
			}
			
		}
		private bool m_LuckyTrigger;
		/// <summary>
		/// 是否触发幸运奖励,True为触发，False为不触发
		/// </summary>
		public bool LuckyTrigger
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LuckyTrigger;
			}
			
			set
			{
				m_LuckyTrigger = value;
			}
			
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 载入数据
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				// 缓存dataRow, 方便以后延迟解析数据
				this.dataRow = dataRow;
				// 主键赋值
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] strArr = dataRow.Split('\t');
				m_Id = int.Parse(strArr[0]);
				// Columns 1 to 3 go through int.Parse, so an empty or non-numeric cell throws
				// FormatException and a missing column throws IndexOutOfRangeException.
				m_Type = int.Parse(strArr[1]);
				m_RewardNum = int.Parse(strArr[2]);
				m_Weight = int.Parse(strArr[3]);
				// Any casing of true gives true; every other text, an empty cell included, gives
				// false and never throws.
				m_LuckyTrigger = strArr[4].ToUpper().Equals("TRUE");
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// 延迟加载字符串数据到具体字段数据
		/// </summary>
		private void Init()
		{
			// If a parse here throws, mIsInit stays false and dataRow is kept, so the next getter
			// runs Init again over the same row.
			string[] strArr = dataRow.Split('\t');
			m_Type = int.Parse(strArr[1]);
			m_RewardNum = int.Parse(strArr[2]);
			m_Weight = int.Parse(strArr[3]);
			m_LuckyTrigger = strArr[4].ToUpper().Equals("TRUE");
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
