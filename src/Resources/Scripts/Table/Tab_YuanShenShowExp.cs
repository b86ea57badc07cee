/*
 * Holds one row of a tab-separated table with an ID, a PlayerLv and fourteen 64-bit parameters.
 * Load parses everything immediately unless DataProvider.IsDelayLoad is set. In that case it
 * stores the row and parses only the leading ID, and the first read of PlayerLv or ParamList runs
 * Init to parse the rest. mIsInit records that the parse has happened, so Init runs at most once
 * per instance. Tab_YuanShenShowExpProvider has no members beyond its DataInstance base.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_YuanShenShowExp : IDataUnit
    {
        private int m_ID;
        private int m_PlayerLv;
        /// <summary>
        /// Entries map to columns as ParamList[k] = column k + 2, so k runs 0 to 13 over columns 2
        /// to 15. A row needs at least 16 columns, or the parse throws IndexOutOfRangeException.
        /// </summary>
        private List<Int64> m_ParamList = new List<Int64>();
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
        public int PlayerLv
        {
            get { if(!mIsInit) Init(); return m_PlayerLv; }
            set { m_PlayerLv = value; }
        }
        public List<Int64> ParamList
        {
            get { if(!mIsInit) Init(); return m_ParamList; }
            set { m_ParamList = value; }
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
                m_PlayerLv = int.Parse(str[1]);
                m_ParamList.Add(Int64.Parse(str[2]));
                m_ParamList.Add(Int64.Parse(str[3]));
                m_ParamList.Add(Int64.Parse(str[4]));
                m_ParamList.Add(Int64.Parse(str[5]));
                m_ParamList.Add(Int64.Parse(str[6]));
                m_ParamList.Add(Int64.Parse(str[7]));
                m_ParamList.Add(Int64.Parse(str[8]));
                m_ParamList.Add(Int64.Parse(str[9]));
                m_ParamList.Add(Int64.Parse(str[10]));
                m_ParamList.Add(Int64.Parse(str[11]));
                m_ParamList.Add(Int64.Parse(str[12]));
                m_ParamList.Add(Int64.Parse(str[13]));
                m_ParamList.Add(Int64.Parse(str[14]));
                m_ParamList.Add(Int64.Parse(str[15]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] str = dataRow.Split('\t');
            m_PlayerLv = int.Parse(str[1]);
            m_ParamList.Add(Int64.Parse(str[2]));
            m_ParamList.Add(Int64.Parse(str[3]));
            m_ParamList.Add(Int64.Parse(str[4]));
            m_ParamList.Add(Int64.Parse(str[5]));
            m_ParamList.Add(Int64.Parse(str[6]));
            m_ParamList.Add(Int64.Parse(str[7]));
            m_ParamList.Add(Int64.Parse(str[8]));
            m_ParamList.Add(Int64.Parse(str[9]));
            m_ParamList.Add(Int64.Parse(str[10]));
            m_ParamList.Add(Int64.Parse(str[11]));
            m_ParamList.Add(Int64.Parse(str[12]));
            m_ParamList.Add(Int64.Parse(str[13]));
            m_ParamList.Add(Int64.Parse(str[14]));
            m_ParamList.Add(Int64.Parse(str[15]));
            mIsInit = true;
            // Releases the stored row once it is parsed. mIsInit keeps Init from running again; a
            // second run would split the empty string into one element and fail on str[1].
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_YuanShenShowExpProvider : DataInstance<Tab_YuanShenShowExp>
	{
    }
}
