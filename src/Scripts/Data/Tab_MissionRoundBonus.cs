/*
 * Holds one tab-separated row of round bonus data, parsed either at once or on first use. Load
 * reads DataProvider.IsDelayLoad: when it is set, only the id column is parsed and the raw row is
 * kept; otherwise all ten columns are parsed. Every getter except Id calls Init while mIsInit is
 * false, and Init sets that flag, so later reads return the stored values.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionRoundBonus : IDataUnit
    {

        /// <summary>
        /// Columns 1 and 5 fill this list, and the other three lists are filled the same way from
        /// their own column pairs, so each list holds two entries, one per column group. Example: a
        /// row 7, 100, 200, 3, 4, 150, 250, 5, 6, 90 gives ExpRateList [100, 150],
        /// BindMoneyRateList [200, 250], BossItemCountList [3, 5], ItemCountList [4, 6] and
        /// YuanShenExpRate 90.
        /// </summary>
        List<long> m_ExpRateList = new List<long>();
        List<long> m_BindMoneyRateList = new List<long>();
        List<int> m_BossItemCountList = new List<int>();
        List<int> m_ItemCountList = new List<int>();
        private int m_Id ;
        private long m_YuanShenExpRate ;
        public int Id
        {
            // Id reads the field directly and never triggers Init, because Load sets the id in
            // both modes.
            get { return m_Id; }
		    set { m_Id = value; }
        }
        public List<long> ExpRateList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ExpRateList; 
            }
		    set { m_ExpRateList = value; }
        }
        public List<long> BindMoneyRateList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_BindMoneyRateList; 
            }
		    set { m_BindMoneyRateList = value; }
        }
        public List<int> BossItemCountList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_BossItemCountList; 
            }
		    set { m_BossItemCountList = value; }
        }
        public List<int> ItemCountList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ItemCountList; 
            }
		    set { m_ItemCountList = value; }
        }
        public long YuanShenExpRate
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_YuanShenExpRate; 
            }
		    set { m_YuanShenExpRate = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row with no tab makes
                // IndexOf return -1 and Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_Id = int.Parse(content[0]);
            m_ExpRateList.Add(long.Parse(content[1]));
            m_BindMoneyRateList.Add(long.Parse(content[2]));
            m_BossItemCountList.Add(int.Parse(content[3]));
            m_ItemCountList.Add(int.Parse(content[4]));
            m_ExpRateList.Add(long.Parse(content[5]));
            m_BindMoneyRateList.Add(long.Parse(content[6]));
            m_BossItemCountList.Add(int.Parse(content[7]));
            m_ItemCountList.Add(int.Parse(content[8]));
            m_YuanShenExpRate = long.Parse(content[9]);
            mIsInit = true;
        }
        public int GetId()
        {
            return Id; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            m_ExpRateList.Add(long.Parse(content[1]));
            m_BindMoneyRateList.Add(long.Parse(content[2]));
            m_BossItemCountList.Add(int.Parse(content[3]));
            m_ItemCountList.Add(int.Parse(content[4]));
            m_ExpRateList.Add(long.Parse(content[5]));
            m_BindMoneyRateList.Add(long.Parse(content[6]));
            m_BossItemCountList.Add(int.Parse(content[7]));
            m_ItemCountList.Add(int.Parse(content[8]));
            m_YuanShenExpRate = long.Parse(content[9]);
            mIsInit = true;
            // Releases the raw row after parsing; mIsInit is already true, so getters no longer
            // reach Init.
            dataRow = string.Empty;
        }

    }
} 
