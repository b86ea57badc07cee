/*
 * Holds one tab-separated row of seven integers: an ID followed by score, level, dictionary,
 * bonus, display and parameter values. Load parses the ID and stores the raw text in delay-load
 * mode, or parses all seven columns at once. In the delayed case, the first getter other than ID
 * runs Init, which parses the row and clears it.
 */
namespace Shark
{
	public class Tab_ActivityAncientSealProessReward : IDataUnit
	{
		private int m_ID;
		private int m_ScoreLimit;
		private int m_Level;
		private int m_DicId;
		private int m_BonusIndex;
		private int m_ShowLimit;
		private int m_Param;

		private string dataRow = string.Empty;
		private bool mIsInit = false;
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

		public int ScoreLimit
		{
			get
			{
				if(!mIsInit) Init();
				return m_ScoreLimit;
			}

			set
			{
				m_ScoreLimit = value;
			}
		}

		public int Level
		{
			get
			{
				if(!mIsInit) Init();
				return m_Level;
			}

			set
			{
				m_Level = value;
			}
		}

		public int DicId
		{
			get
			{
				if(!mIsInit) Init();
				return m_DicId;
			}

			set
			{
				m_DicId = value;
			}
		}

		public int BonusIndex
		{
			get
			{
				if(!mIsInit) Init();
				return m_BonusIndex;
			}

			set
			{
				m_BonusIndex = value;
			}
		}

		public int ShowLimit
		{
			get
			{
				if(!mIsInit) Init();
				return m_ShowLimit;
			}

			set
			{
				m_ShowLimit = value;
			}
		}

		public int Param
		{
			get
			{
				if(!mIsInit) Init();
				return m_Param;
			}

			set
			{
				m_Param = value;
			}
		}

		/// <summary>
		/// Needs at least 7 tab-separated integer columns. A shorter row throws
		/// IndexOutOfRangeException, and a non-integer value throws FormatException.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "3\t500\t..." gives ID 3; a row without a tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataRowArr = dataRow.Split('\t');
                m_ID = int.Parse(dataRowArr[0]);
                m_ScoreLimit = int.Parse(dataRowArr[1]);
                m_Level = int.Parse(dataRowArr[2]);
                m_DicId = int.Parse(dataRowArr[3]);
                m_BonusIndex = int.Parse(dataRowArr[4]);
                m_ShowLimit = int.Parse(dataRowArr[5]);
                m_Param = int.Parse(dataRowArr[6]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Column 0 is skipped because Load parsed the ID; the flag set below stops repeated
		/// parsing.
		/// </summary>
		private void Init()
		{
			string[] dataRowArr = dataRow.Split('\t');
            m_ScoreLimit = int.Parse(dataRowArr[1]);
            m_Level = int.Parse(dataRowArr[2]);
            m_DicId = int.Parse(dataRowArr[3]);
            m_BonusIndex = int.Parse(dataRowArr[4]);
            m_ShowLimit = int.Parse(dataRowArr[5]);
            m_Param = int.Parse(dataRowArr[6]);

			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
