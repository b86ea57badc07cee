/*
 * Holds a row keyed by Id, with ten integer IDs from columns 1-10 in GetPathInfoIDList and a
 * NoPathID from column 11. In delay-load mode Load parses only Id and leaves the rest to Init,
 * which the first lazy getter triggers. Otherwise every column is parsed up front.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_GetPathInfo : IDataUnit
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
		/// <summary>
		/// Holds ten entries in column order once parsed. Any cell that is not an integer,
		/// including an empty one, makes int.Parse throw.
		/// </summary>
		private List<int> m_GetPathInfoIDList =new List<int>();
		public List<int> GetPathInfoIDList
		{
			get
			{
				if(!mIsInit) Init();
				return m_GetPathInfoIDList;
			}
			set
			{
				m_GetPathInfoIDList=value;
			}
		}
		private int m_NoPathID;
		public int NoPathID
		{
			get
			{
				if(!mIsInit) Init();
				return m_NoPathID;
			}
			set
			{
				m_NoPathID=value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Id = int.Parse(columns[0]);
				m_GetPathInfoIDList.Add(int.Parse(columns[1]));
				m_GetPathInfoIDList.Add(int.Parse(columns[2]));
				m_GetPathInfoIDList.Add(int.Parse(columns[3]));
				m_GetPathInfoIDList.Add(int.Parse(columns[4]));
				m_GetPathInfoIDList.Add(int.Parse(columns[5]));
				m_GetPathInfoIDList.Add(int.Parse(columns[6]));
				m_GetPathInfoIDList.Add(int.Parse(columns[7]));
				m_GetPathInfoIDList.Add(int.Parse(columns[8]));
				m_GetPathInfoIDList.Add(int.Parse(columns[9]));
				m_GetPathInfoIDList.Add(int.Parse(columns[10]));
				m_NoPathID = int.Parse(columns[11]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private void Init()
		{
			// Relies on dataRow still holding the row saved by Load. Afterwards it clears the row
			// and sets mIsInit, so later getters return the cached fields.
			string[] columns = dataRow.Split('\t');
			m_GetPathInfoIDList.Add(int.Parse(columns[1]));
			m_GetPathInfoIDList.Add(int.Parse(columns[2]));
			m_GetPathInfoIDList.Add(int.Parse(columns[3]));
			m_GetPathInfoIDList.Add(int.Parse(columns[4]));
			m_GetPathInfoIDList.Add(int.Parse(columns[5]));
			m_GetPathInfoIDList.Add(int.Parse(columns[6]));
			m_GetPathInfoIDList.Add(int.Parse(columns[7]));
			m_GetPathInfoIDList.Add(int.Parse(columns[8]));
			m_GetPathInfoIDList.Add(int.Parse(columns[9]));
			m_GetPathInfoIDList.Add(int.Parse(columns[10]));
			m_NoPathID = int.Parse(columns[11]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_GetPathInfoProvider : DataInstance<Tab_GetPathInfo>
	{
	}
}
