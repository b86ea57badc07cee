/*
 * Holds one row of an 18-column tab-separated reward table, keyed by column 0, with two four-entry
 * integer lists built from columns 8 to 15. Load parses everything at once, or, when
 * DataProvider.IsDelayLoad is set, stores the text and only the key. In delayed mode, the rest is
 * parsed by Init on the first read of any property other than ID.
 */
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark {
	///<summary>
	///吃鸡结算表
	///</summary>
	public class Tab_ChiJiRewardBase : IDataUnit
	{
		/// <summary>
		/// The row key. Load fills it in both modes, so its getter skips the lazy-parse check.
		/// </summary>
		private int m_ID;
		///<summary>
		///ID
		///</summary>
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_Type;
		///<summary>
		///类型[1自己；2队伍]
		///</summary>
		public int Type
		{
			get
			{
                if (!mIsInit) Init();
				return m_Type;
			}
			set { m_Type = value; }
		}

		/// <summary>
		/// Comes from column 2, and MaxRank from column 3. Nothing here checks that MinRank is not
		/// greater than MaxRank.
		/// </summary>
		private int m_MinRank;
		///<summary>
		///最小排名范围 
		///</summary>
		public int MinRank     
		{
			get
			{
                if (!mIsInit) Init();
				return m_MinRank;
			}
			set { m_MinRank = value; }
		}

		private int m_MaxRank;
		///<summary>
		///最大排名范围
		///</summary>
		public int MaxRank     
		{
			get
			{
                if (!mIsInit) Init();
				return m_MaxRank;
			}
			set { m_MaxRank = value; }
		}

		private int m_Title;
		///<summary>
		///称号
		///</summary>
		public int Title     
		{
			get
			{
                if (!mIsInit) Init();
				return m_Title;
			}
			set { m_Title = value; }
		}

		private int m_Level;
		///<summary>
		///达到级别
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

		private int m_Judge;
		///<summary>
		///结算条件：击杀，时间(秒)，鲜花，杀人王；
		///</summary>
		public int Judge     
		{
			get
			{
                if (!mIsInit) Init();
				return m_Judge;
			}
			set { m_Judge = value; }
		}

		private int m_MailID;
		///<summary>
		///邮件ID
		///</summary>
		public int MailID     
		{
			get
			{
                if (!mIsInit) Init();
				return m_MailID;
			}
			set { m_MailID = value; }
		}

		/// <summary>
		/// Entry i comes from column 8 + i, and entry i of RewardCountList from column 12 + i. For
		/// example, i = 3 reads columns 11 and 15.
		/// </summary>
		private List<int> m_RewardIDList = new List<int>();
		///<summary>
		///奖励道具ID池
		///</summary>
		public List<int> RewardIDList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RewardIDList;
			}
			set { m_RewardIDList = value; }
		}

		private List<int> m_RewardCountList = new List<int>();
		///<summary>
		///奖励道具数量
		///</summary>
		public List<int> RewardCountList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RewardCountList;
			}
			set { m_RewardCountList = value; }
		}

		private int m_RewardItemID;
		///<summary>
		///每击杀奖励道具
		///</summary>
		public int RewardItemID     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RewardItemID;
			}
			set { m_RewardItemID = value; }
		}

		private int m_RewardItemCount;
		///<summary>
		///奖励道具数量
		///</summary>
		public int RewardItemCount     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RewardItemCount;
			}
			set { m_RewardItemCount = value; }
		}

        private string dataRow = string.Empty;
        /// <summary>
        /// Setters do not change this flag, so in delayed mode an assignment made before the first
        /// read is overwritten when Init runs.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Parses the text before the first tab as the key. Without a tab, Substring throws
                // because IndexOf returns -1.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Needs at least 18 cells. A missing or non-numeric cell throws partway through
                // and leaves mIsInit false.
                string[] mArray = dataRow.Split('	');
					m_ID = int.Parse(mArray[0]);
					m_Type = int.Parse(mArray[1]);
					m_MinRank = int.Parse(mArray[2]);
					m_MaxRank = int.Parse(mArray[3]);
					m_Title = int.Parse(mArray[4]);
					m_Level = int.Parse(mArray[5]);
					m_Judge = int.Parse(mArray[6]);
					m_MailID = int.Parse(mArray[7]);
					m_RewardIDList.Add(int.Parse(mArray[8]));
					m_RewardIDList.Add(int.Parse(mArray[9]));
					m_RewardIDList.Add(int.Parse(mArray[10]));
					m_RewardIDList.Add(int.Parse(mArray[11]));
					m_RewardCountList.Add(int.Parse(mArray[12]));
					m_RewardCountList.Add(int.Parse(mArray[13]));
					m_RewardCountList.Add(int.Parse(mArray[14]));
					m_RewardCountList.Add(int.Parse(mArray[15]));
					m_RewardItemID = int.Parse(mArray[16]);
					m_RewardItemCount = int.Parse(mArray[17]);

                // Keeps getters from calling Init on the empty dataRow this branch leaves behind.
                mIsInit = true;
            }
        }
		/// <summary>
		/// Uses ID, which never calls Init, so it is safe to call before the rest of the row is
		/// parsed.
		/// </summary>
		public int GetId()
        {
             return this.ID;
        }

        /// <summary>
        /// Skips column 0, which Load already parsed. The lists are filled only here or in Load,
        /// because mIsInit prevents a second run.
        /// </summary>
        private void Init()
        {
						string[] mArray = dataRow.Split('	');
			m_Type = int.Parse(mArray[1]);
			m_MinRank = int.Parse(mArray[2]);
			m_MaxRank = int.Parse(mArray[3]);
			m_Title = int.Parse(mArray[4]);
			m_Level = int.Parse(mArray[5]);
			m_Judge = int.Parse(mArray[6]);
			m_MailID = int.Parse(mArray[7]);
			m_RewardIDList.Add(int.Parse(mArray[8]));
			m_RewardIDList.Add(int.Parse(mArray[9]));
			m_RewardIDList.Add(int.Parse(mArray[10]));
			m_RewardIDList.Add(int.Parse(mArray[11]));
			m_RewardCountList.Add(int.Parse(mArray[12]));
			m_RewardCountList.Add(int.Parse(mArray[13]));
			m_RewardCountList.Add(int.Parse(mArray[14]));
			m_RewardCountList.Add(int.Parse(mArray[15]));
			m_RewardItemID = int.Parse(mArray[16]);
			m_RewardItemCount = int.Parse(mArray[17]);
			mIsInit = true;
            // Frees the stored row text after parsing.
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Adds no members of its own. It binds DataInstance to Tab_ChiJiRewardBase.
	/// </summary>
	public class Tab_ChiJiRewardBaseProvider : DataInstance<Tab_ChiJiRewardBase>
	{

	}
}
