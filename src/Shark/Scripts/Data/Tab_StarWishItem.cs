/*
 * Holds one tab-separated row of the star wish item table: a minimum and maximum bound, an item ID
 * and count, a reward type, a count limit, a marquee ID, a big-reward flag and one further
 * integer. Load either parses all ten columns or, in DataProvider.IsDelayLoad mode, just the ID.
 * In delay mode, Init fills the rest on the first read of any other property.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 星命许愿物品表
	/// </summary>	
	public class Tab_StarWishItem : IDataUnit
	{
		// ID
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		// 进阶区间最小值
		private int m_WorldMin;
		public int WorldMin
		{
			get { if (!mIsInit) Init(); return m_WorldMin; }
			set { m_WorldMin = value; }
		}

		// 进阶区间最大值
		private int m_WorldMax;
		public int WorldMax
		{
			get { if (!mIsInit) Init(); return m_WorldMax; }
			set { m_WorldMax = value; }
		}

		// 进阶物品编号
		private int m_ItemId;
		public int ItemId
		{
			get { if (!mIsInit) Init(); return m_ItemId; }
			set { m_ItemId = value; }
		}

		// 物品数量
		private int m_ItemCount;
		public int ItemCount
		{
			get { if (!mIsInit) Init(); return m_ItemCount; }
			set { m_ItemCount = value; }
		}

		// 奖励类型
		private int m_RewardType;
		public int RewardType
		{
			get { if (!mIsInit) Init(); return m_RewardType; }
			set { m_RewardType = value; }
		}

		// 每天领取上限
		private int m_CountLimit;
		public int CountLimit
		{
			get { if (!mIsInit) Init(); return m_CountLimit; }
			set { m_CountLimit = value; }
		}

		// 获得该物品跑马灯
		private int m_MDId;
		public int MDId
		{
			get { if (!mIsInit) Init(); return m_MDId; }
			set { m_MDId = value; }
		}

		//是否是大奖
		private bool m_IsBigReward;
		/// <summary>
		/// Parsed from column 8: only TRUE in any letter case sets it, and any other text, such as
		/// 1, reads as false.
		/// </summary>
		public bool IsBigReward
		{
			get { if (!mIsInit) Init(); return m_IsBigReward; }
			set { m_IsBigReward = value; }
		}

		/// <summary>
		/// Parsed from column 9, the last column this row reads.
		/// </summary>
		private int m_paramSec;
		public int paramSec
		{
			get { if (!mIsInit) Init(); return m_paramSec; }
			set { m_paramSec = value; }
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// Full mode needs ten fields, indices 0 to 9. Each must be an integer except column 8, or
		/// int.Parse throws.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the characters before the first tab are parsed here; the rest wait in
				// dataRow for Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_WorldMin = int.Parse(values[1]);
			m_WorldMax = int.Parse(values[2]);
			m_ItemId = int.Parse(values[3]);
			m_ItemCount = int.Parse(values[4]);
			m_RewardType = int.Parse(values[5]);
			m_CountLimit = int.Parse(values[6]);
			m_MDId = int.Parse(values[7]);
			m_IsBigReward = values[8].ToUpper().Equals("TRUE");
			m_paramSec = int.Parse(values[9]);
			mIsInit = true;
		}


		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Starts at column 1 because Load already set m_ID, and clears dataRow only after setting
		/// mIsInit.
		/// </summary>
		private void Init()
		{
			string[] values = dataRow.Split('\t');
			m_WorldMin = int.Parse(values[1]);
			m_WorldMax = int.Parse(values[2]);
			m_ItemId = int.Parse(values[3]);
			m_ItemCount = int.Parse(values[4]);
			m_RewardType = int.Parse(values[5]);
			m_CountLimit = int.Parse(values[6]);
			m_MDId = int.Parse(values[7]);
			m_IsBigReward = values[8].ToUpper().Equals("TRUE");
			m_paramSec = int.Parse(values[9]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// 星命许愿物品表
	/// </summary>	
	public class Tab_StarWishItemProvider : DataInstance<Tab_StarWishItem>
	{
	}
}
