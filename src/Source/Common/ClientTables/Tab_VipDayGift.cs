/*
 * Parses a 14-column, tab-separated row into a cost and two parallel lists. Columns 2 to 13
 * alternate between an ID and a count, giving six pairs. Under DataProvider.IsDelayLoad, Load
 * keeps the text and parses only ID, and Init fills the rest on the first getter call. The mIsInit
 * flag ensures the lists are filled only once.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_VipDayGift : IDataUnit
    {
        /// <summary>
        /// Parsed eagerly by both Load branches, so its getter never triggers Init.
        /// </summary>
        int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        int m_Cost;
        public int Cost
        {
            get { if (!mIsInit) Init();return m_Cost; }
            set { m_Cost = value; }
        }
        /// <summary>
        /// Entry i pairs with DayGiftNumList[i]. The getter returns this same list object, so a
        /// caller's edits persist.
        /// </summary>
        List<int> m_DayGiftIDList = new List<int>();
        public List<int> DayGiftIDList
        {
            get { if (!mIsInit) Init();return m_DayGiftIDList; }
            set { m_DayGiftIDList = value; }
        }
        List<int> m_DayGiftNumList = new List<int>();
        public List<int> DayGiftNumList
        {
            get { if (!mIsInit) Init();return m_DayGiftNumList; }
            // A setter does not set mIsInit, so in delayed mode Init later appends six entries to
            // whatever list was assigned.
            set { m_DayGiftNumList = value; }
        }
        string dataRow = string.Empty;
        bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The prefix before the first tab is the ID, so "3\t..." gives 3. A row with no
                // tab throws from Substring.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 14 integer columns; a short row throws IndexOutOfRangeException,
                // and a blank cell throws FormatException.
                var datas = dataRow.Split('\t');
                m_ID = int.Parse(datas[0]);
                m_Cost = int.Parse(datas[1]);
                // Pairs come from columns 2 and 3 (entry 0) up to 12 and 13 (entry 5).
                m_DayGiftIDList.Add(int.Parse(datas[2]));
                m_DayGiftNumList.Add(int.Parse(datas[3]));
                m_DayGiftIDList.Add(int.Parse(datas[4]));
                m_DayGiftNumList.Add(int.Parse(datas[5]));
                m_DayGiftIDList.Add(int.Parse(datas[6]));
                m_DayGiftNumList.Add(int.Parse(datas[7]));
                m_DayGiftIDList.Add(int.Parse(datas[8]));
                m_DayGiftNumList.Add(int.Parse(datas[9]));
                m_DayGiftIDList.Add(int.Parse(datas[10]));
                m_DayGiftNumList.Add(int.Parse(datas[11]));
                m_DayGiftIDList.Add(int.Parse(datas[12]));
                m_DayGiftNumList.Add(int.Parse(datas[13]));
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // Runs once per delayed row. The pair order must match the eager branch so the two
            // lists stay aligned.
            var datas = dataRow.Split('\t');
            m_Cost = int.Parse(datas[1]);
            m_DayGiftIDList.Add(int.Parse(datas[2]));
            m_DayGiftNumList.Add(int.Parse(datas[3]));
            m_DayGiftIDList.Add(int.Parse(datas[4]));
            m_DayGiftNumList.Add(int.Parse(datas[5]));
            m_DayGiftIDList.Add(int.Parse(datas[6]));
            m_DayGiftNumList.Add(int.Parse(datas[7]));
            m_DayGiftIDList.Add(int.Parse(datas[8]));
            m_DayGiftNumList.Add(int.Parse(datas[9]));
            m_DayGiftIDList.Add(int.Parse(datas[10]));
            m_DayGiftNumList.Add(int.Parse(datas[11]));
            m_DayGiftIDList.Add(int.Parse(datas[12]));
            m_DayGiftNumList.Add(int.Parse(datas[13]));
            mIsInit = true;
            // Once parsed, the raw text is dropped.
            dataRow = string.Empty;
        }
    }
}
