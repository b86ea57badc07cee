/*
 * Holds one 14-column tab-separated row keyed by the integer in column 0, made of a name, five
 * integers, four floats, two more integers and a flag. Load parses the whole row, or, under
 * DataProvider.IsDelayLoad, reads only the key and stores the text. Every getter except Id calls
 * Init on first use. Init parses columns 1 to 13 through ReadColumns and empties the stored row.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_FittingBase : IDataUnit
	{
		int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		string m_Name;
		public string Name
		{
			get
			{
				if(!mIsInit) Init();
				return m_Name;
			}
			set { m_Name = value; }
		}
		int m_Type;
		public int Type
		{
			get
			{
				if(!mIsInit) Init();
				return m_Type;
			}
			set { m_Type = value; }
		}
		int m_TypeID;
		public int TypeID
		{
			get
			{
				if(!mIsInit) Init();
				return m_TypeID;
			}
			set { m_TypeID = value; }
		}
		int m_Unlock;
		public int Unlock
		{
			get
			{
				if(!mIsInit) Init();
				return m_Unlock;
			}
			set { m_Unlock = value; }
		}
		int m_UnlockParam;
		public int UnlockParam
		{
			get
			{
				if(!mIsInit) Init();
				return m_UnlockParam;
			}
			set { m_UnlockParam = value; }
		}
		int m_ItemID;
		public int ItemID
		{
			get
			{
				if(!mIsInit) Init();
				return m_ItemID;
			}
			set { m_ItemID = value; }
		}
		float m_Distance;
		public float Distance
		{
			get
			{
				if(!mIsInit) Init();
				return m_Distance;
			}
			set { m_Distance = value; }
		}
		float m_Down;
		public float Down
		{
			get
			{
				if(!mIsInit) Init();
				return m_Down;
			}
			set { m_Down = value; }
		}
		float m_Xangle;
		public float Xangle
		{
			get
			{
				if(!mIsInit) Init();
				return m_Xangle;
			}
			set { m_Xangle = value; }
		}
		float m_Yangle;
		public float Yangle
		{
			get
			{
				if(!mIsInit) Init();
				return m_Yangle;
			}
			set { m_Yangle = value; }
		}
		int m_DescId;
		public int DescId
		{
			get
			{
				if(!mIsInit) Init();
				return m_DescId;
			}
			set { m_DescId = value; }
		}
		int m_SortId;
		public int SortId
		{
			get
			{
				if(!mIsInit) Init();
				return m_SortId;
			}
			set { m_SortId = value; }
		}
		bool m_Appearance;
		public bool Appearance
		{
			get
			{
				if(!mIsInit) Init();
				return m_Appearance;
			}
			set { m_Appearance = value; }
		}

		/// <summary>
		/// Raw row, kept from a delayed Load until Init, then emptied.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Setters leave this false, so under delay loading a value set before any getter call is
		/// overwritten by Init.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed; for "12\tName\t..." the key is 12.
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

		/// <summary>
		/// Later getter calls find mIsInit set and skip this, so the stored row is split only once.
		/// </summary>
		void Init()
		{
			ReadColumns(dataRow.Split('\t'));
			mIsInit = true;
			dataRow = string.Empty;
		}

		/// <summary>
		/// Needs at least 14 columns; a shorter row throws IndexOutOfRangeException. A non-numeric
		/// cell in an int or float column throws FormatException.
		/// </summary>
		void ReadColumns(string[] columns)
		{
			m_Name = columns[1];
			m_Type = int.Parse(columns[2]);
			m_TypeID = int.Parse(columns[3]);
			m_Unlock = int.Parse(columns[4]);
			m_UnlockParam = int.Parse(columns[5]);
			m_ItemID = int.Parse(columns[6]);
			// InvariantCulture reads "2.5" as two and a half whatever the device culture.
			m_Distance = float.Parse(columns[7], CultureInfo.InvariantCulture);
			m_Down = float.Parse(columns[8], CultureInfo.InvariantCulture);
			m_Xangle = float.Parse(columns[9], CultureInfo.InvariantCulture);
			m_Yangle = float.Parse(columns[10], CultureInfo.InvariantCulture);
			m_DescId = int.Parse(columns[11]);
			m_SortId = int.Parse(columns[12]);
			// Upper-cased comparison with TRUE, so "true" gives true, while "1" or an empty cell
			// gives false.
			m_Appearance = columns[13].ToUpper().Equals("TRUE");
		}
	}
}
