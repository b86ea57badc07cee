/*
 * Parses one tab-separated row into a record holding an integer ID, a text ActivityName and eight
 * more integers, either immediately or on first access. When DataProvider.IsDelayLoad is set, Load
 * parses only the ID and keeps the row. The first read of any other property then calls Init,
 * which parses the rest and discards the text. Otherwise Load fills every field itself.
 */
using System;

namespace Shark
{
	public class Tab_SYHXianYuMission : IDataUnit
	{
		private int m_ID;
		/// <summary>
		/// The only getter that skips the Init check, so reading ID leaves a delayed row unparsed.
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
		/// Copied straight from column 1 with no parsing, so an empty column yields an empty string
		/// rather than an error.
		/// </summary>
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

		private int m_Score;
		public int Score
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_Score;
			}

			set
			{
				m_Score = value;
			}
		}

		private int m_CountLimit;
		public int CountLimit
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_CountLimit;
			}

			set
			{
				m_CountLimit = value;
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

		private int m_MDId;
		public int MDId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_MDId;
			}

			set
			{
				m_MDId = value;
			}
		}

		private int m_ShowItemId;
		public int ShowItemId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ShowItemId;
			}

			set
			{
				m_ShowItemId = value;
			}
		}

		private int m_ActivityId;
		public int ActivityId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ActivityId;
			}

			set
			{
				m_ActivityId = value;
			}
		}

		private int m_FuntionOpenID;
		public int FuntionOpenID
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_FuntionOpenID;
			}

			set
			{
				m_FuntionOpenID = value;
			}
		}

		private int m_UIID;
		public int UIID
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_UIID;
			}

			set
			{
				m_UIID = value;
			}
		}

		/// <summary>
		/// Non-empty only in delayed mode, between Load and the first Init.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// With the row "7\tName\t..." this gives ID 7; a row lacking any tab makes
				// Substring throw because IndexOf returns -1.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row needs at least 10 columns, and each numeric field must fit an int or
			// int.Parse throws.
			string[] info_ = dataRow.Split('\t');
			m_ID = int.Parse(info_[0]);
			m_ActivityName = info_[1];
			m_Score = int.Parse(info_[2]);
			m_CountLimit = int.Parse(info_[3]);
			m_DicId = int.Parse(info_[4]);
			m_MDId = int.Parse(info_[5]);
			m_ShowItemId = int.Parse(info_[6]);
			m_ActivityId = int.Parse(info_[7]);
			m_FuntionOpenID = int.Parse(info_[8]);
			m_UIID = int.Parse(info_[9]);

			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Fills columns 1 to 9 only, since column 0 was already used for the ID in Load.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_ActivityName = info_[1];
			m_Score = int.Parse(info_[2]);
			m_CountLimit = int.Parse(info_[3]);
			m_DicId = int.Parse(info_[4]);
			m_MDId = int.Parse(info_[5]);
			m_ShowItemId = int.Parse(info_[6]);
			m_ActivityId = int.Parse(info_[7]);
			m_FuntionOpenID = int.Parse(info_[8]);
			m_UIID = int.Parse(info_[9]);

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHXianYuMissionProvider : DataInstance<Tab_SYHXianYuMission>
	{
	}
}
