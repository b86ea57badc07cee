/*
 * Holds one row of a task table: an ID, two type codes, description text, a required count, an
 * experience reward, a task name, a linked function ID and an acquisition-path ID. Load parses all
 * nine columns at once or, under DataProvider.IsDelayLoad, stores the row and parses only the ID
 * before the first tab. In delayed mode the first read of any property other than ID calls Init,
 * which parses the stored row and then clears it.
 */
using pb;
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Row type read through the provider class below; it has only scalar fields and no lists.
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingMiss : IDataUnit
    {
        //任务ID
        private int m_ID = new int();
        /// <summary>
        /// 任务ID
        /// </summary>
        public int ID
        {
            // Parsed in both load modes, so this getter needs no Init check.
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;            
            }
        }

        //时效性任务类型
        private int m_MissTimeType = new int();
        /// <summary>
        /// 时效性任务类型
        /// </summary>
        public int MissTimeType
        {
            get
            {
            	// The first read of any non-ID property after a delayed Load parses the whole
            	// stored row here.
            	if(!mIsInit) Init();
                return m_MissTimeType;
            }

            set
            {
                m_MissTimeType = value;            
            }
        }

        //任务类型
        private int m_MissSpecificType = new int();
        /// <summary>
        /// 任务类型
        /// </summary>
        public int MissSpecificType
        {
            get
            {
            	if(!mIsInit) Init();
                return m_MissSpecificType;
            }

            set
            {
                m_MissSpecificType = value;            
            }
        }

        //任务描述
        private string m_Desc;
        /// <summary>
        /// 任务描述
        /// </summary>
        public string Desc
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Desc;
            }

            set
            {
                m_Desc = value;            
            }
        }

        //需要次数
        private int m_MissNum = new int();
        /// <summary>
        /// 需要次数
        /// </summary>
        public int MissNum
        {
            get
            {
            	if(!mIsInit) Init();
                return m_MissNum;
            }

            set
            {
                m_MissNum = value;            
            }
        }

        //增加经验
        private int m_AddExp = new int();
        /// <summary>
        /// 增加经验
        /// </summary>
        public int AddExp
        {
            get
            {
            	if(!mIsInit) Init();
                return m_AddExp;
            }

            set
            {
                m_AddExp = value;            
            }
        }

        //任务名称
        private string m_MissName;
        /// <summary>
        /// 任务名称
        /// </summary>
        public string MissName
        {
            get
            {
            	if(!mIsInit) Init();
                return m_MissName;
            }

            set
            {
                m_MissName = value;            
            }
        }

        //关联功能ID
        private int m_FunctionID = new int();
        /// <summary>
        /// 关联功能ID
        /// </summary>
        public int FunctionID
        {
            get
            {
            	if(!mIsInit) Init();
                return m_FunctionID;
            }

            set
            {
                m_FunctionID = value;            
            }
        }

        //获取途径ID
        private int m_GetPathBaseId = new int();
        /// <summary>
        /// 获取途径ID
        /// </summary>
        public int GetPathBaseId
        {
            get
            {
            	if(!mIsInit) Init();
                return m_GetPathBaseId;
            }

            set
            {
                m_GetPathBaseId = value;            
            }
        }

        /// <summary>
        /// Needs at least nine columns; columns 3 and 6 stay strings and every other read column
        /// must parse as an int, else FormatException, while a short row throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "301\t1\t2\t..." only "301" is parsed here; a row with no tab makes IndexOf
                // return -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager mode fills every field in one pass; columns after 8 are ignored.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//任务ID
                m_MissTimeType = int.Parse(dataArray[1]);//时效性任务类型
                m_MissSpecificType = int.Parse(dataArray[2]);//任务类型
                m_Desc = dataArray[3];//任务描述
                m_MissNum = int.Parse(dataArray[4]);//需要次数
                m_AddExp = int.Parse(dataArray[5]);//增加经验
                m_MissName = dataArray[6];//任务名称
                m_FunctionID = int.Parse(dataArray[7]);//关联功能ID
                m_GetPathBaseId = int.Parse(dataArray[8]);//获取途径ID
                
                // Marks the row as parsed so no getter calls Init.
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
        /// Uses the same column mapping as the eager branch of Load from column 1 on.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_MissTimeType = int.Parse(dataArray[1]);//时效性任务类型
            m_MissSpecificType = int.Parse(dataArray[2]);//任务类型
            m_Desc = dataArray[3];//任务描述
            m_MissNum = int.Parse(dataArray[4]);//需要次数
            m_AddExp = int.Parse(dataArray[5]);//增加经验
            m_MissName = dataArray[6];//任务名称
            m_FunctionID = int.Parse(dataArray[7]);//关联功能ID
            m_GetPathBaseId = int.Parse(dataArray[8]);//获取途径ID
            
            mIsInit = true;
            // Releases the stored text once every field has been parsed.
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaPaintingMissProvider : DataInstance<Tab_ShenWangZhanJiaPaintingMiss>
    {

    }

}
