/*
 * Holds one 21-column tab-separated row keyed by the integer in column 0, which GetId returns.
 * Load either splits and parses the whole row or, under DataProvider.IsDelayLoad, reads just the
 * key and stores the text. The first getter call other than EffectID then runs Init, which parses
 * columns 1 to 20 via ReadColumns and empties the stored row. Later reads return the cached fields
 * without parsing again.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_Effect : IDataUnit
	{
		/// <summary>
		/// Key field. Its getter never calls Init, so reading it or calling GetId leaves a delayed
		/// row unparsed.
		/// </summary>
		int m_EffectID;
		public int EffectID
		{
			get { return m_EffectID; }
			set { m_EffectID = value; }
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
		float m_DelayTime;
		public float DelayTime
		{
			get
			{
				if(!mIsInit) Init();
				return m_DelayTime;
			}
			set { m_DelayTime = value; }
		}
		bool m_IsDestroy;
		public bool IsDestroy
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsDestroy;
			}
			set { m_IsDestroy = value; }
		}
		string m_ParentName;
		public string ParentName
		{
			get
			{
				if(!mIsInit) Init();
				return m_ParentName;
			}
			set { m_ParentName = value; }
		}
		bool m_IsFellowOwner;
		public bool IsFellowOwner
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsFellowOwner;
			}
			set { m_IsFellowOwner = value; }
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
		float m_RotationX;
		public float RotationX
		{
			get
			{
				if(!mIsInit) Init();
				return m_RotationX;
			}
			set { m_RotationX = value; }
		}
		float m_RotationY;
		public float RotationY
		{
			get
			{
				if(!mIsInit) Init();
				return m_RotationY;
			}
			set { m_RotationY = value; }
		}
		float m_RotationZ;
		public float RotationZ
		{
			get
			{
				if(!mIsInit) Init();
				return m_RotationZ;
			}
			set { m_RotationZ = value; }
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
		float m_Duration;
		public float Duration
		{
			get
			{
				if(!mIsInit) Init();
				return m_Duration;
			}
			set { m_Duration = value; }
		}
		int m_NextID;
		public int NextID
		{
			get
			{
				if(!mIsInit) Init();
				return m_NextID;
			}
			set { m_NextID = value; }
		}
		bool m_BreakEffect;
		public bool BreakEffect
		{
			get
			{
				if(!mIsInit) Init();
				return m_BreakEffect;
			}
			set { m_BreakEffect = value; }
		}
		bool m_IsRotateOwner;
		public bool IsRotateOwner
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsRotateOwner;
			}
			set { m_IsRotateOwner = value; }
		}
		bool m_IsRefCount;
		public bool IsRefCount
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsRefCount;
			}
			set { m_IsRefCount = value; }
		}
		bool m_DestroyOnBlood;
		public bool DestroyOnBlood
		{
			get
			{
				if(!mIsInit) Init();
				return m_DestroyOnBlood;
			}
			set { m_DestroyOnBlood = value; }
		}
		bool m_IsNeedMountOffset;
		public bool IsNeedMountOffset
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsNeedMountOffset;
			}
			set { m_IsNeedMountOffset = value; }
		}
		int m_Sound;
		public int Sound
		{
			get
			{
				if(!mIsInit) Init();
				return m_Sound;
			}
			set { m_Sound = value; }
		}

		/// <summary>
		/// Raw row, held from a delayed Load until Init, then set empty.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Stays false until the columns are parsed. Setters do not set it, so under delay loading
		/// a value assigned before any getter call is overwritten by Init.
		/// </summary>
		bool mIsInit = false;

		/// <summary>
		/// Both branches take the key from column 0; only the eager branch also fills the other
		/// fields and marks the instance initialised.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab. A row without a tab gives IndexOf -1, and
				// Substring then throws ArgumentOutOfRangeException.
				m_EffectID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_EffectID = int.Parse(columns[0]);
				ReadColumns(columns);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return EffectID;
		}

		/// <summary>
		/// Each lazy getter checks mIsInit first, so this runs once per instance. It re-splits the
		/// stored row, column 0 included, but leaves the key field as Load set it.
		/// </summary>
		void Init()
		{
			ReadColumns(dataRow.Split('\t'));
			mIsInit = true;
			dataRow = string.Empty;
		}

		/// <summary>
		/// Column order is fixed: 1 path, 2 delay, 3 IsDestroy, 4 parent name, 5 IsFellowOwner, 6
		/// to 8 position, 9 to 11 rotation, 12 scale, 13 duration, 14 NextID, 15 to 19 flags, 20
		/// sound. A row shorter than 21 columns throws IndexOutOfRangeException.
		/// </summary>
		void ReadColumns(string[] columns)
		{
			m_Path = columns[1];
			// Floats use InvariantCulture, so "0.25" reads as a quarter whatever the device
			// culture.
			m_DelayTime = float.Parse(columns[2], CultureInfo.InvariantCulture);
			// Booleans compare the upper-cased cell with TRUE: "true" or "True" give true, and
			// anything else, including "1", gives false.
			m_IsDestroy = columns[3].ToUpper().Equals("TRUE");
			m_ParentName = columns[4];
			m_IsFellowOwner = columns[5].ToUpper().Equals("TRUE");
			m_PosX = float.Parse(columns[6], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(columns[7], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(columns[8], CultureInfo.InvariantCulture);
			m_RotationX = float.Parse(columns[9], CultureInfo.InvariantCulture);
			m_RotationY = float.Parse(columns[10], CultureInfo.InvariantCulture);
			m_RotationZ = float.Parse(columns[11], CultureInfo.InvariantCulture);
			m_Scale = float.Parse(columns[12], CultureInfo.InvariantCulture);
			m_Duration = float.Parse(columns[13], CultureInfo.InvariantCulture);
			// Integer cells must hold a number; an empty cell makes int.Parse throw
			// FormatException.
			m_NextID = int.Parse(columns[14]);
			m_BreakEffect = columns[15].ToUpper().Equals("TRUE");
			m_IsRotateOwner = columns[16].ToUpper().Equals("TRUE");
			m_IsRefCount = columns[17].ToUpper().Equals("TRUE");
			m_DestroyOnBlood = columns[18].ToUpper().Equals("TRUE");
			m_IsNeedMountOffset = columns[19].ToUpper().Equals("TRUE");
			m_Sound = int.Parse(columns[20]);
		}
	}
}
