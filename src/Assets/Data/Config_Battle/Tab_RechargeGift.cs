/*
 * Parses a 14-column tab-separated row into an id, one integer, a four-entry list, and four reward
 * id/count pairs held in two parallel lists. DataProvider.IsDelayLoad decides whether Load parses
 * everything now or keeps the row and reads only the id. In the delayed case, the first getter
 * call other than Id runs Init. mIsInit then blocks a second parse that would duplicate list
 * entries. Tab_RechargeGiftProvider is a DataInstance over this type with no added members.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace Shark
{
	public class Tab_RechargeGift : IDataUnit
	{
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		private int m_Id;
		private int m_Glod;
		private List<int> m_ItemByJobList = new List<int>();
		private List<int> m_RewardItemIdList = new List<int>();
		private List<int> m_RewardItemNumList = new List<int>();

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

		public int Glod
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Glod;
			}
			set
			{
				m_Glod = value;
			}
		}

		public List<int> ItemByJobList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_ItemByJobList;
			}
			set
			{
				m_ItemByJobList = value;
			}
		}

		public List<int> RewardItemIdList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RewardItemIdList;
			}
			set
			{
				m_RewardItemIdList = value;
			}
		}

		public List<int> RewardItemNumList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RewardItemNumList;
			}
			set
			{
				m_RewardItemNumList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				// Only the leading id is parsed here. A row with no tab makes Substring throw
				// ArgumentOutOfRangeException.
				m_Id = int.Parse(idStr);
			}
			else
			{
				// Requires columns 0 to 13. A shorter row or a non-integer field throws part way,
				// leaving some lists partly filled.
				var dataArray = dataRow.Split('\t');

				m_Id = int.Parse(dataArray[0]);
				m_Glod = int.Parse(dataArray[1]);
				// Columns 2 to 5 become the four entries in order.
				this.m_ItemByJobList.Add(int.Parse(dataArray[2]));
				this.m_ItemByJobList.Add(int.Parse(dataArray[3]));
				this.m_ItemByJobList.Add(int.Parse(dataArray[4]));
				this.m_ItemByJobList.Add(int.Parse(dataArray[5]));
				// Pair k is read from columns 6+2k (id) and 7+2k (count) for k from 0 to 3. For
				// example, k = 1 reads columns 8 and 9 into index 1 of both lists.
				this.m_RewardItemIdList.Add(int.Parse(dataArray[6]));
				this.m_RewardItemNumList.Add(int.Parse(dataArray[7]));
				this.m_RewardItemIdList.Add(int.Parse(dataArray[8]));
				this.m_RewardItemNumList.Add(int.Parse(dataArray[9]));
				this.m_RewardItemIdList.Add(int.Parse(dataArray[10]));
				this.m_RewardItemNumList.Add(int.Parse(dataArray[11]));
				this.m_RewardItemIdList.Add(int.Parse(dataArray[12]));
				this.m_RewardItemNumList.Add(int.Parse(dataArray[13]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Same column mapping as the eager branch, minus the id. It then sets mIsInit and empties
		/// the stored row.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			m_Glod = int.Parse(dataArray[1]);
			this.m_ItemByJobList.Add(int.Parse(dataArray[2]));
			this.m_ItemByJobList.Add(int.Parse(dataArray[3]));
			this.m_ItemByJobList.Add(int.Parse(dataArray[4]));
			this.m_ItemByJobList.Add(int.Parse(dataArray[5]));
			this.m_RewardItemIdList.Add(int.Parse(dataArray[6]));
			this.m_RewardItemNumList.Add(int.Parse(dataArray[7]));
			this.m_RewardItemIdList.Add(int.Parse(dataArray[8]));
			this.m_RewardItemNumList.Add(int.Parse(dataArray[9]));
			this.m_RewardItemIdList.Add(int.Parse(dataArray[10]));
			this.m_RewardItemNumList.Add(int.Parse(dataArray[11]));
			this.m_RewardItemIdList.Add(int.Parse(dataArray[12]));
			this.m_RewardItemNumList.Add(int.Parse(dataArray[13]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RechargeGiftProvider : DataInstance<Tab_RechargeGift>
	{
	}
}
