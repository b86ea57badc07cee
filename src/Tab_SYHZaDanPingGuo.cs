/*
 * Parses a 19-column tab-separated row into an Id, four integers, three parallel four-entry lists
 * and two trailing integers. The three lists are read from interleaved column triples, so the same
 * index in each list describes one entry. Under DataProvider.IsDelayLoad, Load stores the row and
 * parses only Id, and the first read of any other property runs Init. Otherwise Load parses
 * everything and Init does not run.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHZaDanPingGuo : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// The only getter without the Init check, so reading Id never parses a deferred row.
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

		/// <summary>
		/// qualityList, weightList and rewardList are appended in lockstep, so index i in each
		/// comes from columns 5 + 3i, 6 + 3i and 7 + 3i; for example, index 2 reads columns 11, 12
		/// and 13.
		/// </summary>
		private List<int> m_qualityList = new List<int>();
		public List<int> qualityList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_qualityList;
			}

			set
			{
				m_qualityList = value;
			}
		}

		private List<int> m_weightList = new List<int>();
		public List<int> weightList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_weightList;
			}

			set
			{
				m_weightList = value;
			}
		}

		private List<int> m_rewardList = new List<int>();
		public List<int> rewardList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_rewardList;
			}

			set
			{
				m_rewardList = value;
			}
		}

		/// <summary>
		/// showRate and rewardShow come from columns 17 and 18, after the last triple.
		/// </summary>
		private int m_showRate;
		public int showRate
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_showRate;
			}

			set
			{
				m_showRate = value;
			}
		}

		private int m_rewardShow;
		public int rewardShow
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_rewardShow;
			}

			set
			{
				m_rewardShow = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "9\t1\t..." gives Id 9; a row with no tab makes Substring throw.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row needs at least 19 columns, each a valid int; extra columns are ignored.
			string[] info_ = dataRow.Split('\t');
			m_Id = int.Parse(info_[0]);
			m_type = int.Parse(info_[1]);
			m_group = int.Parse(info_[2]);
			m_WorldLvMin = int.Parse(info_[3]);
			m_WorldLvMax = int.Parse(info_[4]);
			m_qualityList.Add(int.Parse(info_[5]));
			m_weightList.Add(int.Parse(info_[6]));
			m_rewardList.Add(int.Parse(info_[7]));
			m_qualityList.Add(int.Parse(info_[8]));
			m_weightList.Add(int.Parse(info_[9]));
			m_rewardList.Add(int.Parse(info_[10]));
			m_qualityList.Add(int.Parse(info_[11]));
			m_weightList.Add(int.Parse(info_[12]));
			m_rewardList.Add(int.Parse(info_[13]));
			m_qualityList.Add(int.Parse(info_[14]));
			m_weightList.Add(int.Parse(info_[15]));
			m_rewardList.Add(int.Parse(info_[16]));
			m_showRate = int.Parse(info_[17]);
			m_rewardShow = int.Parse(info_[18]);

			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Uses the same interleaved order as eager Load for columns 1 to 18, and drops the row
		/// text afterwards.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_type = int.Parse(info_[1]);
			m_group = int.Parse(info_[2]);
			m_WorldLvMin = int.Parse(info_[3]);
			m_WorldLvMax = int.Parse(info_[4]);
			m_qualityList.Add(int.Parse(info_[5]));
			m_weightList.Add(int.Parse(info_[6]));
			m_rewardList.Add(int.Parse(info_[7]));
			m_qualityList.Add(int.Parse(info_[8]));
			m_weightList.Add(int.Parse(info_[9]));
			m_rewardList.Add(int.Parse(info_[10]));
			m_qualityList.Add(int.Parse(info_[11]));
			m_weightList.Add(int.Parse(info_[12]));
			m_rewardList.Add(int.Parse(info_[13]));
			m_qualityList.Add(int.Parse(info_[14]));
			m_weightList.Add(int.Parse(info_[15]));
			m_rewardList.Add(int.Parse(info_[16]));
			m_showRate = int.Parse(info_[17]);
			m_rewardShow = int.Parse(info_[18]);

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHZaDanPingGuoProvider : DataInstance<Tab_SYHZaDanPingGuo>
	{
	}
}
