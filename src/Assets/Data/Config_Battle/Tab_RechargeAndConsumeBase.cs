/*
 * Maps a two-column tab-separated row to an ID and one integer. In delayed mode, the integer is
 * parsed on the first RewardMD read. Tab_RechargeAndConsumeBaseProvider is a DataInstance over it
 * that adds nothing.
 */
using System;
using UnityEngine;



namespace Shark
{
	public class Tab_RechargeAndConsumeBase : IDataUnit
	{
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		private int m_ID;
		private int m_RewardMD;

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

		public int RewardMD
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RewardMD;
			}
			set
			{
				m_RewardMD = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				m_ID = int.Parse(idStr);
			}
			else
			{
				var dataArray = dataRow.Split('\t');

				m_ID = int.Parse(dataArray[0]);
				m_RewardMD = int.Parse(dataArray[1]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Reads column 1 of the stored row, sets mIsInit so this runs once, and clears the row.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			m_RewardMD = int.Parse(dataArray[1]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RechargeAndConsumeBaseProvider : DataInstance<Tab_RechargeAndConsumeBase>
	{
	}
}
