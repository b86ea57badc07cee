/*
 * Holds one row of a reward table: an experience value, a reward type, a single item ID and count,
 * and two paid items whose IDs and counts sit in two parallel lists. Load parses all nine columns
 * or, under DataProvider.IsDelayLoad, stores the row and parses only the ID before the first tab.
 * In delayed mode the first read of any other property calls Init, which fills the fields, marks
 * the row parsed and clears the stored text.
 */
using pb;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 绘画宝箱奖励
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingReward : IDataUnit
    {
        //宝箱ID
        private int m_ID = new int();
        /// <summary>
        /// 宝箱ID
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

        //升级经验
        private int m_Exp = new int();
        /// <summary>
        /// 升级经验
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

        //概率类型
        private int m_RewardType = new int();
        /// <summary>
        /// 概率类型
        /// </summary>
        public int RewardType
        {
            get
            {
            	if(!mIsInit) Init();
                return m_RewardType;
            }

            set
            {
                m_RewardType = value;            
            }
        }

        //单例道具类型
        private int m_ItemId = new int();
        /// <summary>
        /// 单例道具类型
        /// </summary>
        public int ItemId
        {
            get
            {
            	if(!mIsInit) Init();
                return m_ItemId;
            }

            set
            {
                m_ItemId = value;            
            }
        }

        //单例道具数量
        private int m_ItemNum = new int();
        /// <summary>
        /// 单例道具数量
        /// </summary>
        public int ItemNum
        {
            get
            {
            	if(!mIsInit) Init();
                return m_ItemNum;
            }

            set
            {
                m_ItemNum = value;            
            }
        }

        //获得宝石
        private List<int> m_PayItemIdList = new List<int>();
        /// <summary>
        /// 获得宝石
        /// </summary>
        public List<int> PayItemIdList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_PayItemIdList;
            }

            set
            {
                m_PayItemIdList = value;            
            }
        }

        //获得宝石数量
        private List<int> m_PayItemNunList = new List<int>();
        /// <summary>
        /// 获得宝石数量
        /// </summary>
        public List<int> PayItemNunList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_PayItemNunList;
            }

            set
            {
                m_PayItemNunList = value;            
            }
        }

        /// <summary>
        /// Needs at least nine integer columns; a short row throws IndexOutOfRangeException and an
        /// empty or non-numeric cell throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "40\t..." only "40" is parsed here; a row with no tab makes IndexOf return
                // -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager mode fills every field immediately and ignores columns after 8.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//宝箱ID
                m_Exp = int.Parse(dataArray[1]);//升级经验
                m_RewardType = int.Parse(dataArray[2]);//概率类型
                m_ItemId = int.Parse(dataArray[3]);//单例道具类型
                m_ItemNum = int.Parse(dataArray[4]);//单例道具数量
                // With columns 5 to 8 set to "11", "12", "4" and "9", PayItemIdList is [11, 12]
                // and PayItemNunList is [4, 9], so item 11 comes with count 4 and item 12 with
                // count 9.
                m_PayItemIdList.Add(int.Parse(dataArray[5]));//获得宝石
                m_PayItemIdList.Add(int.Parse(dataArray[6]));//获得宝石
                m_PayItemNunList.Add(int.Parse(dataArray[7]));//获得宝石数量
                m_PayItemNunList.Add(int.Parse(dataArray[8]));//获得宝石数量
                
                // Marks the row as parsed so the getters skip Init, which would otherwise append
                // two more entries to each list.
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
        /// Uses the same column mapping as the eager branch of Load from column 1 on, so the list
        /// order matches in both modes.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_Exp = int.Parse(dataArray[1]);//升级经验
            m_RewardType = int.Parse(dataArray[2]);//概率类型
            m_ItemId = int.Parse(dataArray[3]);//单例道具类型
            m_ItemNum = int.Parse(dataArray[4]);//单例道具数量
            m_PayItemIdList.Add(int.Parse(dataArray[5]));//获得宝石
            m_PayItemIdList.Add(int.Parse(dataArray[6]));//获得宝石
            m_PayItemNunList.Add(int.Parse(dataArray[7]));//获得宝石数量
            m_PayItemNunList.Add(int.Parse(dataArray[8]));//获得宝石数量
            
            mIsInit = true;
            // Releases the stored text once every field has been parsed.
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaPaintingRewardProvider : DataInstance<Tab_ShenWangZhanJiaPaintingReward>
    {

    }

}
