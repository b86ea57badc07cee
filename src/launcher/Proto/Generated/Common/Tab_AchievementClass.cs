/*
 * Holds one tab-separated row of an achievement class table: an ID, a point count, a name and
 * thirty sub-class IDs. Load receives the row. When DataProvider.IsDelayLoad is set, Load parses
 * only the ID and keeps the raw text; otherwise it parses every column at once. In the delayed
 * case, the first read of CountPoint, Name or SubClassIDList calls Init, which parses the stored
 * row, sets mIsInit and drops the text. ID and GetId never trigger parsing.
 */
namespace Shark
{
	public class Tab_AchievementClass : IDataUnit
	{
		private int m_ID;
		private int m_CountPoint;
		private string m_Name;
		/// <summary>
		/// Filled in column order, so a 33-column row leaves 30 entries taken from columns 3
		/// through 32. A column holding 0 still adds an entry.
		/// </summary>
		private System.Collections.Generic.List<int> m_SubClassIDList = new System.Collections.Generic.List<int>();

		/// <summary>
		/// Holds the raw row only in delay-load mode, until Init consumes it.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set by the eager branch of Load or by Init. Every lazy getter checks it, so an already
		/// parsed row is not parsed again.
		/// </summary>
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

		public int CountPoint
		{
			get
			{
				// In delay-load mode, a property set before the first lazy read does not last: the
				// getter still finds mIsInit false, and Init overwrites the field from the stored
				// row.
				if(!mIsInit) Init();
				return m_CountPoint;
			}

			set
			{
				m_CountPoint = value;
			}
		}

		public string Name
		{
			get
			{
				if(!mIsInit) Init();
				return m_Name;
			}

			set
			{
				m_Name = value;
			}
		}

		public System.Collections.Generic.List<int> SubClassIDList
		{
			get
			{
				if(!mIsInit) Init();
				return m_SubClassIDList;
			}

			set
			{
				m_SubClassIDList = value;
			}
		}

		/// <summary>
		/// Needs at least 33 tab-separated columns. Fewer makes either parse path throw
		/// IndexOutOfRangeException, and a non-integer numeric column makes int.Parse throw
		/// FormatException.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab, so "15\t300\t..." gives ID 15 without
				// parsing the rest. A row with no tab makes IndexOf return -1 and Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataRowArr = dataRow.Split('\t');
                m_ID = int.Parse(dataRowArr[0]);
                m_CountPoint = int.Parse(dataRowArr[1]);
                m_Name = dataRowArr[2];
                m_SubClassIDList.Add(int.Parse(dataRowArr[3]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[4]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[5]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[6]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[7]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[8]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[9]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[10]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[11]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[12]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[13]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[14]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[15]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[16]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[17]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[18]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[19]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[20]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[21]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[22]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[23]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[24]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[25]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[26]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[27]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[28]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[29]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[30]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[31]));
                m_SubClassIDList.Add(int.Parse(dataRowArr[32]));
				// Without this flag a later getter would run Init and append the same thirty IDs a
				// second time.
				mIsInit = true;
			}
		}

		/// <summary>
		/// Returns the ID parsed in Load, so records can be keyed without forcing the deferred
		/// parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Skips column 0 because Load already parsed the ID; otherwise it follows the eager column
		/// layout.
		/// </summary>
		private void Init()
		{
			string[] dataRowArr = dataRow.Split('\t');
            m_CountPoint = int.Parse(dataRowArr[1]);
            m_Name = dataRowArr[2];
            m_SubClassIDList.Add(int.Parse(dataRowArr[3]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[4]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[5]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[6]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[7]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[8]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[9]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[10]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[11]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[12]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[13]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[14]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[15]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[16]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[17]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[18]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[19]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[20]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[21]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[22]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[23]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[24]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[25]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[26]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[27]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[28]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[29]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[30]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[31]));
            m_SubClassIDList.Add(int.Parse(dataRowArr[32]));

			mIsInit = true;
			// Drops the row once its values are in the fields; mIsInit keeps Init from running
			// again on the empty text.
			dataRow = string.Empty;
		}
	}
}
