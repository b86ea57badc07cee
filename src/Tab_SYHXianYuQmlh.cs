/*
 * Parses a three-column tab-separated row into an ID and two integers. Depending on
 * DataProvider.IsDelayLoad, the integers are read either in Load or lazily in Init on the first
 * read of ScoreLimit or DicId.
 */
using System;

namespace Shark
{
	public class Tab_SYHXianYuQmlh : IDataUnit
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

		private int m_ScoreLimit;
		public int ScoreLimit
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ScoreLimit;
			}

			set
			{
				m_ScoreLimit = value;
			}
		}

		private int m_DicId;
		public int DicId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_DicId;
			}

			set
			{
				m_DicId = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab, so "3\t100\t9" gives ID 3; the other
				// columns wait for Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			string[] info_ = dataRow.Split('\t');
			m_ID = int.Parse(info_[0]);
			m_ScoreLimit = int.Parse(info_[1]);
			m_DicId = int.Parse(info_[2]);

			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_ScoreLimit = int.Parse(info_[1]);
			m_DicId = int.Parse(info_[2]);

			mIsInit = true;
			// Drops the row text once it is parsed; mIsInit keeps the getters from calling Init
			// again.
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHXianYuQmlhProvider : DataInstance<Tab_SYHXianYuQmlh>
	{
	}
}
