/*
 * Holds one twelve-column tab-separated row keyed by the integer in column 0, followed by a
 * string, three integers, six floats and a flag. Load either splits and parses the whole row at
 * once or, when DataProvider.IsDelayLoad is set, parses only the key and stores the text. Every
 * getter except Id runs Init on first use. Init fills the fields through ReadColumns and clears
 * the stored row, so only the first read does the parsing.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_DymaticSceneEffect : IDataUnit
	{
		int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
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
		int m_Distance;
		public int Distance
		{
			get
			{
				if(!mIsInit) Init();
				return m_Distance;
			}
			set { m_Distance = value; }
		}
		int m_Rate;
		public int Rate
		{
			get
			{
				if(!mIsInit) Init();
				return m_Rate;
			}
			set { m_Rate = value; }
		}
		int m_WSSceneID;
		public int WSSceneID
		{
			get
			{
				if(!mIsInit) Init();
				return m_WSSceneID;
			}
			set { m_WSSceneID = value; }
		}
		float m_PosX;
		public float PosX
		{
			get
			{
				if(!mIsInit) Init();
				return m_PosX;
			}
			set { m_PosX = value; }
		}
		float m_PosY;
		public float PosY
		{
			get
			{
				if(!mIsInit) Init();
				return m_PosY;
			}
			set { m_PosY = value; }
		}
		float m_PosZ;
		public float PosZ
		{
			get
			{
				if(!mIsInit) Init();
				return m_PosZ;
			}
			set { m_PosZ = value; }
		}
		float m_FaceDir;
		public float FaceDir
		{
			get
			{
				if(!mIsInit) Init();
				return m_FaceDir;
			}
			set { m_FaceDir = value; }
		}
		float m_UpOrDownAngle;
		public float UpOrDownAngle
		{
			get
			{
				if(!mIsInit) Init();
				return m_UpOrDownAngle;
			}
			set { m_UpOrDownAngle = value; }
		}
		float m_Scale;
		public float Scale
		{
			get
			{
				if(!mIsInit) Init();
				return m_Scale;
			}
			set { m_Scale = value; }
		}
		bool m_IsDefaultShow;
		public bool IsDefaultShow
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsDefaultShow;
			}
			set { m_IsDefaultShow = value; }
		}

		/// <summary>
		/// Raw row, kept only between a delayed Load and the first Init, then emptied.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Set once the columns are parsed. Setters leave it untouched, so under delay loading a
		/// value assigned before the first getter call is replaced when Init runs.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// With delay loading, only the text up to the first tab is parsed; for
				// "7\tfx\t..." the key is 7.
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
		/// Expects at least 12 columns; a shorter row throws IndexOutOfRangeException. An empty or
		/// non-numeric numeric cell makes int.Parse or float.Parse throw FormatException.
		/// </summary>
		void ReadColumns(string[] columns)
		{
			m_Path = columns[1];
			m_Distance = int.Parse(columns[2]);
			m_Rate = int.Parse(columns[3]);
			m_WSSceneID = int.Parse(columns[4]);
			// InvariantCulture makes "1.5" parse as one and a half whatever the device culture,
			// where a comma-decimal culture would read it differently.
			m_PosX = float.Parse(columns[5], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(columns[6], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(columns[7], CultureInfo.InvariantCulture);
			m_FaceDir = float.Parse(columns[8], CultureInfo.InvariantCulture);
			m_UpOrDownAngle = float.Parse(columns[9], CultureInfo.InvariantCulture);
			m_Scale = float.Parse(columns[10], CultureInfo.InvariantCulture);
			// Upper-cased match on TRUE, so "true" and "True" give true, while "1", "yes" or an
			// empty cell give false.
			m_IsDefaultShow = columns[11].ToUpper().Equals("TRUE");
		}
	}
}
