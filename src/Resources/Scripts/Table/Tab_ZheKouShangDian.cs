/*
 * Holds one row of a 13-column tab-separated table. The row has KaiFuPaiHangId, three reward item
 * id/count pairs, and the integer columns Price, OriginPrice, Discount, MaxCount and RewardType.
 * Load parses all columns immediately, or under DataProvider.IsDelayLoad stores the row and parses
 * only the ID. The first read of any non-ID property then calls Init, which parses the remaining
 * columns, marks the row parsed and drops the stored text. Tab_ZheKouShangDianProvider has no
 * members beyond DataInstance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_ZheKouShangDian : IDataUnit
    {
        private int m_ID;
        private int m_KaiFuPaiHangId;
        /// <summary>
        /// Paired by index with m_RewardItemCountList: entry i comes from columns 2+2i and 3+2i, so
        /// i = 1 reads columns 4 and 5. Both lists hold three entries after parsing.
        /// </summary>
        private List<int> m_RewardItemIdList = new List<int>();
        private List<int> m_RewardItemCountList = new List<int>();
        private int m_Price;
        private int m_OriginPrice;
        /// <summary>
        /// Price, OriginPrice and Discount are read from separate columns 8, 9 and 10; none is
        /// computed from the others here.
        /// </summary>
        private int m_Discount;
        private int m_MaxCount;
        private int m_RewardType;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        /// <summary>
        /// ////////////////////////////////////////////////////// Get.. //////////////////////////////////////////////////////
        /// </summary>
        public int KaiFuPaiHangId
        {
            get { if(!mIsInit) Init(); return m_KaiFuPaiHangId; }
            set { m_KaiFuPaiHangId = value; }
        }
        public List<int> RewardItemIdList
        {
            get { if(!mIsInit) Init(); return m_RewardItemIdList; }
            set { m_RewardItemIdList = value; }
        }
        public List<int> RewardItemCountList
        {
            get { if(!mIsInit) Init(); return m_RewardItemCountList; }
            set { m_RewardItemCountList = value; }
        }
        public int Price
        {
            get { if(!mIsInit) Init(); return m_Price; }
            set { m_Price = value; }
        }
        public int OriginPrice
        {
            get { if(!mIsInit) Init(); return m_OriginPrice; }
            set { m_OriginPrice = value; }
        }
        public int Discount
        {
            get { if(!mIsInit) Init(); return m_Discount; }
            set { m_Discount = value; }
        }
        public int MaxCount
        {
            get { if(!mIsInit) Init(); return m_MaxCount; }
            set { m_MaxCount = value; }
        }
        public int RewardType
        {
            get { if(!mIsInit) Init(); return m_RewardType; }
            set { m_RewardType = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // IndexOf finds the first tab, so for "105\t3\t..." the ID is 105. Without any
                // tab, IndexOf returns -1 and Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // int.Parse throws FormatException on an empty or non-numeric column, so every
                // numeric cell up to column 12 must be filled.
                string[] str = dataRow.Split('\t');
                m_ID = int.Parse(str[0]);
                m_KaiFuPaiHangId = int.Parse(str[1]);
                m_RewardItemIdList.Add(int.Parse(str[2]));
                m_RewardItemCountList.Add(int.Parse(str[3]));
                m_RewardItemIdList.Add(int.Parse(str[4]));
                m_RewardItemCountList.Add(int.Parse(str[5]));
                m_RewardItemIdList.Add(int.Parse(str[6]));
                m_RewardItemCountList.Add(int.Parse(str[7]));
                m_Price = int.Parse(str[8]);
                m_OriginPrice = int.Parse(str[9]);
                m_Discount = int.Parse(str[10]);
                m_MaxCount = int.Parse(str[11]);
                m_RewardType = int.Parse(str[12]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID directly, so it works right after Load in delayed mode without forcing Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] str = dataRow.Split('\t');
            m_KaiFuPaiHangId = int.Parse(str[1]);
            m_RewardItemIdList.Add(int.Parse(str[2]));
            m_RewardItemCountList.Add(int.Parse(str[3]));
            m_RewardItemIdList.Add(int.Parse(str[4]));
            m_RewardItemCountList.Add(int.Parse(str[5]));
            m_RewardItemIdList.Add(int.Parse(str[6]));
            m_RewardItemCountList.Add(int.Parse(str[7]));
            m_Price = int.Parse(str[8]);
            m_OriginPrice = int.Parse(str[9]);
            m_Discount = int.Parse(str[10]);
            m_MaxCount = int.Parse(str[11]);
            m_RewardType = int.Parse(str[12]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_ZheKouShangDianProvider : DataInstance<Tab_ZheKouShangDian>
	{
    }
}
