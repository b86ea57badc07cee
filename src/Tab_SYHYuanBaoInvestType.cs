/*
 * Parses a four-column row of tab-separated integers into ID, MoneyNum, MoneyConsum and Type. The
 * parsing happens eagerly in Load or, under DataProvider.IsDelayLoad, lazily in Init on the first
 * read of a property other than ID.
 */
using System;

namespace Shark
{
	public class Tab_SYHYuanBaoInvestType : IDataUnit
	{
		private int m_ID;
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

		private int m_MoneyConsum;
		public int MoneyConsum
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_MoneyConsum;
			}

			set
			{
				m_MoneyConsum = value;
			}
		}

		private int m_Type;
		public int Type
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_Type;
			}

			set
			{
				m_Type = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "4\t500\t..." gives ID 4; a row without a tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			string[] info_ = dataRow.Split('\t');
			m_ID = int.Parse(info_[0]);
			m_MoneyNum = int.Parse(info_[1]);
			m_MoneyConsum = int.Parse(info_[2]);
			m_Type = int.Parse(info_[3]);

			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Parses columns 1 to 3, then frees the stored row and sets mIsInit so no getter calls
		/// Init again.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_MoneyNum = int.Parse(info_[1]);
			m_MoneyConsum = int.Parse(info_[2]);
			m_Type = int.Parse(info_[3]);

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHYuanBaoInvestTypeProvider : DataInstance<Tab_SYHYuanBaoInvestType>
	{
	}
}
