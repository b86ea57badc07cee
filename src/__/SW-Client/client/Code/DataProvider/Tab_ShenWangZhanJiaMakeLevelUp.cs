/*
 * Holds one row per level of an upgrade table: an experience cap, an experience cost, an
 * experience gain and five attribute ID/value pairs in parallel lists. Load parses all 14 columns
 * at once or, under DataProvider.IsDelayLoad, stores the row and parses only the level ID. In
 * delayed mode the first read of any other property runs Init, which parses the stored text and
 * then drops it; ID never triggers that parse.
 */
using pb;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 工匠升级表
    /// </summary>
    public class Tab_ShenWangZhanJiaMakeLevelUp : IDataUnit
    {
        //等级
        private int m_ID = new int();
        /// <summary>
        /// 等级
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

        //经验上限
        private int m_Exp = new int();
        /// <summary>
        /// 经验上限
        /// </summary>
        public int Exp
        {
            get
            {
            	// The first read of any non-ID property after a delayed Load parses the stored row
            	// here.
            	if(!mIsInit) Init();
                return m_Exp;
            }

            set
            {
                m_Exp = value;            
            }
        }

        //消耗工法经验
        private int m_CostMakeExp = new int();
        /// <summary>
        /// 消耗工法经验
        /// </summary>
        public int CostMakeExp
        {
            get
            {
            	if(!mIsInit) Init();
                return m_CostMakeExp;
            }

            set
            {
                m_CostMakeExp = value;            
            }
        }

        //获得工法经验
        private int m_MakeExp = new int();
        /// <summary>
        /// 获得工法经验
        /// </summary>
        public int MakeExp
        {
            get
            {
            	if(!mIsInit) Init();
                return m_MakeExp;
            }

            set
            {
                m_MakeExp = value;            
            }
        }

        //属性
        private List<int> m_AttrIdList = new List<int>();
        /// <summary>
        /// 属性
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
        /// Needs at least 14 integer columns; a short row throws IndexOutOfRangeException and an
        /// empty or non-numeric cell throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "10\t5000\t..." only the "10" before the first tab is parsed, so the level
                // is known before the rest of the row.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager mode fills every field immediately and ignores columns after 13.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//等级
                m_Exp = int.Parse(dataArray[1]);//经验上限
                m_CostMakeExp = int.Parse(dataArray[2]);//消耗工法经验
                m_MakeExp = int.Parse(dataArray[3]);//获得工法经验
                // With columns 4="2" and 5="80", AttrIdList[0]=2 and AttrValueList[0]=80; each
                // later pair lands at the next index, ending at index 4.
                m_AttrIdList.Add(int.Parse(dataArray[4]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[5]));//属性值
                m_AttrIdList.Add(int.Parse(dataArray[6]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[7]));//属性值
                m_AttrIdList.Add(int.Parse(dataArray[8]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[9]));//属性值
                m_AttrIdList.Add(int.Parse(dataArray[10]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[11]));//属性值
                m_AttrIdList.Add(int.Parse(dataArray[12]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[13]));//属性值
                
                // Marks the row as parsed so the getters skip Init, which would otherwise append
                // five more pairs.
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// Returns the level ID without parsing the rest of the row.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        /// <summary>
        /// Repeats the eager column mapping from column 1 on, in the same order, so list indices
        /// match whichever load mode was used.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_Exp = int.Parse(dataArray[1]);//经验上限
            m_CostMakeExp = int.Parse(dataArray[2]);//消耗工法经验
            m_MakeExp = int.Parse(dataArray[3]);//获得工法经验
            m_AttrIdList.Add(int.Parse(dataArray[4]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[5]));//属性值
            m_AttrIdList.Add(int.Parse(dataArray[6]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[7]));//属性值
            m_AttrIdList.Add(int.Parse(dataArray[8]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[9]));//属性值
            m_AttrIdList.Add(int.Parse(dataArray[10]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[11]));//属性值
            m_AttrIdList.Add(int.Parse(dataArray[12]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[13]));//属性值
            
            mIsInit = true;
            // Releases the stored text once every field has been parsed.
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaMakeLevelUpProvider : DataInstance<Tab_ShenWangZhanJiaMakeLevelUp>
    {

    }

}
