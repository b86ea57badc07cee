/*
 * Holds one tab-separated row of 19 integer columns. They are LevelUpType, Level, a cost item and
 * its count, four property ID/value pairs, the skill fields, HuaShenLevelLimit and the unlock
 * fields. The four pairs are stored in two parallel lists, so index i of AddPropertyIDList belongs
 * to index i of AddPropertyValueList. Load parses everything at once, or under
 * DataProvider.IsDelayLoad keeps the row and reads only ID. The first getter of any other column
 * then calls Init, which parses the remainder and clears the stored row.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 神职经子项升级配表
/// </summary>
namespace Shark
{
    public class Tab_ShenZhiJingItemLevelUp : IDataUnit
    {
        #region Property
        
        /// <summary>
        /// 升级配表ID
        /// </summary>
        private int m_ID;
        /// <summary>
        /// ID:升级配表ID
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
 
        /// <summary>
        /// 培养类型
        /// </summary>
        private int m_LevelUpType;
        /// <summary>
        /// LevelUpType:培养类型
        /// </summary>
        public int LevelUpType
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_LevelUpType; }
            set { m_LevelUpType = value; }
        }
 
        /// <summary>
        /// 等级
        /// </summary>
        private int m_Level;
        /// <summary>
        /// Level:等级
        /// </summary>
        public int Level
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_Level; }
            set { m_Level = value; }
        }
 
        /// <summary>
        /// 升级消耗物品
        /// </summary>
        private int m_CostItemId;
        /// <summary>
        /// CostItemId:升级消耗物品
        /// </summary>
        public int CostItemId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_CostItemId; }
            set { m_CostItemId = value; }
        }
 
        /// <summary>
        /// 升级消耗物品数量
        /// </summary>
        private int m_CostItemNum;
        /// <summary>
        /// CostItemNum:升级消耗物品数量
        /// </summary>
        public int CostItemNum
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_CostItemNum; }
            set { m_CostItemNum = value; }
        }

        /// <summary>
        /// Filled from columns 5, 7, 9 and 11, giving four entries per parsed row. The getter
        /// returns the list itself, so changes made by a caller persist in this row.
        /// </summary>
        private List<int> m_AddPropertyIDList = new List<int>();
        public List<int> AddPropertyIDList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_AddPropertyIDList; 
            }
            set 
            {
                // Assigning a list here does not mark the row as parsed. In delayed mode, the next
                // get still runs Init, which appends the four parsed IDs to the newly assigned
                // list.
                m_AddPropertyIDList = value; 
            }
        }

        /// <summary>
        /// Values for AddPropertyIDList, taken from columns 6, 8, 10 and 12; after parsing, both
        /// lists hold four entries in matching order.
        /// </summary>
        private List<int> m_AddPropertyValueList = new List<int>();
        public List<int> AddPropertyValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AddPropertyValueList;
            }
            set
            {
                m_AddPropertyValueList = value;
            }
        }
 
        /// <summary>
        /// 添加技能
        /// </summary>
        private int m_SkillID;
        /// <summary>
        /// SkillID:添加技能
        /// </summary>
        public int SkillID
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_SkillID; }
            set { m_SkillID = value; }
        }
 
        /// <summary>
        /// 添加技能等级
        /// </summary>
        private int m_SkillLevel;
        /// <summary>
        /// SkillLevel:添加技能等级
        /// </summary>
        public int SkillLevel
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_SkillLevel; }
            set { m_SkillLevel = value; }
        }
 
        /// <summary>
        /// 解锁技能下一级
        /// </summary>
        private int m_UnlockNextSkillLevel;
        /// <summary>
        /// UnlockNextSkillLevel:解锁技能下一级
        /// </summary>
        public int UnlockNextSkillLevel
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_UnlockNextSkillLevel; }
            set { m_UnlockNextSkillLevel = value; }
        }
 
        /// <summary>
        /// 化神等级限制
        /// </summary>
        private int m_HuaShenLevelLimit;
        /// <summary>
        /// HuaShenLevelLimit:化神等级限制
        /// </summary>
        public int HuaShenLevelLimit
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_HuaShenLevelLimit; }
            set { m_HuaShenLevelLimit = value; }
        }
 
        /// <summary>
        /// 解锁功能ID
        /// </summary>
        private int m_UnlockId;
        /// <summary>
        /// UnlockId:解锁功能ID
        /// </summary>
        public int UnlockId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_UnlockId; }
            set { m_UnlockId = value; }
        }
 
        /// <summary>
        /// 解锁功能展示数值
        /// </summary>
        private int m_UnlockValue;
        /// <summary>
        /// UnlockValue:解锁功能展示数值
        /// </summary>
        public int UnlockValue
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_UnlockValue; }
            set { m_UnlockValue = value; }
        }
 
        #endregion //Property


        #region Load
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards every getter except ID; Load sets it in the eager branch, and Init sets it after
        /// parsing.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is column 0 and is the only column parsed now, so errors in columns 1 to 18
                // appear later, at the first getter call.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 19 fields. Split keeps empty fields, and Int32.Parse
                // throws FormatException on an empty or non-numeric one.
                string[] arrayString = dataRow.Split('\t');
                m_ID = Int32.Parse(arrayString[0]);
                m_LevelUpType = Int32.Parse(arrayString[1]);
                m_Level = Int32.Parse(arrayString[2]);
                m_CostItemId = Int32.Parse(arrayString[3]);
                m_CostItemNum = Int32.Parse(arrayString[4]);
                // Pairs are read alternately: columns 5/6, 7/8, 9/10 and 11/12 each add one ID and
                // its value. For example, "101\t20" in columns 5 and 6 puts 101 and 20 at index 0
                // of the two lists.
                m_AddPropertyIDList.Add(Int32.Parse(arrayString[5]));
                m_AddPropertyValueList.Add(Int32.Parse(arrayString[6]));
                m_AddPropertyIDList.Add(Int32.Parse(arrayString[7]));
                m_AddPropertyValueList.Add(Int32.Parse(arrayString[8]));
                m_AddPropertyIDList.Add(Int32.Parse(arrayString[9]));
                m_AddPropertyValueList.Add(Int32.Parse(arrayString[10]));
                m_AddPropertyIDList.Add(Int32.Parse(arrayString[11]));
                m_AddPropertyValueList.Add(Int32.Parse(arrayString[12]));
                // Columns 13 to 18 follow the pair block, so widening or narrowing that block
                // would misalign every field after it.
                m_SkillID = Int32.Parse(arrayString[13]);
                m_SkillLevel = Int32.Parse(arrayString[14]);
                m_UnlockNextSkillLevel = Int32.Parse(arrayString[15]);
                m_HuaShenLevelLimit = Int32.Parse(arrayString[16]);
                m_UnlockId = Int32.Parse(arrayString[17]);
                m_UnlockValue = Int32.Parse(arrayString[18]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Repeats the eager branch of Load from column 1 on, because ID was already taken. It
        /// appends to the two lists rather than replacing them, so both mappings must be edited
        /// together.
        /// </summary>
        void Init()
        {
            string[] arrayString = dataRow.Split('\t');
            m_LevelUpType = Int32.Parse(arrayString[1]);
            m_Level = Int32.Parse(arrayString[2]);
            m_CostItemId = Int32.Parse(arrayString[3]);
            m_CostItemNum = Int32.Parse(arrayString[4]);
            m_AddPropertyIDList.Add(Int32.Parse(arrayString[5]));
            m_AddPropertyValueList.Add(Int32.Parse(arrayString[6]));
            m_AddPropertyIDList.Add(Int32.Parse(arrayString[7]));
            m_AddPropertyValueList.Add(Int32.Parse(arrayString[8]));
            m_AddPropertyIDList.Add(Int32.Parse(arrayString[9]));
            m_AddPropertyValueList.Add(Int32.Parse(arrayString[10]));
            m_AddPropertyIDList.Add(Int32.Parse(arrayString[11]));
            m_AddPropertyValueList.Add(Int32.Parse(arrayString[12]));
            m_SkillID = Int32.Parse(arrayString[13]);
            m_SkillLevel = Int32.Parse(arrayString[14]);
            m_UnlockNextSkillLevel = Int32.Parse(arrayString[15]);
            m_HuaShenLevelLimit = Int32.Parse(arrayString[16]);
            m_UnlockId = Int32.Parse(arrayString[17]);
            m_UnlockValue = Int32.Parse(arrayString[18]);
            mIsInit = true;
            // The row is no longer needed: mIsInit is now true, so no getter calls Init again.
            dataRow = string.Empty;
        }
        #endregion
    }
}
