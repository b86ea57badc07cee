/*
 * Holds one row of a 25-column tab-separated table keyed by column 0. Its item ids and counts
 * alternate column by column and are split into parallel id and count lists. Load parses the row
 * fully, or, when DataProvider.IsDelayLoad is set, keeps the text and parses only the key. In that
 * case the other getters call Init on first access.
 */
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark {
	public class Tab_ChongJiGift : IDataUnit
	{
		/// <summary>
		/// The row key. Load sets it in both modes, so its getter does not run Init.
		/// </summary>
		private int m_Id;
		///<summary>
		///ID
		///</summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		private int m_MDIndex;
		///<summary>
		///MD序号
		///</summary>
		public int MDIndex
		{
			get
			{
                if (!mIsInit) Init();
				return m_MDIndex;
			}
			set { m_MDIndex = value; }
		}

		private int m_RmbId;
		///<summary>
		///充值档次RMB
		///</summary>
		public int RmbId     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RmbId;
			}
			set { m_RmbId = value; }
		}

		/// <summary>
		/// Two entries from columns 3 and 5. Their counts in SpecialItemCountList come from columns
		/// 4 and 6, so index k of both lists reads one adjacent id/count pair.
		/// </summary>
		private List<int> m_SpecialItemIdList = new List<int>();
		///<summary>
		///专属ID池
		///</summary>
		public List<int> SpecialItemIdList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_SpecialItemIdList;
			}
			set { m_SpecialItemIdList = value; }
		}

		private List<int> m_SpecialItemCountList = new List<int>();
		///<summary>
		///专属道具数量
		///</summary>
		public List<int> SpecialItemCountList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_SpecialItemCountList;
			}
			set { m_SpecialItemCountList = value; }
		}

		/// <summary>
		/// Eight entries. Entry k comes from column 7 + 2k and its count in ItemCountList from
		/// column 8 + 2k, so k = 2 reads columns 11 and 12, and k = 7 reads columns 21 and 22.
		/// </summary>
		private List<int> m_ItemIdList = new List<int>();
		///<summary>
		///道具ID池
		///</summary>
		public List<int> ItemIdList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ItemIdList;
			}
			set { m_ItemIdList = value; }
		}

		private List<int> m_ItemCountList = new List<int>();
		///<summary>
		///道具数量
		///</summary>
		public List<int> ItemCountList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ItemCountList;
			}
			set { m_ItemCountList = value; }
		}

		private int m_Level;
		///<summary>
		///角色等级
		///</summary>
		public int Level     
		{
			get
			{
                if (!mIsInit) Init();
				return m_Level;
			}
			set { m_Level = value; }
		}

		private int m_ZhuanZhi;
		///<summary>
		///角色转职
		///</summary>
		public int ZhuanZhi     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ZhuanZhi;
			}
			set { m_ZhuanZhi = value; }
		}

        private string dataRow = string.Empty;
        /// <summary>
        /// Setters leave this flag alone, so in delayed mode Init overwrites any value assigned
        /// before the first read.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. A row without a tab makes
                // Substring throw.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Needs at least 25 cells, or indexing throws partway through with mIsInit still
                // false.
                string[] mArray = dataRow.Split('	');
					m_Id = int.Parse(mArray[0]);
					m_MDIndex = int.Parse(mArray[1]);
					m_RmbId = int.Parse(mArray[2]);
					// Ids and counts are appended alternately, so each id list and its count list
					// stay the same length at every step.
					m_SpecialItemIdList.Add(int.Parse(mArray[3]));
					m_SpecialItemCountList.Add(int.Parse(mArray[4]));
					m_SpecialItemIdList.Add(int.Parse(mArray[5]));
					m_SpecialItemCountList.Add(int.Parse(mArray[6]));
					m_ItemIdList.Add(int.Parse(mArray[7]));
					m_ItemCountList.Add(int.Parse(mArray[8]));
					m_ItemIdList.Add(int.Parse(mArray[9]));
					m_ItemCountList.Add(int.Parse(mArray[10]));
					m_ItemIdList.Add(int.Parse(mArray[11]));
					m_ItemCountList.Add(int.Parse(mArray[12]));
					m_ItemIdList.Add(int.Parse(mArray[13]));
					m_ItemCountList.Add(int.Parse(mArray[14]));
					m_ItemIdList.Add(int.Parse(mArray[15]));
					m_ItemCountList.Add(int.Parse(mArray[16]));
					m_ItemIdList.Add(int.Parse(mArray[17]));
					m_ItemCountList.Add(int.Parse(mArray[18]));
					m_ItemIdList.Add(int.Parse(mArray[19]));
					m_ItemCountList.Add(int.Parse(mArray[20]));
					m_ItemIdList.Add(int.Parse(mArray[21]));
					m_ItemCountList.Add(int.Parse(mArray[22]));
					// The last two cells, 23 and 24. They follow the final id/count pair.
					m_Level = int.Parse(mArray[23]);
					m_ZhuanZhi = int.Parse(mArray[24]);

                // Stops getters from running Init against the empty dataRow this branch leaves.
                mIsInit = true;
            }
        }
		public int GetId()
        {
             return this.Id;
        }

        /// <summary>
        /// Same mapping as the eager branch of Load, minus column 0, which Load already parsed.
        /// </summary>
        private void Init()
        {
						string[] mArray = dataRow.Split('	');
			m_MDIndex = int.Parse(mArray[1]);
			m_RmbId = int.Parse(mArray[2]);
			m_SpecialItemIdList.Add(int.Parse(mArray[3]));
			m_SpecialItemCountList.Add(int.Parse(mArray[4]));
			m_SpecialItemIdList.Add(int.Parse(mArray[5]));
			m_SpecialItemCountList.Add(int.Parse(mArray[6]));
			m_ItemIdList.Add(int.Parse(mArray[7]));
			m_ItemCountList.Add(int.Parse(mArray[8]));
			m_ItemIdList.Add(int.Parse(mArray[9]));
			m_ItemCountList.Add(int.Parse(mArray[10]));
			m_ItemIdList.Add(int.Parse(mArray[11]));
			m_ItemCountList.Add(int.Parse(mArray[12]));
			m_ItemIdList.Add(int.Parse(mArray[13]));
			m_ItemCountList.Add(int.Parse(mArray[14]));
			m_ItemIdList.Add(int.Parse(mArray[15]));
			m_ItemCountList.Add(int.Parse(mArray[16]));
			m_ItemIdList.Add(int.Parse(mArray[17]));
			m_ItemCountList.Add(int.Parse(mArray[18]));
			m_ItemIdList.Add(int.Parse(mArray[19]));
			m_ItemCountList.Add(int.Parse(mArray[20]));
			m_ItemIdList.Add(int.Parse(mArray[21]));
			m_ItemCountList.Add(int.Parse(mArray[22]));
			m_Level = int.Parse(mArray[23]);
			m_ZhuanZhi = int.Parse(mArray[24]);
			mIsInit = true;
            // Drops the row text once the fields hold its values.
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Adds no members. It binds DataInstance to Tab_ChongJiGift.
	/// </summary>
	public class Tab_ChongJiGiftProvider : DataInstance<Tab_ChongJiGift>
	{

	}
}
