/*
 * Holds one row of the legend-attribute table: a segment ID and two pairs of integers held in the
 * parallel lists AttrIdList and AttrValueList. Load parses the whole row, or under
 * DataProvider.IsDelayLoad keeps the text and parses only the leading ID, leaving Init to fill
 * both lists on the first list read.
 */
using pb;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 传奇属性表
    /// </summary>
    public class Tab_ShenWangZhanJiaLegendAttr : IDataUnit
    {
        //属性段ID
        private int m_ID = new int();
        /// <summary>
        /// 属性段ID
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;            
            }
        }

        //属性概率
        private List<int> m_AttrIdList = new List<int>();
        /// <summary>
        /// 属性概率
        /// </summary>
        public List<int> AttrIdList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_AttrIdList;
            }

            set
            {
                m_AttrIdList = value;            
            }
        }

        //属性值
        private List<int> m_AttrValueList = new List<int>();
        /// <summary>
        /// 属性值
        /// </summary>
        public List<int> AttrValueList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_AttrValueList;
            }

            set
            {
                m_AttrValueList = value;            
            }
        }

        /// <summary>
        /// Needs at least five columns, each an integer; a shorter row throws
        /// IndexOutOfRangeException and a non-numeric cell throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "1\t30\t500\t70\t800" only the "1" before the first tab is parsed here.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//属性段ID
                // Tracing "1\t30\t500\t70\t800" gives AttrIdList [30, 70] and AttrValueList [500,
                // 800].
                m_AttrIdList.Add(int.Parse(dataArray[1]));//属性概率
                m_AttrValueList.Add(int.Parse(dataArray[2]));//属性值
                m_AttrIdList.Add(int.Parse(dataArray[3]));//属性概率
                m_AttrValueList.Add(int.Parse(dataArray[4]));//属性值
                
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        /// <summary>
        /// Called from the first list getter after a delayed Load; it fills both lists in the same
        /// order as the eager branch, then clears the stored row.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_AttrIdList.Add(int.Parse(dataArray[1]));//属性概率
            m_AttrValueList.Add(int.Parse(dataArray[2]));//属性值
            m_AttrIdList.Add(int.Parse(dataArray[3]));//属性概率
            m_AttrValueList.Add(int.Parse(dataArray[4]));//属性值
            
            mIsInit = true;
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaLegendAttrProvider : DataInstance<Tab_ShenWangZhanJiaLegendAttr>
    {

    }

}
