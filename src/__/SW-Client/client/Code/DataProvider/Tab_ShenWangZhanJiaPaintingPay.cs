/*
 * Holds one row of a payment table: an ID and four integer columns for a payment ID, a value, a
 * level increase and a title ID. Load either parses all five columns or, under
 * DataProvider.IsDelayLoad, stores the row and parses only the ID, with Init filling the other
 * fields on the first read of any of them.
 */
using pb;
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 绘画付费表
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingPay : IDataUnit
    {
        //ID
        private int m_ID = new int();
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // Parsed in both load modes, so reading ID never triggers Init.
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;            
            }
        }

        //付费ID
        private int m_RMBId = new int();
        /// <summary>
        /// 付费ID
        /// </summary>
        public int RMBId
        {
            get
            {
            	// The first read of any non-ID property after a delayed Load parses the stored row
            	// here.
            	if(!mIsInit) Init();
                return m_RMBId;
            }

            set
            {
                m_RMBId = value;            
            }
        }

        //绘画会付费值
        private int m_Value = new int();
        /// <summary>
        /// 绘画会付费值
        /// </summary>
        public int Value
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Value;
            }

            set
            {
                m_Value = value;            
            }
        }

        //等级提升值
        private int m_AddLevel = new int();
        /// <summary>
        /// 等级提升值
        /// </summary>
        public int AddLevel
        {
            get
            {
            	if(!mIsInit) Init();
                return m_AddLevel;
            }

            set
            {
                m_AddLevel = value;            
            }
        }

        //提升称号
        private int m_TitleId = new int();
        /// <summary>
        /// 提升称号
        /// </summary>
        public int TitleId
        {
            get
            {
            	if(!mIsInit) Init();
                return m_TitleId;
            }

            set
            {
                m_TitleId = value;            
            }
        }

        /// <summary>
        /// Needs at least five integer columns; a short row throws IndexOutOfRangeException and a
        /// non-numeric cell throws FormatException.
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
                // Tracing "3\t101\t60\t2\t7" gives ID 3, RMBId 101, Value 60, AddLevel 2 and
                // TitleId 7; columns after 4 are ignored.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//ID
                m_RMBId = int.Parse(dataArray[1]);//付费ID
                m_Value = int.Parse(dataArray[2]);//绘画会付费值
                m_AddLevel = int.Parse(dataArray[3]);//等级提升值
                m_TitleId = int.Parse(dataArray[4]);//提升称号
                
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

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        /// <summary>
        /// Repeats the eager mapping for columns 1 to 4, marks the row parsed and clears the stored
        /// text.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_RMBId = int.Parse(dataArray[1]);//付费ID
            m_Value = int.Parse(dataArray[2]);//绘画会付费值
            m_AddLevel = int.Parse(dataArray[3]);//等级提升值
            m_TitleId = int.Parse(dataArray[4]);//提升称号
            
            mIsInit = true;
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaPaintingPayProvider : DataInstance<Tab_ShenWangZhanJiaPaintingPay>
    {

    }

}
