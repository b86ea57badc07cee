/*
 * Parses one 21-column tab-separated row into an ID and a list of twenty integers. With
 * DataProvider.IsDelayLoad set, Load keeps only the ID and the raw row. The RankList getter then
 * triggers Init, which fills the list and clears the row. Otherwise Load fills the list
 * immediately.
 */
namespace Shark 
{
	using System;
	using System.Collections.Generic;

	public class Tab_RankBonus: IDataUnit
	{
		private int m_ID;

		/// <summary>
		/// 奖励类型
		/// </summary>
		private List<int> m_RankList = new List<int>();

		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		/// <summary>
		/// 奖励类型
		/// </summary>
		public List<int> RankList
		{
			// Returns the stored list itself, so a caller that changes it changes this row's data.
			get
			{
				if(!this.mIsInit) Init();
                return m_RankList;
			}
			set
			{
				this.m_RankList = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			// Columns 1 to 20 are appended in order, so RankList[i] is column i+1: RankList[0] is
			// column 1 and RankList[19] is column 20.
			m_RankList.Add(int.Parse(strArray[1]));
			m_RankList.Add(int.Parse(strArray[2]));
			m_RankList.Add(int.Parse(strArray[3]));
			m_RankList.Add(int.Parse(strArray[4]));
			m_RankList.Add(int.Parse(strArray[5]));
			m_RankList.Add(int.Parse(strArray[6]));
			m_RankList.Add(int.Parse(strArray[7]));
			m_RankList.Add(int.Parse(strArray[8]));
			m_RankList.Add(int.Parse(strArray[9]));
			m_RankList.Add(int.Parse(strArray[10]));
			m_RankList.Add(int.Parse(strArray[11]));
			m_RankList.Add(int.Parse(strArray[12]));
			m_RankList.Add(int.Parse(strArray[13]));
			m_RankList.Add(int.Parse(strArray[14]));
			m_RankList.Add(int.Parse(strArray[15]));
			m_RankList.Add(int.Parse(strArray[16]));
			m_RankList.Add(int.Parse(strArray[17]));
			m_RankList.Add(int.Parse(strArray[18]));
			m_RankList.Add(int.Parse(strArray[19]));
			m_RankList.Add(int.Parse(strArray[20]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			// Uses the same column mapping as Load, skipping column 0 because the delayed Load has
			// already parsed the ID.
			m_RankList.Add(int.Parse(strArray[1]));
			m_RankList.Add(int.Parse(strArray[2]));
			m_RankList.Add(int.Parse(strArray[3]));
			m_RankList.Add(int.Parse(strArray[4]));
			m_RankList.Add(int.Parse(strArray[5]));
			m_RankList.Add(int.Parse(strArray[6]));
			m_RankList.Add(int.Parse(strArray[7]));
			m_RankList.Add(int.Parse(strArray[8]));
			m_RankList.Add(int.Parse(strArray[9]));
			m_RankList.Add(int.Parse(strArray[10]));
			m_RankList.Add(int.Parse(strArray[11]));
			m_RankList.Add(int.Parse(strArray[12]));
			m_RankList.Add(int.Parse(strArray[13]));
			m_RankList.Add(int.Parse(strArray[14]));
			m_RankList.Add(int.Parse(strArray[15]));
			m_RankList.Add(int.Parse(strArray[16]));
			m_RankList.Add(int.Parse(strArray[17]));
			m_RankList.Add(int.Parse(strArray[18]));
			m_RankList.Add(int.Parse(strArray[19]));
			m_RankList.Add(int.Parse(strArray[20]));
			mIsInit = true;

			// Clearing the row after the list is built means later RankList reads return the
			// filled list without splitting again.
			dataRow = string.Empty;
		}
	}
}
