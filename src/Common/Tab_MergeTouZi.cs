/*
 * Maps one tab-separated row of five columns (an Id, a name and three integers) to a record. With
 * DataProvider.IsDelayLoad set, Load parses only the Id, and the other getters call Init on first
 * access to parse the rest from the kept row.
 */
using System;
using Shark;
namespace Shark 
{
	public class Tab_MergeTouZi : IDataUnit 
	{
		private int m_ID;
		private string m_Name;
		private int m_RewardDay;
		private int m_MoneyNum;
		private int m_StrId;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Name;
			}
			set { m_Name = value; }
		}

		public int RewardDay
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RewardDay;
			}
			set { m_RewardDay = value; }
		}

		public int MoneyNum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MoneyNum;
			}
			set { m_MoneyNum = value; }
		}

		public int StrId
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_StrId;
			}
			set { m_StrId = value; }
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			} 
			else {
				string[] item = dataRow.Split('\t');
				m_ID = int.Parse(item[0]);
				// Column 1 is stored as text without parsing. The other columns must be integers,
				// or int.Parse throws.
				m_Name = item[1];
				m_RewardDay = int.Parse(item[2]);
				m_MoneyNum = int.Parse(item[3]);
				m_StrId = int.Parse(item[4]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] item = dataRow.Split('\t');
			m_Name = item[1];
			m_RewardDay = int.Parse(item[2]);
			m_MoneyNum = int.Parse(item[3]);
			m_StrId = int.Parse(item[4]);
			// The flag is set before the row is cleared. If a parse above throws, the flag stays
			// false and the row is kept, so the next getter runs Init again.
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
