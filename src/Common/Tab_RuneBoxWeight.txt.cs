/*
 * Parses a tab-separated row of twelve integers into an ID, an unlock tower ID and ten weights.
 * Delay-load mode keeps the row and parses the ID only. The first read of WeightList or
 * UnLockTowerId then runs Init, which parses the rest and clears the row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_RuneBoxWeight : IDataUnit
	{
		int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// Ten weights, taken in column order from columns 2–11, so index 0 is column 2 and index 9
		/// is column 11.
		/// </summary>
		List<int> m_WeightList = new List<int>();
		public List<int> WeightList
		{
			get
			{
				if (!mIsInit) Init();
				return m_WeightList;
			}
			set { m_WeightList = value; }
		}
		int m_UnLockTowerId;
		public int UnLockTowerId
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnLockTowerId;
			}
			set { m_UnLockTowerId = value; }
		}

		string dataRow = string.Empty;
		bool mIsInit = false;
		/// <summary>
		/// Needs at least 12 columns; column 1 holds the unlock tower ID and comes before the
		/// weights.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_UnLockTowerId = int.Parse(array[1]);
				m_WeightList.Add(int.Parse(array[2]));
				m_WeightList.Add(int.Parse(array[3]));
				m_WeightList.Add(int.Parse(array[4]));
				m_WeightList.Add(int.Parse(array[5]));
				m_WeightList.Add(int.Parse(array[6]));
				m_WeightList.Add(int.Parse(array[7]));
				m_WeightList.Add(int.Parse(array[8]));
				m_WeightList.Add(int.Parse(array[9]));
				m_WeightList.Add(int.Parse(array[10]));
				m_WeightList.Add(int.Parse(array[11]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		/// <summary>
		/// Uses the same mapping as Load's eager branch for columns 1–11, then sets the flag and
		/// frees the row.
		/// </summary>
		void Init()
		{
			string[] array = dataRow.Split('\t');
			m_UnLockTowerId = int.Parse(array[1]);
			m_WeightList.Add(int.Parse(array[2]));
			m_WeightList.Add(int.Parse(array[3]));
			m_WeightList.Add(int.Parse(array[4]));
			m_WeightList.Add(int.Parse(array[5]));
			m_WeightList.Add(int.Parse(array[6]));
			m_WeightList.Add(int.Parse(array[7]));
			m_WeightList.Add(int.Parse(array[8]));
			m_WeightList.Add(int.Parse(array[9]));
			m_WeightList.Add(int.Parse(array[10]));
			m_WeightList.Add(int.Parse(array[11]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
