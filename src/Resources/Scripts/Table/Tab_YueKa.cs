/*
 * Holds one row of a tab-separated table: an ID, a Name string and three integer columns,
 * MoneyType, MoneyNum and StrId. Load parses all five columns at once. Under
 * DataProvider.IsDelayLoad it keeps the row and parses only the ID, leaving Init to fill the rest
 * on the first property read other than ID. Tab_YueKaProvider adds nothing to its DataInstance
 * base.
 */
using System;
using UnityEngine;
using Shark;

namespace Shark
{
    public class Tab_YueKa : IDataUnit
    {
        private int m_ID;
        private string m_Name;
        private int m_MoneyType;
        private int m_MoneyNum;
        private int m_StrId;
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
        public string Name
        {
            get { if(!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }
        public int MoneyType
        {
            get { if(!mIsInit) Init(); return m_MoneyType; }
            set { m_MoneyType = value; }
        }
        public int MoneyNum
        {
            get { if(!mIsInit) Init(); return m_MoneyNum; }
            set { m_MoneyNum = value; }
        }
        public int StrId
        {
            get { if(!mIsInit) Init(); return m_StrId; }
            set { m_StrId = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] str = dataRow.Split('\t');
                m_ID = int.Parse(str[0]);
                // Name is taken as the raw column text with no trimming or parsing, so an empty
                // column gives an empty string rather than an error.
                m_Name = str[1];
                m_MoneyType = int.Parse(str[2]);
                m_MoneyNum = int.Parse(str[3]);
                m_StrId = int.Parse(str[4]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID, which is set in both Load modes and never triggers Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] str = dataRow.Split('\t');
            m_Name = str[1];
            m_MoneyType = int.Parse(str[2]);
            m_MoneyNum = int.Parse(str[3]);
            m_StrId = int.Parse(str[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_YueKaProvider : DataInstance<Tab_YueKa>
	{
    }
}
