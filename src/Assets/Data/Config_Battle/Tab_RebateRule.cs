/*
 * Maps a four-column tab-separated row to an id and three integers. If DataProvider.IsDelayLoad is
 * set, Load keeps the row and parses only the id. The first read of any other property then runs
 * Init. Tab_RebateRuleProvider is a DataInstance over this type with no members of its own.
 */
using System;
using UnityEngine;



namespace Shark
{
	public class Tab_RebateRule : IDataUnit
	{
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		private int m_Id;
		private int m_MinimumRecharge;
		private int m_TopUpRecharge;
		private int m_Ceiling;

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

		public int MinimumRecharge
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MinimumRecharge;
			}
			set
			{
				m_MinimumRecharge = value;
			}
		}

		public int TopUpRecharge
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_TopUpRecharge;
			}
			set
			{
				m_TopUpRecharge = value;
			}
		}

		public int Ceiling
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Ceiling;
			}
			set
			{
				m_Ceiling = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				// Throws if the row has no tab or the first field is not an integer.
				m_Id = int.Parse(idStr);
			}
			else
			{
				// Needs columns 0 to 3. A missing column throws IndexOutOfRangeException.
				var dataArray = dataRow.Split('\t');

				m_Id = int.Parse(dataArray[0]);
				m_MinimumRecharge = int.Parse(dataArray[1]);
				m_TopUpRecharge = int.Parse(dataArray[2]);
				m_Ceiling = int.Parse(dataArray[3]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Parses columns 1 to 3, then marks the instance parsed and clears the stored row.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			m_MinimumRecharge = int.Parse(dataArray[1]);
			m_TopUpRecharge = int.Parse(dataArray[2]);
			m_Ceiling = int.Parse(dataArray[3]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RebateRuleProvider : DataInstance<Tab_RebateRule>
	{
	}
}
