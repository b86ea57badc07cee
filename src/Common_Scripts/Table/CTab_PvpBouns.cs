/*
 * Parses a tab-separated row into an ID, a display item ID and three ID/count pairs held in two
 * parallel lists. Load parses at once or, in delay mode, keeps the raw row and parses only the ID
 * until a ShowItemID, BonusIDList or BonusNumList getter calls Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PvpBouns : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 等级变量
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 展示物品ID
		/// </summary>
		private int m_ShowItemID;
        /// <summary>
        /// BonusIDList[i] pairs with BonusNumList[i]: columns 2 and 3 give pair 0, 4 and 5 pair 1,
        /// 6 and 7 pair 2, so each list ends with three entries after one parse.
        /// </summary>
        private List<int> m_BonusIDList = new List<int>();
        private List<int> m_BonusNumList = new List<int>();

		/// <summary>
		/// 等级变量
		/// </summary>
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
		/// 展示物品ID
		/// </summary>
		public int ShowItemID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_ShowItemID;
			}
			set
			{
				m_ShowItemID = value;
			}
		}

        /// <summary>
        /// 奖励物品ID表
        /// </summary>
        public List<int> BonusIDList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BonusIDList; 
            }
            set { m_BonusIDList = value; }
        }

        /// <summary>
        /// 奖励物品数量表
        /// </summary>
        public List<int> BonusNumList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BonusNumList; 
            }
            set { m_BonusNumList = value; }
        }

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载角色等级奖励表数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // At least eight columns are needed (indexes 0 to 7); "3\t900\t11\t1\t12\t5\t13\t2"
            // gives ID 3, ShowItemID 900, IDs [11, 12, 13] and counts [1, 5, 2].
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				m_ShowItemID = int.Parse(column[1]);
				m_BonusIDList.Add(int.Parse(column[2]));
				m_BonusNumList.Add(int.Parse(column[3]));
				m_BonusIDList.Add(int.Parse(column[4]));
				m_BonusNumList.Add(int.Parse(column[5]));
				m_BonusIDList.Add(int.Parse(column[6]));
				m_BonusNumList.Add(int.Parse(column[7]));
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取角色等级奖励表数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
				m_ShowItemID = int.Parse(column[1]);
				m_BonusIDList.Add(int.Parse(column[2]));
				m_BonusNumList.Add(int.Parse(column[3]));
				m_BonusIDList.Add(int.Parse(column[4]));
				m_BonusNumList.Add(int.Parse(column[5]));
				m_BonusIDList.Add(int.Parse(column[6]));
				m_BonusNumList.Add(int.Parse(column[7]));
            }
            mIsInit = true;
            // The emptied row is never read again because mIsInit is now true; replacing a list
            // later does not bring the raw values back.
            this.dataRow = string.Empty;
        }

    }

    public class Tab_PvpBounsProvider : DataInstance<Tab_PvpBouns>
    { }
}
