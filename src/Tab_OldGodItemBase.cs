/*
 * Parses one tab-separated row of 25 columns into a Tab_OldGodItemBase record, with
 * Tab_OldGodItemBaseProvider declared as a DataInstance of that record type. Text columns (Name,
 * Icon, ItemDesc, DropModel) are stored as the raw cell text. Integer columns go through
 * Int32.Parse, and six attribute ID/value pairs fill two parallel lists. When
 * DataProvider.IsDelayLoad is true, Load keeps the row and parses only the ID; the first read of
 * any other property then calls Init to parse columns 1 to 24, sets mIsInit and drops the row
 * text. Without delayed loading, Load parses everything and sets mIsInit itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    ///    任务表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
    public class Tab_OldGodItemBase : IDataUnit
    {
        /// <summary>
        ///    ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_Id;
        /// <summary>
        /// Id reads m_Id without the mIsInit check, so a lookup by key leaves a delayed row
        /// unparsed.
        /// </summary>
        public int Id
        {
            get
            {
              return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        /// <summary>
        ///    名称
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_Name;
        /// <summary>
        /// Text columns are copied without trimming or parsing, so an empty cell yields an empty
        /// string and surrounding spaces are kept.
        /// </summary>
        public string Name
        {
            get
            {
                // The first checked read in delayed mode parses every remaining column, not just
                // Name, so the whole parsing cost falls on whichever property is read first.
                if(!mIsInit)
                   Init();
                return m_Name;
            }
            set
            {
                // Assigning before the first delayed read leaves mIsInit false; the next getter
                // call then runs Init, which replaces the assigned value with the cell text.
                m_Name = value;
            }
        }

        /// <summary>
        ///    图标
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_Icon;
        public string Icon
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_Icon;
            }
            set
            {
                m_Icon = value;
            }
        }

        /// <summary>
        ///    守护神ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_GodId;
        public int GodId
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_GodId;
            }
            set
            {
                m_GodId = value;
            }
        }

        /// <summary>
        ///    物件
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_Component;
        public int Component
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_Component;
            }
            set
            {
                m_Component = value;
            }
        }

        /// <summary>
        ///    品阶
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_Quality;
        public int Quality
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_Quality;
            }
            set
            {
                m_Quality = value;
            }
        }

        /// <summary>
        ///    星级
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_StarCount;
        public int StarCount
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_StarCount;
            }
            set
            {
                m_StarCount = value;
            }
        }

        /// <summary>
        ///    分解获得的晶钻数量
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_DecomposeCount;
        public int DecomposeCount
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_DecomposeCount;
            }
            set
            {
                m_DecomposeCount = value;
            }
        }

        /// <summary>
        ///    被动技能ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_PassiveSkillId;
        public int PassiveSkillId
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_PassiveSkillId;
            }
            set
            {
                m_PassiveSkillId = value;
            }
        }

        /// <summary>
        ///    基础属性值ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_BaseAttrIdList = new List<int>();
        /// <summary>
        /// Entry i here pairs with entry i of BaseAttrValueList. Odd columns 9 to 19 feed this list
        /// and even columns 10 to 20 feed the values, so columns 9 and 10 make entry 0 and columns
        /// 19 and 20 make entry 5.
        /// </summary>
        public List<int> BaseAttrIdList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_BaseAttrIdList;
            }
            // Replacing the list before the first delayed read does not stop Init, which then
            // appends six entries to the new list.
            set
            {
                m_BaseAttrIdList = value;
            }
        }

        /// <summary>
        ///    基础属性值
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_BaseAttrValueList = new List<int>();
        public List<int> BaseAttrValueList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_BaseAttrValueList;
            }
            set
            {
                m_BaseAttrValueList = value;
            }
        }

        /// <summary>
        ///    获得途径
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_GetPathID;
        /// <summary>
        /// Read from column 21, just after the last attribute pair, so adding or removing a pair
        /// column in the data shifts this and the three columns after it.
        /// </summary>
        public int GetPathID
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_GetPathID;
            }
            set
            {
                m_GetPathID = value;
            }
        }

        /// <summary>
        ///    道具描述
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_ItemDesc;
        public string ItemDesc
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_ItemDesc;
            }
            set
            {
                m_ItemDesc = value;
            }
        }

        /// <summary>
        ///    掉落模型
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_DropModel;
        public string DropModel
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_DropModel;
            }
            set
            {
                m_DropModel = value;
            }
        }

        /// <summary>
        ///    系统拾取
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_SystemRemind;
        public int SystemRemind
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_SystemRemind;
            }
            set
            {
                m_SystemRemind = value;
            }
        }

        /// <summary>
        ///    Load Data From Excel Row
        /// </summary>
        public void Load(string dataRow)
        {
            // DataProvider.IsDelayLoad is read on each call, so every row is handled by the flag's
            // value at the moment its Load runs.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting "42\t", IndexOf returns 2 and Substring(0, 2) gives "42". A
                // row without a tab makes IndexOf return -1, and Substring throws
                // ArgumentOutOfRangeException. An empty key cell makes Int32.Parse throw
                // FormatException.
                m_Id =  Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                // Only the ID is known at this point; mIsInit stays false so the checked getters
                // parse the rest on demand.
                return;
            }

            // At least 25 fields are needed; missing ones throw IndexOutOfRangeException and extra
            // ones are ignored. A tab inside a text cell such as the description splits it and
            // shifts every later column.
            string[] fieldArr = dataRow.Split(new char[]{'\t'});
            
            // ID
            int index = 0;
            m_Id = Int32.Parse(fieldArr[index]);
            

            // Name
            index = 1;
            // Only integer columns go through Int32.Parse, which accepts surrounding white space
            // but throws FormatException for an empty or non-numeric cell and OverflowException
            // for a number outside the int range.
            m_Name = fieldArr[index];
            

            // Icon
            index = 2;
            m_Icon = fieldArr[index];
            

            // GodId
            index = 3;
            m_GodId = Int32.Parse(fieldArr[index]);
            

            // Component
            index = 4;
            m_Component = Int32.Parse(fieldArr[index]);
            

            // Quality
            index = 5;
            m_Quality = Int32.Parse(fieldArr[index]);
            

            // StarCount
            index = 6;
            m_StarCount = Int32.Parse(fieldArr[index]);
            

            // DecomposeCount
            index = 7;
            m_DecomposeCount = Int32.Parse(fieldArr[index]);
            

            // PassiveSkillId
            index = 8;
            m_PassiveSkillId = Int32.Parse(fieldArr[index]);
            

            // BaseAttrIdList
            index = 9;
            // Appends rather than assigns, and the lists are never cleared, so six entries per
            // list holds only for one Load per instance.
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 10;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 11;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 12;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 13;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 14;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 15;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 16;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 17;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 18;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 19;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 20;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // GetPathID
            index = 21;
            m_GetPathID = Int32.Parse(fieldArr[index]);
            

            // ItemDesc
            index = 22;
            m_ItemDesc = fieldArr[index];
            

            // DropModel
            index = 23;
            m_DropModel = fieldArr[index];
            

            // SystemRemind
            index = 24;
            m_SystemRemind = Int32.Parse(fieldArr[index]);
            
            // With mIsInit set, the getters skip Init, which would otherwise split the empty
            // dataRow and fail.
            mIsInit = true;
        }

        /// <summary>
        ///    Get Primary Key
        /// </summary>
        public int GetId()
        {
            // Goes through Id, which has no mIsInit check, so it returns the key parsed from
            // column 0 without forcing the other columns.
            return this.Id;
        }
        
        /// <summary>
        /// Filled only between a delayed Load and the first Init; empty before Load, after a
        /// non-delayed Load and once Init has finished.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;       
        /// <summary>
        /// Repeats the non-delayed half of Load for columns 1 to 24 and relies on dataRow set by a
        /// delayed Load. Called before any Load, it splits an empty string into one field, and
        /// index 1 throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] fieldArr = dataRow.Split(new char[]{'\t'});

            // Name
            int index = 1;
            m_Name = fieldArr[index];
            

            // Icon
            index = 2;
            m_Icon = fieldArr[index];
            

            // GodId
            index = 3;
            m_GodId = Int32.Parse(fieldArr[index]);
            

            // Component
            index = 4;
            m_Component = Int32.Parse(fieldArr[index]);
            

            // Quality
            index = 5;
            m_Quality = Int32.Parse(fieldArr[index]);
            

            // StarCount
            index = 6;
            m_StarCount = Int32.Parse(fieldArr[index]);
            

            // DecomposeCount
            index = 7;
            m_DecomposeCount = Int32.Parse(fieldArr[index]);
            

            // PassiveSkillId
            index = 8;
            m_PassiveSkillId = Int32.Parse(fieldArr[index]);
            

            // BaseAttrIdList
            index = 9;
            // If a later cell fails to parse, mIsInit stays false and the entries already added
            // remain, so the next property read reruns Init and appends to them again.
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 10;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 11;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 12;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 13;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 14;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 15;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 16;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 17;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 18;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 19;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 20;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // GetPathID
            index = 21;
            m_GetPathID = Int32.Parse(fieldArr[index]);
            

            // ItemDesc
            index = 22;
            m_ItemDesc = fieldArr[index];
            

            // DropModel
            index = 23;
            m_DropModel = fieldArr[index];
            

            // SystemRemind
            index = 24;
            // Column 24 is the last read, so a delayed row needs all 25 fields only once Init
            // runs; the delayed Load itself needs just one tab.
            m_SystemRemind = Int32.Parse(fieldArr[index]);
            
            mIsInit = true;
            // Clearing runs after mIsInit is set, and nothing resets that flag, so the row text is
            // no longer needed.
            dataRow = String.Empty;
        }
    }
    
    /// <summary>
    ///    任务表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
	public class Tab_OldGodItemBaseProvider : DataInstance<Tab_OldGodItemBase>
	{
	}
}
