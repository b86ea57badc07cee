/*
 * Holds one five-column tab-separated row keyed by the integer in column 0, followed by two
 * integers and two strings. When DataProvider.IsDelayLoad is set, Load keeps the raw text and
 * parses only the key. The first read of any getter other than Id then calls Init, which fills the
 * fields through ReadColumns and empties the stored text.
 */
namespace Shark
{
	public class Tab_DestinyObjParams : IDataUnit
	{
		int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		int m_FreeOrFixed;
		public int FreeOrFixed
		{
			get
			{
				if(!mIsInit) Init();
				return m_FreeOrFixed;
			}
			set { m_FreeOrFixed = value; }
		}
		int m_DefaultFOV;
		public int DefaultFOV
		{
			get
			{
				if(!mIsInit) Init();
				return m_DefaultFOV;
			}
			set { m_DefaultFOV = value; }
		}
		string m_Path;
		public string Path
		{
			get
			{
				if(!mIsInit) Init();
				return m_Path;
			}
			set { m_Path = value; }
		}
		string m_ModelPath;
		public string ModelPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_ModelPath;
			}
			set { m_ModelPath = value; }
		}

		string dataRow = string.Empty;
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The key is the text before the first tab, so a row with no tab makes IndexOf
				// return -1 and Substring throw.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Id = int.Parse(columns[0]);
				ReadColumns(columns);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			ReadColumns(dataRow.Split('\t'));
			mIsInit = true;
			dataRow = string.Empty;
		}

		/// <summary>
		/// Needs at least five columns; a shorter row throws IndexOutOfRangeException.
		/// </summary>
		void ReadColumns(string[] columns)
		{
			m_FreeOrFixed = int.Parse(columns[1]);
			m_DefaultFOV = int.Parse(columns[2]);
			m_Path = columns[3];
			m_ModelPath = columns[4];
		}
	}
}
