/*
 * Holds one row of a 13-column tab-separated reward table and parses it either at once or on first
 * use. Load checks DataProvider.IsDelayLoad. When it is false, every column is parsed immediately.
 * When it is true, only the leading ID is parsed and the raw row is kept in dataRow. Every getter
 * except ID then calls Init on first access, which parses columns 1 to 12, sets mIsInit and drops
 * the stored row. GetId reads ID directly, so reading the ID never forces the full parse.
 */
namespace Shark 
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// QQ大厅奖励表
	/// </summary>
	public class Tab_QQDaTingReward: IDataUnit
	{
		/// <summary>
		/// 奖励唯一ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 奖励类型：1：黄钻 ； 2：绿钻 ； 3：蓝钻
		/// </summary>
		private int m_Type;

		/// <summary>
		/// 要求领取状态 ：1：已开通 ； 2：未开通
		/// </summary>
		private int m_Flag;

		/// <summary>
		/// 要求等级
		/// </summary>
		private int m_Param;

		/// <summary>
		/// Filled in column order from columns 4 to 7, so RewardIDList[2] comes from column 6; it
		/// pairs by index with RewardCountList, which is filled from columns 8 to 11, so
		/// RewardCountList[2] is column 10.
		/// </summary>
		private List<int> m_RewardIDList = new List<int>();

		private List<int> m_RewardCountList = new List<int>();

		/// <summary>
		/// 通用掉落表ID
		/// </summary>
		private int m_DropBoxId;

		/// <summary>
		/// 奖励唯一ID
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
		/// 奖励类型：1：黄钻 ； 2：绿钻 ； 3：蓝钻
		/// </summary>
		public int Type
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}

		/// <summary>
		/// 要求领取状态 ：1：已开通 ； 2：未开通
		/// </summary>
		public int Flag
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Flag;
			}
			set
			{
				this.m_Flag = value;
			}
		}

		/// <summary>
		/// 要求等级
		/// </summary>
		public int Param
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Param;
			}
			set
			{
				this.m_Param = value;
			}
		}

		public List<int> RewardIDList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_RewardIDList;
			}
			set
			{
				this.m_RewardIDList = value;
			}
		}

		public List<int> RewardCountList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_RewardCountList;
			}
			set
			{
				this.m_RewardCountList = value;
			}
		}

		/// <summary>
		/// 通用掉落表ID
		/// </summary>
		public int DropBoxId
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_DropBoxId;
			}
			set
			{
				this.m_DropBoxId = value;
			}
		}

		/// <summary>
		/// Raw row text is kept only between a delayed Load and the first Init; Init resets it to
		/// empty once the columns are parsed.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed, so a row starting with 1001
				// followed by a tab gives ID 1001. A row with no tab makes IndexOf return -1, and
				// Substring throws ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			m_Type = int.Parse(strArray[1]);
			m_Flag = int.Parse(strArray[2]);
			m_Param = int.Parse(strArray[3]);
			m_RewardIDList.Add(int.Parse(strArray[4]));
			m_RewardIDList.Add(int.Parse(strArray[5]));
			m_RewardIDList.Add(int.Parse(strArray[6]));
			m_RewardIDList.Add(int.Parse(strArray[7]));
			m_RewardCountList.Add(int.Parse(strArray[8]));
			m_RewardCountList.Add(int.Parse(strArray[9]));
			m_RewardCountList.Add(int.Parse(strArray[10]));
			m_RewardCountList.Add(int.Parse(strArray[11]));
			m_DropBoxId = int.Parse(strArray[12]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			m_Type = int.Parse(strArray[1]);
			m_Flag = int.Parse(strArray[2]);
			m_Param = int.Parse(strArray[3]);
			m_RewardIDList.Add(int.Parse(strArray[4]));
			m_RewardIDList.Add(int.Parse(strArray[5]));
			m_RewardIDList.Add(int.Parse(strArray[6]));
			m_RewardIDList.Add(int.Parse(strArray[7]));
			m_RewardCountList.Add(int.Parse(strArray[8]));
			m_RewardCountList.Add(int.Parse(strArray[9]));
			m_RewardCountList.Add(int.Parse(strArray[10]));
			m_RewardCountList.Add(int.Parse(strArray[11]));
			m_DropBoxId = int.Parse(strArray[12]);
			mIsInit = true;

			dataRow = string.Empty;
		}
	}
}
