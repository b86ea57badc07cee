/*
 * Parses one tab-separated row of 11 columns into an ID, two integers and two four-entry lists.
 * When DataProvider.IsDelayLoad is false, Load parses everything at once. When it is true, Load
 * keeps the row and parses only the ID, and the first read of another property calls Init, which
 * fills the fields, sets mIsInit and empties the stored row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shark.Asset;

namespace Shark
{
    public class Tab_TaoZhuangAttr : IDataUnit
    {
        private int m_ID;
        private int m_TaoZhuangId;
        private int m_Quantity;
        /// <summary>
        /// Filled from alternating columns: AttrList[i] comes from column 3+2i and AttrValueList[i]
        /// from column 4+2i. For i = 2 that is columns 7 and 8, which keeps the two lists aligned
        /// by index.
        /// </summary>
        private List<int> m_AttrList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int TaoZhuangId
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_TaoZhuangId;
            }
            set { m_TaoZhuangId = value; }
        }
        public int Quantity
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Quantity;
            }
            set { m_Quantity = value; }
        }
        /// <summary>
        /// The getter hands out the live list, so caller edits persist in this record.
        /// </summary>
        public List<int> AttrList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_AttrList;
            }
            set { m_AttrList = value; }
        }
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int splitIndex = dataRow.IndexOf('\t');
                // A delayed row without any tab makes IndexOf return -1, so Substring(0, -1)
                // throws here.
                m_ID = int.Parse(dataRow.Substring(0, splitIndex));
            }
            else
            {
                string[] rows = dataRow.Split('\t');
                m_ID = int.Parse(rows[0]);
                m_TaoZhuangId = int.Parse(rows[1]);
                m_Quantity = int.Parse(rows[2]);
                m_AttrList.Add(int.Parse(rows[3]));
                m_AttrValueList.Add(int.Parse(rows[4]));
                m_AttrList.Add(int.Parse(rows[5]));
                m_AttrValueList.Add(int.Parse(rows[6]));
                m_AttrList.Add(int.Parse(rows[7]));
                m_AttrValueList.Add(int.Parse(rows[8]));
                m_AttrList.Add(int.Parse(rows[9]));
                m_AttrValueList.Add(int.Parse(rows[10]));
                // Without this flag, the first getter would run Init on the empty dataRow and
                // throw on rows[1].
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Repeats the eager mapping minus column 0. It appends to the lists, so it depends on
        /// mIsInit to run only once per object.
        /// </summary>
        private void Init()
        {
            string[] rows = dataRow.Split('\t');
            m_TaoZhuangId = int.Parse(rows[1]);
            m_Quantity = int.Parse(rows[2]);
            m_AttrList.Add(int.Parse(rows[3]));
            m_AttrValueList.Add(int.Parse(rows[4]));
            m_AttrList.Add(int.Parse(rows[5]));
            m_AttrValueList.Add(int.Parse(rows[6]));
            m_AttrList.Add(int.Parse(rows[7]));
            m_AttrValueList.Add(int.Parse(rows[8]));
            m_AttrList.Add(int.Parse(rows[9]));
            m_AttrValueList.Add(int.Parse(rows[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// No members of its own; it binds DataInstance to this row type.
    /// </summary>
    public class Tab_TaoZhuangAttrProvider : DataInstance<Tab_TaoZhuangAttr>
    {

    }
}
