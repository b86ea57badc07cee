/*
 * Holds one tab-separated row of an achievement sub-class table: an ID, a name and thirty
 * achievement IDs. Load keeps the raw text and parses only the ID when DataProvider.IsDelayLoad is
 * set, and parses all columns otherwise. In the delayed case, the first read of Name or
 * AchievementIDList runs Init. Init parses the stored row, sets mIsInit and clears the text. ID
 * and GetId read only the eagerly parsed ID.
 */
namespace Shark
{
	public class Tab_AchievementSubClass : IDataUnit
	{
		private int m_ID;
		private string m_Name;
		/// <summary>
		/// Entries are appended in column order, so a 32-column row gives 30 IDs from columns 2
		/// through 31. Zero values are kept as entries.
		/// </summary>
		private System.Collections.Generic.List<int> m_AchievementIDList = new System.Collections.Generic.List<int>();

		/// <summary>
		/// Non-empty only between a delay-mode Load and the first lazy read.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Guards against a second parse, which would append every achievement ID again.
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

		public string Name
		{
			get
			{
				// Any field assigned through a setter before this first lazy read is replaced by
				// the value Init parses from the stored row.
				if(!mIsInit) Init();
				return m_Name;
			}

			set
			{
				m_Name = value;
			}
		}

		public System.Collections.Generic.List<int> AchievementIDList
		{
			get
			{
				if(!mIsInit) Init();
				return m_AchievementIDList;
			}

			set
			{
				m_AchievementIDList = value;
			}
		}

		/// <summary>
		/// The row needs at least 32 tab-separated columns: column 1 is read as text and the rest
		/// with int.Parse. A short row throws IndexOutOfRangeException; a non-numeric value throws
		/// FormatException.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the leading field, e.g. "204\tName\t..." yields 204. If the row
				// contains no tab, IndexOf gives -1 and Substring throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataRowArr = dataRow.Split('\t');
                m_ID = int.Parse(dataRowArr[0]);
                // The name is taken as raw text, so an empty column yields an empty name rather
                // than an error.
                m_Name = dataRowArr[1];
                m_AchievementIDList.Add(int.Parse(dataRowArr[2]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[3]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[4]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[5]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[6]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[7]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[8]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[9]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[10]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[11]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[12]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[13]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[14]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[15]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[16]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[17]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[18]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[19]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[20]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[21]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[22]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[23]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[24]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[25]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[26]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[27]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[28]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[29]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[30]));
                m_AchievementIDList.Add(int.Parse(dataRowArr[31]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Called only from the lazy getters while mIsInit is false. It starts at column 1 because
		/// Load already filled the ID.
		/// </summary>
		private void Init()
		{
			string[] dataRowArr = dataRow.Split('\t');
            m_Name = dataRowArr[1];
            m_AchievementIDList.Add(int.Parse(dataRowArr[2]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[3]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[4]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[5]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[6]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[7]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[8]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[9]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[10]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[11]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[12]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[13]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[14]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[15]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[16]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[17]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[18]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[19]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[20]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[21]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[22]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[23]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[24]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[25]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[26]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[27]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[28]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[29]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[30]));
            m_AchievementIDList.Add(int.Parse(dataRowArr[31]));

			mIsInit = true;
			// Releases the row text after parsing; the flag set just above prevents a rerun on the
			// empty string.
			dataRow = string.Empty;
		}
	}
}
