/*
 * Holds one row per grade of an upgrade table: a cost type, an experience value, a per-step cost,
 * a cumulative cap, two attribute ID/value pairs and two legend-attribute ID/value pairs, each
 * pair set kept in two parallel lists. Load parses all 13 columns at once or, under
 * DataProvider.IsDelayLoad, stores the row and parses only the leading ID. In delayed mode the
 * first read of any other property runs Init, which parses the stored row and then clears it; ID
 * never triggers that parse.
 */
using pb;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 修行升级表
    /// </summary>
    public class Tab_ShenWangZhanJiaPracticeLevelUp : IDataUnit
    {
        //阶级
        private int m_ID = new int();
        /// <summary>
        /// 阶级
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

        //升级类型
        private int m_CostType = new int();
        /// <summary>
        /// 升级类型
        /// </summary>
        public int CostType
        {
            get
            {
            	// The first read of any non-ID property after a delayed Load parses the stored row
            	// here.
            	if(!mIsInit) Init();
                return m_CostType;
            }

            set
            {
                m_CostType = value;            
            }
        }

        //升级经验
        private int m_Exp = new int();
        /// <summary>
        /// 升级经验
        /// </summary>
        public int Exp
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Exp;
            }

            set
            {
                m_Exp = value;            
            }
        }

        //升级消耗墨气
        private int m_CostPractice = new int();
        /// <summary>
        /// 升级消耗墨气
        /// </summary>
        public int CostPractice
        {
            get
            {
            	if(!mIsInit) Init();
                return m_CostPractice;
            }

            set
            {
                m_CostPractice = value;            
            }
        }

        //累计消耗墨气（上限）
        private int m_Practice = new int();
        /// <summary>
        /// 累计消耗墨气（上限）
        /// </summary>
        public int Practice
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Practice;
            }

            set
            {
                m_Practice = value;            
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

        //传奇属性ID
        private List<int> m_LegendAttrIdList = new List<int>();
        /// <summary>
        /// 传奇属性ID
        /// </summary>
        public List<int> LegendAttrIdList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_LegendAttrIdList;
            }

            set
            {
                m_LegendAttrIdList = value;            
            }
        }

        //传奇属性值
        private List<int> m_LegendAttrValueList = new List<int>();
        /// <summary>
        /// 传奇属性值
        /// </summary>
        public List<int> LegendAttrValueList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_LegendAttrValueList;
            }

            set
            {
                m_LegendAttrValueList = value;            
            }
        }

        /// <summary>
        /// Needs at least 13 integer columns; a short row throws IndexOutOfRangeException and an
        /// empty or non-numeric cell throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab becomes the ID; a row with no tab makes
                // Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager mode fills every field in one pass and ignores columns after 12.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//阶级
                m_CostType = int.Parse(dataArray[1]);//升级类型
                m_Exp = int.Parse(dataArray[2]);//升级经验
                m_CostPractice = int.Parse(dataArray[3]);//升级消耗墨气
                m_Practice = int.Parse(dataArray[4]);//累计消耗墨气（上限）
                m_AttrIdList.Add(int.Parse(dataArray[5]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[6]));//属性值
                m_AttrIdList.Add(int.Parse(dataArray[7]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[8]));//属性值
                // With columns 9 to 12 set to "21", "300", "22" and "450", LegendAttrIdList is
                // [21, 22] and LegendAttrValueList is [300, 450].
                m_LegendAttrIdList.Add(int.Parse(dataArray[9]));//传奇属性ID
                m_LegendAttrValueList.Add(int.Parse(dataArray[10]));//传奇属性值
                m_LegendAttrIdList.Add(int.Parse(dataArray[11]));//传奇属性ID
                m_LegendAttrValueList.Add(int.Parse(dataArray[12]));//传奇属性值
                
                // Marks the row as parsed so the getters skip Init, which would otherwise append a
                // second set of entries to all four lists.
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// Returns the same value as ID without parsing the rest of the row.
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
            m_CostType = int.Parse(dataArray[1]);//升级类型
            m_Exp = int.Parse(dataArray[2]);//升级经验
            m_CostPractice = int.Parse(dataArray[3]);//升级消耗墨气
            m_Practice = int.Parse(dataArray[4]);//累计消耗墨气（上限）
            m_AttrIdList.Add(int.Parse(dataArray[5]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[6]));//属性值
            m_AttrIdList.Add(int.Parse(dataArray[7]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[8]));//属性值
            m_LegendAttrIdList.Add(int.Parse(dataArray[9]));//传奇属性ID
            m_LegendAttrValueList.Add(int.Parse(dataArray[10]));//传奇属性值
            m_LegendAttrIdList.Add(int.Parse(dataArray[11]));//传奇属性ID
            m_LegendAttrValueList.Add(int.Parse(dataArray[12]));//传奇属性值
            
            mIsInit = true;
            // Releases the stored text once every field has been parsed.
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaPracticeLevelUpProvider : DataInstance<Tab_ShenWangZhanJiaPracticeLevelUp>
    {

    }

}
