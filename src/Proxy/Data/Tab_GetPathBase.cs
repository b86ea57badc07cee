/*
 * Parses one tab-separated row keyed by Id into three strings, two integers and a six-entry
 * integer ParamList. With DataProvider.IsDelayLoad set, Load stores the row and parses only Id.
 * The first read of any other property then runs Init to fill the remaining fields.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_GetPathBase : IDataUnit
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
		private string m_Name;
		public string Name
		{
			get
			{
				if(!mIsInit) Init();
				return m_Name;
			}
			set
			{
				m_Name=value;
			}
		}
		private string m_BtnDesc;
		public string BtnDesc
		{
			get
			{
				if(!mIsInit) Init();
				return m_BtnDesc;
			}
			set
			{
				m_BtnDesc=value;
			}
		}
		private string m_Icon;
		public string Icon
		{
			get
			{
				if(!mIsInit) Init();
				return m_Icon;
			}
			set
			{
				m_Icon=value;
			}
		}
		private int m_type;
		public int type
		{
			get
			{
				if(!mIsInit) Init();
				return m_type;
			}
			set
			{
				m_type=value;
			}
		}
		private List<int> m_ParamList =new List<int>();
		public List<int> ParamList
		{
			get
			{
				if(!mIsInit) Init();
				return m_ParamList;
			}
			set
			{
				m_ParamList=value;
			}
		}
		private int m_FuncBaseID;
		public int FuncBaseID
		{
			get
			{
				if(!mIsInit) Init();
				return m_FuncBaseID;
			}
			set
			{
				m_FuncBaseID=value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Id is the text before the first tab; a row with no tab gives Substring a length
				// of -1 and throws.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Id = int.Parse(columns[0]);
				m_Name = columns[1];
				m_BtnDesc = columns[2];
				m_Icon = columns[3];
				m_type = int.Parse(columns[4]);
				// Columns 5 to 10 become ParamList entries 0 to 5 in order. An empty or
				// non-numeric cell makes int.Parse throw, so unused params still need a number.
				m_ParamList.Add(int.Parse(columns[5]));
				m_ParamList.Add(int.Parse(columns[6]));
				m_ParamList.Add(int.Parse(columns[7]));
				m_ParamList.Add(int.Parse(columns[8]));
				m_ParamList.Add(int.Parse(columns[9]));
				m_ParamList.Add(int.Parse(columns[10]));
				m_FuncBaseID = int.Parse(columns[11]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Parses columns 1 to 11 exactly as Load's eager branch does. It then sets mIsInit so that
		/// it runs only once, and clears dataRow.
		/// </summary>
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			m_Name = columns[1];
			m_BtnDesc = columns[2];
			m_Icon = columns[3];
			m_type = int.Parse(columns[4]);
			m_ParamList.Add(int.Parse(columns[5]));
			m_ParamList.Add(int.Parse(columns[6]));
			m_ParamList.Add(int.Parse(columns[7]));
			m_ParamList.Add(int.Parse(columns[8]));
			m_ParamList.Add(int.Parse(columns[9]));
			m_ParamList.Add(int.Parse(columns[10]));
			m_FuncBaseID = int.Parse(columns[11]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_GetPathBaseProvider : DataInstance<Tab_GetPathBase>
	{
	}
}
