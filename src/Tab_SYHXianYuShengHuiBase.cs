/*
 * Parses an eight-column tab-separated row into an ID, two raw text fields (ActivityName and
 * TimeInfo) and five integers. DataProvider.IsDelayLoad decides which path does the parsing. Eager
 * Load fills all fields. Delayed Load keeps the row and sets only the ID until the first read of
 * another property calls Init.
 */
using System;

namespace Shark
{
	public class Tab_SYHXianYuShengHuiBase : IDataUnit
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

		private string m_ActivityName;
		public string ActivityName
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ActivityName;
			}

			set
			{
				m_ActivityName = value;
			}
		}

		private int m_StartWordLevelMd;
		public int StartWordLevelMd
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_StartWordLevelMd;
			}

			set
			{
				m_StartWordLevelMd = value;
			}
		}

		private int m_StartIndexMD;
		public int StartIndexMD
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_StartIndexMD;
			}

			set
			{
				m_StartIndexMD = value;
			}
		}

		private int m_StartId;
		public int StartId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_StartId;
			}

			set
			{
				m_StartId = value;
			}
		}

		private int m_EndId;
		public int EndId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_EndId;
			}

			set
			{
				m_EndId = value;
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

		/// <summary>
		/// Column 7 is copied as text, with no parsing or format check.
		/// </summary>
		private string m_TimeInfo;
		public string TimeInfo
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_TimeInfo;
			}

			set
			{
				m_TimeInfo = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "2\tname\t..." sets ID 2; a row with no tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row needs at least 8 columns; columns 1 and 7 are kept as strings and all the
			// others must parse as int.
			string[] info_ = dataRow.Split('\t');
			m_ID = int.Parse(info_[0]);
			m_ActivityName = info_[1];
			m_StartWordLevelMd = int.Parse(info_[2]);
			m_StartIndexMD = int.Parse(info_[3]);
			m_StartId = int.Parse(info_[4]);
			m_EndId = int.Parse(info_[5]);
			m_DicId = int.Parse(info_[6]);
			m_TimeInfo = info_[7];

			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Parses columns 1 to 7, then marks the record as parsed and frees the row text.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_ActivityName = info_[1];
			m_StartWordLevelMd = int.Parse(info_[2]);
			m_StartIndexMD = int.Parse(info_[3]);
			m_StartId = int.Parse(info_[4]);
			m_EndId = int.Parse(info_[5]);
			m_DicId = int.Parse(info_[6]);
			m_TimeInfo = info_[7];

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHXianYuShengHuiBaseProvider : DataInstance<Tab_SYHXianYuShengHuiBase>
	{
	}
}
