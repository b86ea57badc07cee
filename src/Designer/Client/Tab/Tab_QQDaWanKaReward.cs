/*
 * Parses one 15-column tab-separated reward row, eagerly or lazily depending on
 * DataProvider.IsDelayLoad. With delay loading, Load keeps the raw row and parses only the ID from
 * the first column. The first read of any other property then runs Init, which parses columns 1 to
 * 14 and clears the row. Without delay loading, Load parses everything and marks the instance
 * initialised, so getters return fields directly. Name is the only column kept as raw text; every
 * other column goes through int.Parse, which throws FormatException on a non-numeric cell.
 */
namespace Shark 
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// QQ大玩咖奖励
	/// </summary>
	public class Tab_QQDaWanKaReward: IDataUnit
	{
		/// <summary>
		/// 奖励唯一ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 奖励名称
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 达到等级
		/// </summary>
		private int m_Level;

		/// <summary>
		/// 领取类型，1：礼包，2：周领取，3：月领取
		/// </summary>
		private int m_Type;

		/// <summary>
		/// 兑换状态：1：开通领取，2：未开通领取
		/// </summary>
		private int m_Flag;

		/// <summary>
		/// Holds four entries from columns 5 to 8; entry i lines up with RewardCountList entry i
		/// from column 9+i, so columns 7 and 11 both land at index 2.
		/// </summary>
		private List<int> m_RewardIDList = new List<int>();

		private List<int> m_RewardCountList = new List<int>();

		/// <summary>
		/// 通用掉落表ID
		/// </summary>
		private int m_DropBoxId;

		/// <summary>
		/// 描述文本ID
		/// </summary>
		private int m_DescId;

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
		/// 奖励名称
		/// </summary>
		public string Name
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		/// <summary>
		/// 达到等级
		/// </summary>
		public int Level
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Level;
			}
			set
			{
				this.m_Level = value;
			}
		}

		/// <summary>
		/// 领取类型，1：礼包，2：周领取，3：月领取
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
		/// 兑换状态：1：开通领取，2：未开通领取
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
		/// 描述文本ID
		/// </summary>
		public int DescId
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_DescId;
			}
			set
			{
				this.m_DescId = value;
			}
		}

		private string dataRow = string.Empty;
		/// <summary>
		/// Set by the eager Load path or by Init; while it is false, every getter except ID
		/// triggers Init.
		/// </summary>
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			m_Name = strArray[1];
			m_Level = int.Parse(strArray[2]);
			m_Type = int.Parse(strArray[3]);
			m_Flag = int.Parse(strArray[4]);
			m_RewardIDList.Add(int.Parse(strArray[5]));
			m_RewardIDList.Add(int.Parse(strArray[6]));
			m_RewardIDList.Add(int.Parse(strArray[7]));
			m_RewardIDList.Add(int.Parse(strArray[8]));
			m_RewardCountList.Add(int.Parse(strArray[9]));
			m_RewardCountList.Add(int.Parse(strArray[10]));
			m_RewardCountList.Add(int.Parse(strArray[11]));
			m_RewardCountList.Add(int.Parse(strArray[12]));
			m_DropBoxId = int.Parse(strArray[13]);
			m_DescId = int.Parse(strArray[14]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			// Stored as the raw cell text, with no parsing or trimming.
			m_Name = strArray[1];
			m_Level = int.Parse(strArray[2]);
			m_Type = int.Parse(strArray[3]);
			m_Flag = int.Parse(strArray[4]);
			m_RewardIDList.Add(int.Parse(strArray[5]));
			m_RewardIDList.Add(int.Parse(strArray[6]));
			m_RewardIDList.Add(int.Parse(strArray[7]));
			m_RewardIDList.Add(int.Parse(strArray[8]));
			m_RewardCountList.Add(int.Parse(strArray[9]));
			m_RewardCountList.Add(int.Parse(strArray[10]));
			m_RewardCountList.Add(int.Parse(strArray[11]));
			m_RewardCountList.Add(int.Parse(strArray[12]));
			m_DropBoxId = int.Parse(strArray[13]);
			m_DescId = int.Parse(strArray[14]);
			// Set only after all columns have parsed, so if any int.Parse throws, the flag stays
			// false, dataRow is kept, and the next getter runs Init again.
			mIsInit = true;

			// Clearing the row after a successful parse releases the string; Init is not run again
			// because mIsInit is now true.
			dataRow = string.Empty;
		}
	}
}
