/*
 * Holds one tab-separated recharge rebate row: an integer Id, five integer columns and five reward
 * pairs kept in two parallel lists. Load parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the Id. Any other getter then
 * calls Init once, which splits the stored row and fills the rest. GetId reads Id, whose getter
 * has no Init call.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_RechargeRebate : IDataUnit
    {
        private int m_Id;
		private int m_Group;
		private int m_WorldLvMin;
		private int m_WorldLvMax;
		private int m_Glod;
		private int m_MailId;

/// <summary>
/// Reward item ids and counts are parallel: the entry at index i here pairs with index i of
/// m_RewardItemNumList, and both are filled from adjacent columns. The lists are created at
/// declaration, so Load and Init only append to them.
/// </summary>
private System.Collections.Generic.List<int> m_RewardItemIdList = new System.Collections.Generic.List<int>();
private System.Collections.Generic.List<int> m_RewardItemNumList = new System.Collections.Generic.List<int>();

        public int Id
        {
            get { return m_Id; }
			set { m_Id = value; } 
        }

		public int Group
        {
            get { if(!mIsInit)Init();return m_Group ; }
			set { m_Group = value; } 
        }
		public int WorldLvMin
        {
            get { if(!mIsInit)Init();return m_WorldLvMin ; }
			set { m_WorldLvMin = value; } 
        }
		public int WorldLvMax
        {
            get { if(!mIsInit)Init();return m_WorldLvMax ; }
			set { m_WorldLvMax = value; } 
        }
		public int Glod
        {
            get { if(!mIsInit)Init();return m_Glod ; }
			set { m_Glod = value; } 
        }
		public int MailId
        {
            get { if(!mIsInit)Init();return m_MailId ; }
			set { m_MailId = value; } 
        }
		public List<int> RewardItemIdList
        {
            get { if(!mIsInit)Init();return m_RewardItemIdList ; }
			set { m_RewardItemIdList = value; } 
        }
		public List<int> RewardItemNumList
        {
            get { if(!mIsInit)Init();return m_RewardItemNumList ; }
			set { m_RewardItemNumList = value; } 
        }

        /// <summary>
        /// 转换tab配置为数据对象
        /// </summary>
        /// <param name="dataRow">Tab配置表的一行数据</param>
        public void Load(string dataRow)
        {
            // 如果开启了延迟加载
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // In delay mode only column 0 is read. For a row starting "3\t", IndexOf returns 1
                // and Substring(0, 1) parses to 3. The remaining columns wait in dataRow until a
                // getter needs them.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
               
            }
            else
            {
                string[] val = dataRow.Split('\t');
                m_Id = int.Parse(val[0]);
                        m_Group = int.Parse(val[1]);
                m_WorldLvMin = int.Parse(val[2]);
                m_WorldLvMax = int.Parse(val[3]);
                m_Glod = int.Parse(val[4]);
                m_MailId = int.Parse(val[5]);
                // Columns 6 to 15 alternate item id and item count, giving five pairs; for
                // example, columns 10 and 11 both land at list index 2. A row with fewer than 16
                // columns throws IndexOutOfRangeException here, and an empty column makes
                // int.Parse throw FormatException.
                m_RewardItemIdList.Add(int.Parse(val[6]));
                m_RewardItemNumList.Add(int.Parse(val[7]));
                m_RewardItemIdList.Add(int.Parse(val[8]));
                m_RewardItemNumList.Add(int.Parse(val[9]));
                m_RewardItemIdList.Add(int.Parse(val[10]));
                m_RewardItemNumList.Add(int.Parse(val[11]));
                m_RewardItemIdList.Add(int.Parse(val[12]));
                m_RewardItemNumList.Add(int.Parse(val[13]));
                m_RewardItemIdList.Add(int.Parse(val[14]));
                m_RewardItemNumList.Add(int.Parse(val[15]));
 
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载实体类属性值（当且仅当该类属性首次使用时调用）
        /// </summary>
        private void Init()
        {
            // 延迟加载
            string[] val = dataRow.Split('\t');

                        m_Group = int.Parse(val[1]);
                m_WorldLvMin = int.Parse(val[2]);
                m_WorldLvMax = int.Parse(val[3]);
                m_Glod = int.Parse(val[4]);
                m_MailId = int.Parse(val[5]);
                m_RewardItemIdList.Add(int.Parse(val[6]));
                m_RewardItemNumList.Add(int.Parse(val[7]));
                m_RewardItemIdList.Add(int.Parse(val[8]));
                m_RewardItemNumList.Add(int.Parse(val[9]));
                m_RewardItemIdList.Add(int.Parse(val[10]));
                m_RewardItemNumList.Add(int.Parse(val[11]));
                m_RewardItemIdList.Add(int.Parse(val[12]));
                m_RewardItemNumList.Add(int.Parse(val[13]));
                m_RewardItemIdList.Add(int.Parse(val[14]));
                m_RewardItemNumList.Add(int.Parse(val[15]));
 
            mIsInit = true;
            // Dropping the stored row lets the string be collected once all fields are filled, and
            // mIsInit keeps later getters from splitting it again.
            this.dataRow = string.Empty;
        }

    }
}
