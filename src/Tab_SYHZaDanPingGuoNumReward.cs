/*
 * Parses a 16-column tab-separated row into an Id, five integers and two parallel five-entry lists
 * of item ids and counts. Under DataProvider.IsDelayLoad, Load keeps the row and parses only Id.
 * The rest is deferred to Init on the first read of any other property. Otherwise Load parses
 * every column at once.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHZaDanPingGuoNumReward : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// Never triggers Init, so Id is usable while the row is still unparsed.
		/// </summary>
		public int Id
		{
			get
			{
				return m_Id;
			}

			set
			{
				m_Id = value;
			}
		}

		private int m_type;
		public int type
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_type;
			}

			set
			{
				m_type = value;
			}
		}

		private int m_group;
		public int group
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_group;
			}

			set
			{
				m_group = value;
			}
		}

		private int m_WorldLvMin;
		public int WorldLvMin
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_WorldLvMin;
			}

			set
			{
				m_WorldLvMin = value;
			}
		}

		private int m_WorldLvMax;
		public int WorldLvMax
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_WorldLvMax;
			}

			set
			{
				m_WorldLvMax = value;
			}
		}

		private int m_num;
		public int num
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_num;
			}

			set
			{
				m_num = value;
			}
		}

		/// <summary>
		/// ItemIdList and ItemCountList are filled in lockstep from column pairs: entry i comes
		/// from columns 6 + 2i and 7 + 2i, so entry 4 reads columns 14 and 15.
		/// </summary>
		private List<int> m_ItemIdList = new List<int>();
		public List<int> ItemIdList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ItemIdList;
			}

			set
			{
				m_ItemIdList = value;
			}
		}

		private List<int> m_ItemCountList = new List<int>();
		public List<int> ItemCountList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ItemCountList;
			}

			set
			{
				m_ItemCountList = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "20\t2\t..." gives Id 20; a row with no tab makes Substring throw.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row needs at least 16 columns, each a valid int; extra columns are ignored.
			string[] info_ = dataRow.Split('\t');
			m_Id = int.Parse(info_[0]);
			m_type = int.Parse(info_[1]);
			m_group = int.Parse(info_[2]);
			m_WorldLvMin = int.Parse(info_[3]);
			m_WorldLvMax = int.Parse(info_[4]);
			m_num = int.Parse(info_[5]);
			m_ItemIdList.Add(int.Parse(info_[6]));
			m_ItemCountList.Add(int.Parse(info_[7]));
			m_ItemIdList.Add(int.Parse(info_[8]));
			m_ItemCountList.Add(int.Parse(info_[9]));
			m_ItemIdList.Add(int.Parse(info_[10]));
			m_ItemCountList.Add(int.Parse(info_[11]));
			m_ItemIdList.Add(int.Parse(info_[12]));
			m_ItemCountList.Add(int.Parse(info_[13]));
			m_ItemIdList.Add(int.Parse(info_[14]));
			m_ItemCountList.Add(int.Parse(info_[15]));

			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Repeats Load's column order for columns 1 to 15, then marks the record as parsed and
		/// empties the stored row.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_type = int.Parse(info_[1]);
			m_group = int.Parse(info_[2]);
			m_WorldLvMin = int.Parse(info_[3]);
			m_WorldLvMax = int.Parse(info_[4]);
			m_num = int.Parse(info_[5]);
			m_ItemIdList.Add(int.Parse(info_[6]));
			m_ItemCountList.Add(int.Parse(info_[7]));
			m_ItemIdList.Add(int.Parse(info_[8]));
			m_ItemCountList.Add(int.Parse(info_[9]));
			m_ItemIdList.Add(int.Parse(info_[10]));
			m_ItemCountList.Add(int.Parse(info_[11]));
			m_ItemIdList.Add(int.Parse(info_[12]));
			m_ItemCountList.Add(int.Parse(info_[13]));
			m_ItemIdList.Add(int.Parse(info_[14]));
			m_ItemCountList.Add(int.Parse(info_[15]));

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// Adds no members; it only names DataInstance for this record type.
	/// </summary>
	public class Tab_SYHZaDanPingGuoNumRewardProvider : DataInstance<Tab_SYHZaDanPingGuoNumReward>
	{
	}
}
