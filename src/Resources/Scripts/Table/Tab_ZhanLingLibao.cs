/*
 * Holds one row of a 25-column tab-separated table. The row has Type, Days, ConsumeMoney and
 * ConsumeYuanBao, then five groups of four columns that feed four parallel item lists. Load parses
 * every column immediately. Under DataProvider.IsDelayLoad it instead keeps the row and parses
 * only the leading ID, leaving Init to parse the rest on the first read of any other property.
 * Init clears the stored row and sets mIsInit, so the parse happens once.
 * Tab_ZhanLingLibaoProvider declares nothing beyond its DataInstance base.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_ZhanLingLibao : IDataUnit
    {
        private int m_ID;
        private int m_Type;
        private int m_Days;
        private int m_ConsumeMoney;
        private int m_ConsumeYuanBao;
        /// <summary>
        /// The four item lists are filled group by group. Entry i of ItemIDList, ItemNumList,
        /// ItemIDGudingList and ItemNumGudingList comes from columns 5+4i, 6+4i, 7+4i and 8+4i. For
        /// i = 4 that is columns 21 to 24, the last ones read.
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();
        private List<int> m_ItemNumList = new List<int>();
        private List<int> m_ItemIDGudingList = new List<int>();
        private List<int> m_ItemNumGudingList = new List<int>();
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
        public int Type
        {
            get { if(!mIsInit) Init(); return m_Type; }
            set { m_Type = value; }
        }
        public int Days
        {
            get { if(!mIsInit) Init(); return m_Days; }
            set { m_Days = value; }
        }
        public int ConsumeMoney
        {
            get { if(!mIsInit) Init(); return m_ConsumeMoney; }
            set { m_ConsumeMoney = value; }
        }
        public int ConsumeYuanBao
        {
            get { if(!mIsInit) Init(); return m_ConsumeYuanBao; }
            set { m_ConsumeYuanBao = value; }
        }
        public List<int> ItemIDList
        {
            get { if(!mIsInit) Init(); return m_ItemIDList; }
            set { m_ItemIDList = value; }
        }
        public List<int> ItemNumList
        {
            get { if(!mIsInit) Init(); return m_ItemNumList; }
            set { m_ItemNumList = value; }
        }
        public List<int> ItemIDGudingList
        {
            get { if(!mIsInit) Init(); return m_ItemIDGudingList; }
            set { m_ItemIDGudingList = value; }
        }
        public List<int> ItemNumGudingList
        {
            get { if(!mIsInit) Init(); return m_ItemNumGudingList; }
            set { m_ItemNumGudingList = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, so "30\t1\t..." gives ID 30. The rest
                // of the row stays unparsed in dataRow.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // All columns are read here, so a row shorter than 25 columns throws
                // IndexOutOfRangeException during Load itself rather than on later access.
                string[] str = dataRow.Split('\t');
                m_ID = int.Parse(str[0]);
                m_Type = int.Parse(str[1]);
                m_Days = int.Parse(str[2]);
                m_ConsumeMoney = int.Parse(str[3]);
                m_ConsumeYuanBao = int.Parse(str[4]);
                // Adds go to the lists created by the field initializers. In delayed mode, a list
                // supplied through a setter before Init runs receives these entries too.
                m_ItemIDList.Add(int.Parse(str[5]));
                m_ItemNumList.Add(int.Parse(str[6]));
                m_ItemIDGudingList.Add(int.Parse(str[7]));
                m_ItemNumGudingList.Add(int.Parse(str[8]));
                m_ItemIDList.Add(int.Parse(str[9]));
                m_ItemNumList.Add(int.Parse(str[10]));
                m_ItemIDGudingList.Add(int.Parse(str[11]));
                m_ItemNumGudingList.Add(int.Parse(str[12]));
                m_ItemIDList.Add(int.Parse(str[13]));
                m_ItemNumList.Add(int.Parse(str[14]));
                m_ItemIDGudingList.Add(int.Parse(str[15]));
                m_ItemNumGudingList.Add(int.Parse(str[16]));
                m_ItemIDList.Add(int.Parse(str[17]));
                m_ItemNumList.Add(int.Parse(str[18]));
                m_ItemIDGudingList.Add(int.Parse(str[19]));
                m_ItemNumGudingList.Add(int.Parse(str[20]));
                m_ItemIDList.Add(int.Parse(str[21]));
                m_ItemNumList.Add(int.Parse(str[22]));
                m_ItemIDGudingList.Add(int.Parse(str[23]));
                m_ItemNumGudingList.Add(int.Parse(str[24]));
                // Marking the row parsed keeps every getter from calling Init. In this mode
                // dataRow is still empty, so Init would fail.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Column 0 is not parsed again; Load already set ID from the same text.
            string[] str = dataRow.Split('\t');
            m_Type = int.Parse(str[1]);
            m_Days = int.Parse(str[2]);
            m_ConsumeMoney = int.Parse(str[3]);
            m_ConsumeYuanBao = int.Parse(str[4]);
            m_ItemIDList.Add(int.Parse(str[5]));
            m_ItemNumList.Add(int.Parse(str[6]));
            m_ItemIDGudingList.Add(int.Parse(str[7]));
            m_ItemNumGudingList.Add(int.Parse(str[8]));
            m_ItemIDList.Add(int.Parse(str[9]));
            m_ItemNumList.Add(int.Parse(str[10]));
            m_ItemIDGudingList.Add(int.Parse(str[11]));
            m_ItemNumGudingList.Add(int.Parse(str[12]));
            m_ItemIDList.Add(int.Parse(str[13]));
            m_ItemNumList.Add(int.Parse(str[14]));
            m_ItemIDGudingList.Add(int.Parse(str[15]));
            m_ItemNumGudingList.Add(int.Parse(str[16]));
            m_ItemIDList.Add(int.Parse(str[17]));
            m_ItemNumList.Add(int.Parse(str[18]));
            m_ItemIDGudingList.Add(int.Parse(str[19]));
            m_ItemNumGudingList.Add(int.Parse(str[20]));
            m_ItemIDList.Add(int.Parse(str[21]));
            m_ItemNumList.Add(int.Parse(str[22]));
            m_ItemIDGudingList.Add(int.Parse(str[23]));
            m_ItemNumGudingList.Add(int.Parse(str[24]));
            mIsInit = true;
            // Comes after mIsInit is set, so later reads go straight to the parsed fields and the
            // empty row is never split again.
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_ZhanLingLibaoProvider : DataInstance<Tab_ZhanLingLibao>
	{
    }
}
