/*
 * Holds one row of the tab-separated equipment table: string columns kept as raw text, integer
 * columns parsed with int.Parse, and five attribute ID/value pairs split into two parallel lists.
 * Load either parses all 24 columns at once or, under DataProvider.IsDelayLoad, stores the row and
 * parses only the ID before the first tab. In delayed mode every getter except ID checks mIsInit
 * and calls Init on first use, so the full parse happens only for rows whose other properties are
 * read. Init then clears the stored text.
 */
using pb;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 装备表
    /// </summary>
    public class Tab_ShenWangZhanJiaEquip : IDataUnit
    {
        //装备ID
        private int m_ID = new int();
        /// <summary>
        /// 装备ID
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

        //Name
        private string m_Name;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
            	// The first read of any non-ID property after a delayed Load parses the whole row
            	// here; later reads return the cached field.
            	if(!mIsInit) Init();
                return m_Name;
            }

            set
            {
                m_Name = value;            
            }
        }

        //图标
        private string m_Icon;
        /// <summary>
        /// 图标
        /// </summary>
        public string Icon
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Icon;
            }

            set
            {
                m_Icon = value;            
            }
        }

        //消耗类型
        private int m_ExpType = new int();
        /// <summary>
        /// 消耗类型
        /// </summary>
        public int ExpType
        {
            get
            {
            	if(!mIsInit) Init();
                return m_ExpType;
            }

            set
            {
                m_ExpType = value;            
            }
        }

        //制作消耗
        private int m_Exp = new int();
        /// <summary>
        /// 制作消耗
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

        //装备品质
        private int m_Quality = new int();
        /// <summary>
        /// 装备品质
        /// </summary>
        public int Quality
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Quality;
            }

            set
            {
                m_Quality = value;            
            }
        }

        //装备位置
        private int m_Component = new int();
        /// <summary>
        /// 装备位置
        /// </summary>
        public int Component
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Component;
            }

            set
            {
                m_Component = value;            
            }
        }

        //模建进阶等级
        private int m_Stage = new int();
        /// <summary>
        /// 模建进阶等级
        /// </summary>
        public int Stage
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Stage;
            }

            set
            {
                m_Stage = value;            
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

        //值
        private List<int> m_AttrValueList = new List<int>();
        /// <summary>
        /// 值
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

        //被动技能
        private int m_PassiveSkill = new int();
        /// <summary>
        /// 被动技能
        /// </summary>
        public int PassiveSkill
        {
            get
            {
            	if(!mIsInit) Init();
                return m_PassiveSkill;
            }

            set
            {
                m_PassiveSkill = value;            
            }
        }

        //Tips
        private string m_Tips;
        /// <summary>
        /// Tips
        /// </summary>
        public string Tips
        {
            get
            {
            	if(!mIsInit) Init();
                return m_Tips;
            }

            set
            {
                m_Tips = value;            
            }
        }

        //出售价格
        private int m_SellPrice = new int();
        /// <summary>
        /// 出售价格
        /// </summary>
        public int SellPrice
        {
            get
            {
            	if(!mIsInit) Init();
                return m_SellPrice;
            }

            set
            {
                m_SellPrice = value;            
            }
        }

        //装备获取途径
        private int m_GetPathID = new int();
        /// <summary>
        /// 装备获取途径
        /// </summary>
        public int GetPathID
        {
            get
            {
            	if(!mIsInit) Init();
                return m_GetPathID;
            }

            set
            {
                m_GetPathID = value;            
            }
        }

        //是否有系统提示
        private int m_SystemRemind = new int();
        /// <summary>
        /// 是否有系统提示
        /// </summary>
        public int SystemRemind
        {
            get
            {
            	if(!mIsInit) Init();
                return m_SystemRemind;
            }

            set
            {
                m_SystemRemind = value;            
            }
        }

        //掉落模型
        private string m_DropModle;
        /// <summary>
        /// 掉落模型
        /// </summary>
        public string DropModle
        {
            get
            {
            	if(!mIsInit) Init();
                return m_DropModle;
            }

            set
            {
                m_DropModle = value;            
            }
        }

        /// <summary>
        /// Needs at least 24 columns; columns 1, 2, 19 and 23 are kept as strings and every other
        /// read column must parse as an int, else FormatException, while a short row throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so "5001\tSword\t..." gives ID
                // 5001 and leaves the rest for Init; a row without a tab makes Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager mode fills every field in one pass and ignores any column after 23.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//装备ID
                m_Name = dataArray[1];//Name
                m_Icon = dataArray[2];//图标
                m_ExpType = int.Parse(dataArray[3]);//消耗类型
                m_Exp = int.Parse(dataArray[4]);//制作消耗
                m_Quality = int.Parse(dataArray[5]);//装备品质
                m_Component = int.Parse(dataArray[6]);//装备位置
                m_Stage = int.Parse(dataArray[7]);//模建进阶等级
                // Pairs alternate ID then value: columns 8="3" and 9="150" give AttrIdList[0]=3
                // and AttrValueList[0]=150, columns 10 and 11 become index 1, and so on up to
                // index 4.
                m_AttrIdList.Add(int.Parse(dataArray[8]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[9]));//值
                m_AttrIdList.Add(int.Parse(dataArray[10]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[11]));//值
                m_AttrIdList.Add(int.Parse(dataArray[12]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[13]));//值
                m_AttrIdList.Add(int.Parse(dataArray[14]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[15]));//值
                m_AttrIdList.Add(int.Parse(dataArray[16]));//属性
                m_AttrValueList.Add(int.Parse(dataArray[17]));//值
                m_PassiveSkill = int.Parse(dataArray[18]);//被动技能
                m_Tips = dataArray[19];//Tips
                m_SellPrice = int.Parse(dataArray[20]);//出售价格
                m_GetPathID = int.Parse(dataArray[21]);//装备获取途径
                m_SystemRemind = int.Parse(dataArray[22]);//是否有系统提示
                m_DropModle = dataArray[23];//掉落模型
                
                // Marks the row as parsed so the getters skip Init, which would otherwise append
                // five more attribute pairs.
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
        /// <summary>
        /// False until all fields are filled, either by eager Load or by Init.
        /// </summary>
        private bool mIsInit = false;
        
        /// <summary>
        /// Uses the same column mapping as the eager branch of Load from column 1 on, since column
        /// 0 was already read into m_ID.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_Name = dataArray[1];//Name
            m_Icon = dataArray[2];//图标
            m_ExpType = int.Parse(dataArray[3]);//消耗类型
            m_Exp = int.Parse(dataArray[4]);//制作消耗
            m_Quality = int.Parse(dataArray[5]);//装备品质
            m_Component = int.Parse(dataArray[6]);//装备位置
            m_Stage = int.Parse(dataArray[7]);//模建进阶等级
            // Keeps the same ID/value order as Load, so list indices match whichever load mode was
            // used.
            m_AttrIdList.Add(int.Parse(dataArray[8]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[9]));//值
            m_AttrIdList.Add(int.Parse(dataArray[10]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[11]));//值
            m_AttrIdList.Add(int.Parse(dataArray[12]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[13]));//值
            m_AttrIdList.Add(int.Parse(dataArray[14]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[15]));//值
            m_AttrIdList.Add(int.Parse(dataArray[16]));//属性
            m_AttrValueList.Add(int.Parse(dataArray[17]));//值
            m_PassiveSkill = int.Parse(dataArray[18]);//被动技能
            m_Tips = dataArray[19];//Tips
            m_SellPrice = int.Parse(dataArray[20]);//出售价格
            m_GetPathID = int.Parse(dataArray[21]);//装备获取途径
            m_SystemRemind = int.Parse(dataArray[22]);//是否有系统提示
            m_DropModle = dataArray[23];//掉落模型
            
            mIsInit = true;
            // Releases the stored text once every field has been parsed.
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaEquipProvider : DataInstance<Tab_ShenWangZhanJiaEquip>
    {

    }

}
