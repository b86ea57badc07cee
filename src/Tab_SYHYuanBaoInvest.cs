/*
 * Parses a seven-column tab-separated row of integers into a record keyed by ID, either all at
 * once in Load or lazily. When DataProvider.IsDelayLoad is set, Load stores the row and the ID.
 * Init then parses the other six columns on the first read of any property except ID.
 */
using System;

namespace Shark
{
	public class Tab_SYHYuanBaoInvest : IDataUnit
	{
		private int m_ID;
		/// <summary>
		/// There is no Init check here, so the ID is available without parsing the deferred row.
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

		private int m_StrDic;
		public int StrDic
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_StrDic;
			}

			set
			{
				m_StrDic = value;
			}
		}

		private int m_MoneyType;
		public int MoneyType
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_MoneyType;
			}

			set
			{
				m_MoneyType = value;
			}
		}

		private int m_MoneyNum;
		public int MoneyNum
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_MoneyNum;
			}

			set
			{
				m_MoneyNum = value;
			}
		}

		private int m_Dic;
		public int Dic
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_Dic;
			}

			set
			{
				m_Dic = value;
			}
		}

		private int m_LevelLimit;
		public int LevelLimit
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_LevelLimit;
			}

			set
			{
				m_LevelLimit = value;
			}
		}

		private int m_ExtraReward;
		public int ExtraReward
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ExtraReward;
			}

			set
			{
				m_ExtraReward = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For "101\t5\t..." this yields ID 101; a row with no tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row needs at least 7 columns, each a valid int.
			string[] info_ = dataRow.Split('\t');
			m_ID = int.Parse(info_[0]);
			m_StrDic = int.Parse(info_[1]);
			m_MoneyType = int.Parse(info_[2]);
			m_MoneyNum = int.Parse(info_[3]);
			m_Dic = int.Parse(info_[4]);
			m_LevelLimit = int.Parse(info_[5]);
			m_ExtraReward = int.Parse(info_[6]);

			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Column 0 is skipped since Load already set the ID; the row text is dropped after
		/// parsing.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_StrDic = int.Parse(info_[1]);
			m_MoneyType = int.Parse(info_[2]);
			m_MoneyNum = int.Parse(info_[3]);
			m_Dic = int.Parse(info_[4]);
			m_LevelLimit = int.Parse(info_[5]);
			m_ExtraReward = int.Parse(info_[6]);

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHYuanBaoInvestProvider : DataInstance<Tab_SYHYuanBaoInvest>
	{
	}
}
