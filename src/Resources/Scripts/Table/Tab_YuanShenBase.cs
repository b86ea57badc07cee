/*
 * Holds one row of a tab-separated table: an ID, a 64-bit Exp value, Jie, NextJieLevel and five
 * attribute id/value pairs. Load can parse every column at once. When DataProvider.IsDelayLoad is
 * set, Load instead keeps the raw row and parses only the leading ID. In that case the first read
 * of any property other than ID calls Init, which parses the remaining columns, sets mIsInit and
 * drops the row text. Tab_YuanShenBaseProvider declares no members and takes all its behavior from
 * DataInstance.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_YuanShenBase : IDataUnit
    {
        private int m_ID;
        private Int64 m_Exp;
        private int m_Jie;
        private int m_NextJieLevel;
        /// <summary>
        /// Filled in step with m_AttrValueList, so index i of both lists comes from the same column
        /// pair. AttrIdList[i] is column 4+2i and AttrValueList[i] is column 5+2i; for example, i =
        /// 2 reads columns 8 and 9.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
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
        public Int64 Exp
        {
            // Reading any property except ID forces the deferred parse. In delayed mode, a value
            // assigned through a setter before that first read is overwritten by Init, and a list
            // replaced through its setter is appended to.
            get { if(!mIsInit) Init(); return m_Exp; }
            set { m_Exp = value; }
        }
        public int Jie
        {
            get { if(!mIsInit) Init(); return m_Jie; }
            set { m_Jie = value; }
        }
        public int NextJieLevel
        {
            get { if(!mIsInit) Init(); return m_NextJieLevel; }
            set { m_NextJieLevel = value; }
        }
        public List<int> AttrIdList
        {
            get { if(!mIsInit) Init(); return m_AttrIdList; }
            set { m_AttrIdList = value; }
        }
        public List<int> AttrValueList
        {
            get { if(!mIsInit) Init(); return m_AttrValueList; }
            set { m_AttrValueList = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row "12\t500\t..." yields ID
                // 12. A row with no tab makes IndexOf return -1, and Substring then throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] str = dataRow.Split('\t');
                m_ID = int.Parse(str[0]);
                m_Exp = Int64.Parse(str[1]);
                m_Jie = int.Parse(str[2]);
                m_NextJieLevel = int.Parse(str[3]);
                m_AttrIdList.Add(int.Parse(str[4]));
                m_AttrValueList.Add(int.Parse(str[5]));
                m_AttrIdList.Add(int.Parse(str[6]));
                m_AttrValueList.Add(int.Parse(str[7]));
                m_AttrIdList.Add(int.Parse(str[8]));
                m_AttrValueList.Add(int.Parse(str[9]));
                m_AttrIdList.Add(int.Parse(str[10]));
                m_AttrValueList.Add(int.Parse(str[11]));
                m_AttrIdList.Add(int.Parse(str[12]));
                m_AttrValueList.Add(int.Parse(str[13]));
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
            m_Exp = Int64.Parse(str[1]);
            m_Jie = int.Parse(str[2]);
            m_NextJieLevel = int.Parse(str[3]);
            m_AttrIdList.Add(int.Parse(str[4]));
            m_AttrValueList.Add(int.Parse(str[5]));
            m_AttrIdList.Add(int.Parse(str[6]));
            m_AttrValueList.Add(int.Parse(str[7]));
            m_AttrIdList.Add(int.Parse(str[8]));
            m_AttrValueList.Add(int.Parse(str[9]));
            m_AttrIdList.Add(int.Parse(str[10]));
            m_AttrValueList.Add(int.Parse(str[11]));
            m_AttrIdList.Add(int.Parse(str[12]));
            m_AttrValueList.Add(int.Parse(str[13]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_YuanShenBaseProvider : DataInstance<Tab_YuanShenBase>
	{
    }
}
