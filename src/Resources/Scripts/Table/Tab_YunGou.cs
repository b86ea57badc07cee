/*
 * Holds one row of a 30-column tab-separated table. The row has a Price string, four per-job
 * reward values, four reward triples of item, count and rate, a first-buy reward id and count, two
 * more four-entry per-job lists, and two further price strings. Load parses the whole row at once,
 * or under DataProvider.IsDelayLoad stores it and parses only the leading ID. In the delayed case,
 * Init runs on the first read of any property other than ID and parses columns 1 to 29 in the same
 * order as Load. It then sets mIsInit and clears the stored row. Tab_YunGouProvider inherits
 * everything from DataInstance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_YunGou : IDataUnit
    {
        private int m_ID;
        private string m_Price;
        /// <summary>
        /// Takes columns 2 to 5 in order, so index j holds column 2 + j.
        /// </summary>
        private List<int> m_RewardByJobList = new List<int>();
        /// <summary>
        /// m_RewardList, m_RewardNumList and m_RewardRate_List are filled together from triples:
        /// entry i comes from columns 6+3i, 7+3i and 8+3i. For example, i = 3 reads columns 15, 16
        /// and 17. After parsing, the three lists have equal length and share an index.
        /// </summary>
        private List<int> m_RewardList = new List<int>();
        private List<int> m_RewardNumList = new List<int>();
        private List<int> m_RewardRate_List = new List<int>();
        private int m_FirstBuyRewardId;
        private int m_FirstBuyRewardNum;
        /// <summary>
        /// Takes columns 20 to 23 in order; m_SecRewardByJobList likewise takes columns 24 to 27.
        /// </summary>
        private List<int> m_FirstRewardByJobList = new List<int>();
        private List<int> m_SecRewardByJobList = new List<int>();
        /// <summary>
        /// Price, FirstPrice and SecPrice are kept as raw text from columns 1, 28 and 29, not
        /// parsed as numbers.
        /// </summary>
        private string m_FirstPrice;
        private string m_SecPrice;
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
        public string Price
        {
            get { if(!mIsInit) Init(); return m_Price; }
            set { m_Price = value; }
        }
        public List<int> RewardByJobList
        {
            get { if(!mIsInit) Init(); return m_RewardByJobList; }
            set { m_RewardByJobList = value; }
        }
        public List<int> RewardList
        {
            get { if(!mIsInit) Init(); return m_RewardList; }
            set { m_RewardList = value; }
        }
        public List<int> RewardNumList
        {
            get { if(!mIsInit) Init(); return m_RewardNumList; }
            set { m_RewardNumList = value; }
        }
        public List<int> RewardRate_List
        {
            get { if(!mIsInit) Init(); return m_RewardRate_List; }
            set { m_RewardRate_List = value; }
        }
        public int FirstBuyRewardId
        {
            get { if(!mIsInit) Init(); return m_FirstBuyRewardId; }
            set { m_FirstBuyRewardId = value; }
        }
        public int FirstBuyRewardNum
        {
            get { if(!mIsInit) Init(); return m_FirstBuyRewardNum; }
            set { m_FirstBuyRewardNum = value; }
        }
        public List<int> FirstRewardByJobList
        {
            get { if(!mIsInit) Init(); return m_FirstRewardByJobList; }
            set { m_FirstRewardByJobList = value; }
        }
        public List<int> SecRewardByJobList
        {
            get { if(!mIsInit) Init(); return m_SecRewardByJobList; }
            set { m_SecRewardByJobList = value; }
        }
        public string FirstPrice
        {
            get { if(!mIsInit) Init(); return m_FirstPrice; }
            set { m_FirstPrice = value; }
        }
        public string SecPrice
        {
            get { if(!mIsInit) Init(); return m_SecPrice; }
            set { m_SecPrice = value; }
        }

        /// <summary>
        /// In delayed mode, only the first column is checked during Load. A short or malformed row
        /// therefore fails later, when a property read calls Init and either int.Parse or the
        /// indexing throws.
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
                // The eager path needs at least 30 columns, since it reads up to str[29]. Extra
                // trailing columns are ignored.
                string[] str = dataRow.Split('\t');
                m_ID = int.Parse(str[0]);
                m_Price = str[1];
                m_RewardByJobList.Add(int.Parse(str[2]));
                m_RewardByJobList.Add(int.Parse(str[3]));
                m_RewardByJobList.Add(int.Parse(str[4]));
                m_RewardByJobList.Add(int.Parse(str[5]));
                m_RewardList.Add(int.Parse(str[6]));
                m_RewardNumList.Add(int.Parse(str[7]));
                m_RewardRate_List.Add(int.Parse(str[8]));
                m_RewardList.Add(int.Parse(str[9]));
                m_RewardNumList.Add(int.Parse(str[10]));
                m_RewardRate_List.Add(int.Parse(str[11]));
                m_RewardList.Add(int.Parse(str[12]));
                m_RewardNumList.Add(int.Parse(str[13]));
                m_RewardRate_List.Add(int.Parse(str[14]));
                m_RewardList.Add(int.Parse(str[15]));
                m_RewardNumList.Add(int.Parse(str[16]));
                m_RewardRate_List.Add(int.Parse(str[17]));
                // These two single values sit between the triples and the per-job lists. Inserting
                // a column anywhere shifts every later index, both here and in Init.
                m_FirstBuyRewardId = int.Parse(str[18]);
                m_FirstBuyRewardNum = int.Parse(str[19]);
                m_FirstRewardByJobList.Add(int.Parse(str[20]));
                m_FirstRewardByJobList.Add(int.Parse(str[21]));
                m_FirstRewardByJobList.Add(int.Parse(str[22]));
                m_FirstRewardByJobList.Add(int.Parse(str[23]));
                m_SecRewardByJobList.Add(int.Parse(str[24]));
                m_SecRewardByJobList.Add(int.Parse(str[25]));
                m_SecRewardByJobList.Add(int.Parse(str[26]));
                m_SecRewardByJobList.Add(int.Parse(str[27]));
                m_FirstPrice = str[28];
                m_SecPrice = str[29];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Column 0 is skipped because Load already parsed the ID from it.
            string[] str = dataRow.Split('\t');
            m_Price = str[1];
            m_RewardByJobList.Add(int.Parse(str[2]));
            m_RewardByJobList.Add(int.Parse(str[3]));
            m_RewardByJobList.Add(int.Parse(str[4]));
            m_RewardByJobList.Add(int.Parse(str[5]));
            m_RewardList.Add(int.Parse(str[6]));
            m_RewardNumList.Add(int.Parse(str[7]));
            m_RewardRate_List.Add(int.Parse(str[8]));
            m_RewardList.Add(int.Parse(str[9]));
            m_RewardNumList.Add(int.Parse(str[10]));
            m_RewardRate_List.Add(int.Parse(str[11]));
            m_RewardList.Add(int.Parse(str[12]));
            m_RewardNumList.Add(int.Parse(str[13]));
            m_RewardRate_List.Add(int.Parse(str[14]));
            m_RewardList.Add(int.Parse(str[15]));
            m_RewardNumList.Add(int.Parse(str[16]));
            m_RewardRate_List.Add(int.Parse(str[17]));
            m_FirstBuyRewardId = int.Parse(str[18]);
            m_FirstBuyRewardNum = int.Parse(str[19]);
            m_FirstRewardByJobList.Add(int.Parse(str[20]));
            m_FirstRewardByJobList.Add(int.Parse(str[21]));
            m_FirstRewardByJobList.Add(int.Parse(str[22]));
            m_FirstRewardByJobList.Add(int.Parse(str[23]));
            m_SecRewardByJobList.Add(int.Parse(str[24]));
            m_SecRewardByJobList.Add(int.Parse(str[25]));
            m_SecRewardByJobList.Add(int.Parse(str[26]));
            m_SecRewardByJobList.Add(int.Parse(str[27]));
            m_FirstPrice = str[28];
            m_SecPrice = str[29];
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_YunGouProvider : DataInstance<Tab_YunGou>
	{
    }
}
