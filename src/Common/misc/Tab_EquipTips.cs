/*
 * Holds one ten-column tab-separated row keyed by column 0, made of seven integer values in a list
 * plus two more integers. These are parsed at Load or, under DataProvider.IsDelayLoad, on the
 * first getter call other than Id, through Init and ReadColumns.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_EquipTips : IDataUnit
	{
		int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get
			{
				if(!mIsInit) Init();
				return m_AttrValueList;
			}
			set { m_AttrValueList = value; }
		}
		int m_DiamondSet;
		public int DiamondSet
		{
			get
			{
				if(!mIsInit) Init();
				return m_DiamondSet;
			}
			set { m_DiamondSet = value; }
		}
		int m_DiamondVIPSet;
		public int DiamondVIPSet
		{
			get
			{
				if(!mIsInit) Init();
				return m_DiamondVIPSet;
			}
			set { m_DiamondVIPSet = value; }
		}

		string dataRow = string.Empty;
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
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

		void ReadColumns(string[] columns)
		{
			// Columns 1 to 7 map to AttrValueList indexes 0 to 6; the list is appended to, not
			// cleared.
			for(int i = 1; i <= 7; i++)
			{
				m_AttrValueList.Add(int.Parse(columns[i]));
			}
			// Needs at least ten columns. An empty or non-numeric cell makes int.Parse throw
			// FormatException.
			m_DiamondSet = int.Parse(columns[8]);
			m_DiamondVIPSet = int.Parse(columns[9]);
		}
	}
}
