/*
 * Holds a six-column, all-integer row keyed by Id. Load parses it fully, or under
 * DataProvider.IsDelayLoad reads only Id up front and leaves Init to parse columns 1 to 5 on the
 * first property read.
 */
namespace Shark
{
	public class Tab_GuideType : IDataUnit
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
		private int m_GuideID;
		public int GuideID
		{
			get
			{
				if(!mIsInit) Init();
				return m_GuideID;
			}
			set
			{
				m_GuideID=value;
			}
		}
		private int m_GuideType;
		public int GuideType
		{
			get
			{
				if(!mIsInit) Init();
				return m_GuideType;
			}
			set
			{
				m_GuideType=value;
			}
		}
		private int m_Param;
		public int Param
		{
			get
			{
				if(!mIsInit) Init();
				return m_Param;
			}
			set
			{
				m_Param=value;
			}
		}
		private int m_OpenDepUI;
		public int OpenDepUI
		{
			get
			{
				if(!mIsInit) Init();
				return m_OpenDepUI;
			}
			set
			{
				m_OpenDepUI=value;
			}
		}
		private int m_FuncId;
		public int FuncId
		{
			get
			{
				if(!mIsInit) Init();
				return m_FuncId;
			}
			set
			{
				m_FuncId=value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The key is the text before the first tab; a row without a tab throws from
				// Substring.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Id = int.Parse(columns[0]);
				m_GuideID = int.Parse(columns[1]);
				m_GuideType = int.Parse(columns[2]);
				m_Param = int.Parse(columns[3]);
				m_OpenDepUI = int.Parse(columns[4]);
				m_FuncId = int.Parse(columns[5]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Every column here is an integer, so an empty or non-numeric cell makes int.Parse throw.
		/// The mIsInit check in the getters makes it run once, after which dataRow is cleared.
		/// </summary>
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			m_GuideID = int.Parse(columns[1]);
			m_GuideType = int.Parse(columns[2]);
			m_Param = int.Parse(columns[3]);
			m_OpenDepUI = int.Parse(columns[4]);
			m_FuncId = int.Parse(columns[5]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_GuideTypeProvider : DataInstance<Tab_GuideType>
	{
	}
}
