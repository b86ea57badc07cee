/*
 * Holds one eleven-column tab-separated row keyed by the integer in column 0, whose other ten
 * columns are kept as raw strings. Under DataProvider.IsDelayLoad, Load reads only the key and
 * stores the row. The first getter call other than ModelTypeId then runs Init, which copies
 * columns 1 to 10 through ReadColumns and clears the stored text. Without delay loading, Load
 * copies every column at once.
 */
namespace Shark
{
	public class Tab_EffectPoint : IDataUnit
	{
		int m_ModelTypeId;
		public int ModelTypeId
		{
			get { return m_ModelTypeId; }
			set { m_ModelTypeId = value; }
		}
		string m_CenterPointPath;
		public string CenterPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_CenterPointPath;
			}
			set { m_CenterPointPath = value; }
		}
		string m_HeadPointPath;
		public string HeadPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_HeadPointPath;
			}
			set { m_HeadPointPath = value; }
		}
		string m_LHandPointPath;
		public string LHandPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_LHandPointPath;
			}
			set { m_LHandPointPath = value; }
		}
		string m_RHandPointPath;
		public string RHandPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_RHandPointPath;
			}
			set { m_RHandPointPath = value; }
		}
		string m_LFootPointPath;
		public string LFootPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_LFootPointPath;
			}
			set { m_LFootPointPath = value; }
		}
		string m_RFootPointPath;
		public string RFootPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_RFootPointPath;
			}
			set { m_RFootPointPath = value; }
		}
		string m_LUpperArmPointPath;
		public string LUpperArmPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_LUpperArmPointPath;
			}
			set { m_LUpperArmPointPath = value; }
		}
		string m_WingPointPath;
		public string WingPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_WingPointPath;
			}
			set { m_WingPointPath = value; }
		}
		string m_ShenQiPointPath;
		public string ShenQiPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_ShenQiPointPath;
			}
			set { m_ShenQiPointPath = value; }
		}
		string m_WeaponPointPath;
		public string WeaponPointPath
		{
			get
			{
				if(!mIsInit) Init();
				return m_WeaponPointPath;
			}
			set { m_WeaponPointPath = value; }
		}

		/// <summary>
		/// Raw row, held between a delayed Load and Init, then emptied.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Setters do not set this flag, so under delay loading a path assigned before the first
		/// getter call is replaced when Init runs.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text up to the first tab; a row with no tab makes Substring throw.
				m_ModelTypeId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_ModelTypeId = int.Parse(columns[0]);
				ReadColumns(columns);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ModelTypeId;
		}

		void Init()
		{
			ReadColumns(dataRow.Split('\t'));
			mIsInit = true;
			dataRow = string.Empty;
		}

		/// <summary>
		/// No cell is parsed, so an empty cell yields an empty string rather than an error. Only a
		/// row with fewer than 11 columns throws IndexOutOfRangeException.
		/// </summary>
		void ReadColumns(string[] columns)
		{
			m_CenterPointPath = columns[1];
			m_HeadPointPath = columns[2];
			m_LHandPointPath = columns[3];
			m_RHandPointPath = columns[4];
			m_LFootPointPath = columns[5];
			m_RFootPointPath = columns[6];
			m_LUpperArmPointPath = columns[7];
			m_WingPointPath = columns[8];
			m_ShenQiPointPath = columns[9];
			m_WeaponPointPath = columns[10];
		}
	}
}
