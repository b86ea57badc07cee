/*
 * Holds one tab-separated row of the strengthen subclass table: a name, nineteen mission IDs, and
 * a reward ID, count and flag ID. Load reads all 24 columns, or under DataProvider.IsDelayLoad
 * just the leading ID. The first read of any other property then runs Init to parse the rest once.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 强化子分类表
	/// </summary>	
	public class Tab_StrengthenSubClass : IDataUnit
	{
		// 编号
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		// 名称
		private string m_Name;
		public string Name
		{
			get { if (!mIsInit) Init(); return m_Name; }
			set { m_Name = value; }
		}

		/// <summary>
		/// Receives nineteen IDs in column order from columns 2 to 20, so MissionIDList[0] is
		/// column 2 and MissionIDList[18] is column 20.
		/// </summary>
		private List<int> m_MissionIDList = new List<int>();
		public List<int> MissionIDList
		{
			get { if (!mIsInit) Init(); return m_MissionIDList; }
			set { m_MissionIDList = value; }
		}

		// 领取奖励Id
		private int m_RewardID;
		public int RewardID
		{
			get { if (!mIsInit) Init(); return m_RewardID; }
			set { m_RewardID = value; }
		}

		// 领取奖励数量
		private int m_RewardCount;
		public int RewardCount
		{
			get { if (!mIsInit) Init(); return m_RewardCount; }
			set { m_RewardCount = value; }
		}

		// 领取奖励标识Id
		private int m_FlagID;
		public int FlagID
		{
			get { if (!mIsInit) Init(); return m_FlagID; }
			set { m_FlagID = value; }
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// A full-mode row needs at least 24 fields. A shorter row throws IndexOutOfRangeException
		/// when values[23] is read, after the earlier fields are already set and with mIsInit still
		/// false.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the characters before the first tab are parsed, so "7\tName\t" gives ID 7
				// and leaves the rest for Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_Name = values[1];
			// Each mission column must hold an integer; zero is accepted, but an empty field
			// throws FormatException.
			m_MissionIDList.Add(int.Parse(values[2]));
			m_MissionIDList.Add(int.Parse(values[3]));
			m_MissionIDList.Add(int.Parse(values[4]));
			m_MissionIDList.Add(int.Parse(values[5]));
			m_MissionIDList.Add(int.Parse(values[6]));
			m_MissionIDList.Add(int.Parse(values[7]));
			m_MissionIDList.Add(int.Parse(values[8]));
			m_MissionIDList.Add(int.Parse(values[9]));
			m_MissionIDList.Add(int.Parse(values[10]));
			m_MissionIDList.Add(int.Parse(values[11]));
			m_MissionIDList.Add(int.Parse(values[12]));
			m_MissionIDList.Add(int.Parse(values[13]));
			m_MissionIDList.Add(int.Parse(values[14]));
			m_MissionIDList.Add(int.Parse(values[15]));
			m_MissionIDList.Add(int.Parse(values[16]));
			m_MissionIDList.Add(int.Parse(values[17]));
			m_MissionIDList.Add(int.Parse(values[18]));
			m_MissionIDList.Add(int.Parse(values[19]));
			m_MissionIDList.Add(int.Parse(values[20]));
			// The three reward columns follow straight after the last mission column.
			m_RewardID = int.Parse(values[21]);
			m_RewardCount = int.Parse(values[22]);
			m_FlagID = int.Parse(values[23]);
			mIsInit = true;
		}


		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Reparses the stored row from column 1, appending to MissionIDList exactly as Load does,
		/// then marks the row initialized.
		/// </summary>
		private void Init()
		{
			string[] values = dataRow.Split('\t');
			m_Name = values[1];
			m_MissionIDList.Add(int.Parse(values[2]));
			m_MissionIDList.Add(int.Parse(values[3]));
			m_MissionIDList.Add(int.Parse(values[4]));
			m_MissionIDList.Add(int.Parse(values[5]));
			m_MissionIDList.Add(int.Parse(values[6]));
			m_MissionIDList.Add(int.Parse(values[7]));
			m_MissionIDList.Add(int.Parse(values[8]));
			m_MissionIDList.Add(int.Parse(values[9]));
			m_MissionIDList.Add(int.Parse(values[10]));
			m_MissionIDList.Add(int.Parse(values[11]));
			m_MissionIDList.Add(int.Parse(values[12]));
			m_MissionIDList.Add(int.Parse(values[13]));
			m_MissionIDList.Add(int.Parse(values[14]));
			m_MissionIDList.Add(int.Parse(values[15]));
			m_MissionIDList.Add(int.Parse(values[16]));
			m_MissionIDList.Add(int.Parse(values[17]));
			m_MissionIDList.Add(int.Parse(values[18]));
			m_MissionIDList.Add(int.Parse(values[19]));
			m_MissionIDList.Add(int.Parse(values[20]));
			m_RewardID = int.Parse(values[21]);
			m_RewardCount = int.Parse(values[22]);
			m_FlagID = int.Parse(values[23]);
			mIsInit = true;
			// Drops the raw row so only parsed values remain; mIsInit stops any later getter from
			// reaching Init.
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// 强化子分类表
	/// </summary>	
	public class Tab_StrengthenSubClassProvider : DataInstance<Tab_StrengthenSubClass>
	{
	}
}
