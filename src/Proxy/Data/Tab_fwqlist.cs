/*
 * Holds a nine-column row keyed by Id: a name and an Ip string, several integer fields, and a long
 * ServerStartTime. It uses the same eager or delayed parsing as the other rows, where delayed mode
 * stores the row and reads only Id until a getter calls Init.
 */
namespace Shark
{
	public class Tab_fwqlist : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id=value;
			}
		}
		private string m_ServerName;
		public string ServerName
		{
			get
			{
				if(!mIsInit) Init();
				return m_ServerName;
			}
			set
			{
				m_ServerName=value;
			}
		}
		private string m_Ip;
		public string Ip
		{
			get
			{
				if(!mIsInit) Init();
				return m_Ip;
			}
			set
			{
				m_Ip=value;
			}
		}
		private int m_Port;
		public int Port
		{
			get
			{
				if(!mIsInit) Init();
				return m_Port;
			}
			set
			{
				m_Port=value;
			}
		}
		/// <summary>
		/// Read with long.Parse, so values beyond the int range are accepted; empty or non-numeric
		/// text still throws.
		/// </summary>
		private long m_ServerStartTime;
		public long ServerStartTime
		{
			get
			{
				if(!mIsInit) Init();
				return m_ServerStartTime;
			}
			set
			{
				m_ServerStartTime=value;
			}
		}
		private int m_WorldId;
		public int WorldId
		{
			get
			{
				if(!mIsInit) Init();
				return m_WorldId;
			}
			set
			{
				m_WorldId=value;
			}
		}
		private int m_ServerState;
		public int ServerState
		{
			get
			{
				if(!mIsInit) Init();
				return m_ServerState;
			}
			set
			{
				m_ServerState=value;
			}
		}
		private int m_IsTuiJian;
		public int IsTuiJian
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsTuiJian;
			}
			set
			{
				m_IsTuiJian=value;
			}
		}
		private int m_Weight;
		public int Weight
		{
			get
			{
				if(!mIsInit) Init();
				return m_Weight;
			}
			set
			{
				m_Weight=value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the Id before the first tab is parsed here; the other eight columns wait
				// for Init.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Id = int.Parse(columns[0]);
				m_ServerName = columns[1];
				// Ip is kept as the raw cell text, while Port in column 3 goes through int.Parse.
				m_Ip = columns[2];
				m_Port = int.Parse(columns[3]);
				m_ServerStartTime = long.Parse(columns[4]);
				m_WorldId = int.Parse(columns[5]);
				m_ServerState = int.Parse(columns[6]);
				m_IsTuiJian = int.Parse(columns[7]);
				m_Weight = int.Parse(columns[8]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private void Init()
		{
			// Parses columns 1 to 8 the same way as Load's eager branch, then marks the row
			// initialized and drops dataRow.
			string[] columns = dataRow.Split('\t');
			m_ServerName = columns[1];
			m_Ip = columns[2];
			m_Port = int.Parse(columns[3]);
			m_ServerStartTime = long.Parse(columns[4]);
			m_WorldId = int.Parse(columns[5]);
			m_ServerState = int.Parse(columns[6]);
			m_IsTuiJian = int.Parse(columns[7]);
			m_Weight = int.Parse(columns[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_fwqlistProvider : DataInstance<Tab_fwqlist>
	{
	}
}
