/*
 * Parses one tab-separated row of 30 columns into a Tab_OldGodUnitBase record, with
 * Tab_OldGodUnitBaseProvider declared as a DataInstance of that record type. Columns 1 to 4 are
 * stored as raw text and columns 5 to 11 as single ints. Columns 12 to 29 fill two groups of
 * parallel lists: four attribute ID/value pairs and five passive count/ID pairs. When
 * DataProvider.IsDelayLoad is true, Load keeps the row and parses only the ID, and the first read
 * of any other property calls Init to parse the rest and drop the row. Otherwise Load does all the
 * parsing and sets mIsInit itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    ///    守护神基础属性表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
    public class Tab_OldGodUnitBase : IDataUnit
    {
        /// <summary>
        ///    守护神ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_ID;
        /// <summary>
        /// Only this getter omits the mIsInit check, so code that reads ID or GetId never pays for
        /// parsing the other 29 columns.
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

        /// <summary>
        ///    守护神名称
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_Name;
        /// <summary>
        /// Name and the three icon columns are the cell text without trimming or parsing; an empty
        /// cell gives an empty string.
        /// </summary>
        public string Name
        {
            get
            {
                // Whichever checked property is read first in delayed mode triggers parsing of
                // every column from 1 to 29, not only its own.
                if(!mIsInit)
                   Init();
                return m_Name;
            }
            set
            {
                // A value set before that first read is overwritten, since mIsInit is still false
                // and the next getter runs Init.
                m_Name = value;
            }
        }

        /// <summary>
        ///    头像
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_NameIcon;
        public string NameIcon
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_NameIcon;
            }
            set
            {
                m_NameIcon = value;
            }
        }

        /// <summary>
        ///    人物图标
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_UnitIcon;
        public string UnitIcon
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_UnitIcon;
            }
            set
            {
                m_UnitIcon = value;
            }
        }

        /// <summary>
        ///    方形客户端人物图标
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_SquareUnitIcon;
        public string SquareUnitIcon
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_SquareUnitIcon;
            }
            set
            {
                m_SquareUnitIcon = value;
            }
        }

        /// <summary>
        ///    对应具体形象的假对象ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_FakeObjId;
        /// <summary>
        /// Parsed from column 5, the first integer column; columns 1 to 4 are text, so text landing
        /// here makes Int32.Parse throw FormatException.
        /// </summary>
        public int FakeObjId
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_FakeObjId;
            }
            set
            {
                m_FakeObjId = value;
            }
        }

        /// <summary>
        ///    功能开放假对象ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_FuncOpenFakeObjId;
        public int FuncOpenFakeObjId
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_FuncOpenFakeObjId;
            }
            set
            {
                m_FuncOpenFakeObjId = value;
            }
        }

        /// <summary>
        ///    专属技能ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_CharSoulId;
        public int CharSoulId
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_CharSoulId;
            }
            set
            {
                m_CharSoulId = value;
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
        ///    解锁类型
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_UnLockType;
        public int UnLockType
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_UnLockType;
            }
            set
            {
                m_UnLockType = value;
            }
        }

        /// <summary>
        ///    需求道具类型
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_UnLockItemId;
        public int UnLockItemId
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_UnLockItemId;
            }
            set
            {
                m_UnLockItemId = value;
            }
        }

        /// <summary>
        ///    需求道具数量
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_UnLockItemCount;
        /// <summary>
        /// Column 11, the last single-value column; the list groups begin right after it.
        /// </summary>
        public int UnLockItemCount
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_UnLockItemCount;
            }
            set
            {
                m_UnLockItemCount = value;
            }
        }

        /// <summary>
        ///    附加属性ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        /// <summary>
        /// Four entries, from even columns 12, 14, 16 and 18. AttrValueList takes odd columns 13 to
        /// 19, so columns 12 and 13 form entry 0 and columns 18 and 19 form entry 3.
        /// </summary>
        public List<int> AttrIdList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_AttrIdList;
            }
            set
            {
                m_AttrIdList = value;
            }
        }

        /// <summary>
        ///    属性值
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_AttrValueList;
            }
            set
            {
                m_AttrValueList = value;
            }
        }

        /// <summary>
        ///    套装技能展示数量
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_PassiveCountList = new List<int>();
        /// <summary>
        /// Five entries from even columns 20 to 28, paired by index with PassiveIdList from odd
        /// columns 21 to 29: columns 20 and 21 are entry 0, and columns 28 and 29 are entry 4.
        /// Unlike the attribute pairs, the count comes before the ID.
        /// </summary>
        public List<int> PassiveCountList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_PassiveCountList;
            }
            set
            {
                // Replacing a list before the first delayed read still lets Init append its
                // entries into the replacement.
                m_PassiveCountList = value;
            }
        }

        /// <summary>
        ///    套装技能ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_PassiveIdList = new List<int>();
        public List<int> PassiveIdList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_PassiveIdList;
            }
            set
            {
                m_PassiveIdList = value;
            }
        }

        /// <summary>
        ///    Load Data From Excel Row
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read on each call, so the parsing schedule follows its value at the
            // moment Load runs.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "2001\t..." IndexOf gives 4 and Substring(0, 4) is "2001". With no tab,
                // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException before m_ID
                // is set.
                m_ID =  Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                // mIsInit stays false, so the stored row is parsed later by the first checked
                // getter.
                return;
            }

            // Thirty fields are required; fewer throw IndexOutOfRangeException at the first
            // missing index and extra ones are ignored. A tab inside a name or icon cell shifts
            // all later columns.
            string[] fieldArr = dataRow.Split(new char[]{'\t'});
            
            // ID
            int index = 0;
            m_ID = Int32.Parse(fieldArr[index]);
            

            // Name
            index = 1;
            m_Name = fieldArr[index];
            

            // NameIcon
            index = 2;
            m_NameIcon = fieldArr[index];
            

            // UnitIcon
            index = 3;
            m_UnitIcon = fieldArr[index];
            

            // SquareUnitIcon
            index = 4;
            m_SquareUnitIcon = fieldArr[index];
            

            // FakeObjId
            index = 5;
            // Int32.Parse throws FormatException for an empty or non-numeric cell and
            // OverflowException outside the int range, stopping Load with the fields parsed so far
            // already set.
            m_FakeObjId = Int32.Parse(fieldArr[index]);
            

            // FuncOpenFakeObjId
            index = 6;
            m_FuncOpenFakeObjId = Int32.Parse(fieldArr[index]);
            

            // CharSoulId
            index = 7;
            m_CharSoulId = Int32.Parse(fieldArr[index]);
            

            // Quality
            index = 8;
            m_Quality = Int32.Parse(fieldArr[index]);
            

            // UnLockType
            index = 9;
            m_UnLockType = Int32.Parse(fieldArr[index]);
            

            // UnLockItemId
            index = 10;
            m_UnLockItemId = Int32.Parse(fieldArr[index]);
            

            // UnLockItemCount
            index = 11;
            m_UnLockItemCount = Int32.Parse(fieldArr[index]);
            

            // AttrIdList
            index = 12;
            // The lists are appended to and never cleared, so four attribute and five passive
            // entries per list hold for one Load per instance.
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 13;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 14;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 15;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 16;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 17;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 18;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 19;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 20;
            // Switches from the attribute group to the passive group; from here even columns go to
            // counts and odd columns to IDs.
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 21;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 22;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 23;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 24;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 25;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 26;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 27;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 28;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 29;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            
            // Setting mIsInit keeps the getters off Init, whose split of the empty dataRow would
            // fail at index 1.
            mIsInit = true;
        }

        /// <summary>
        ///    Get Primary Key
        /// </summary>
        public int GetId()
        {
            // Reads through ID, so it returns the column 0 key without touching the rest of the
            // row.
            return this.ID;
        }
        
        /// <summary>
        /// Non-empty only between a delayed Load and a successful Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;       
        /// <summary>
        /// Starts at column 1 since the delayed Load already parsed the ID. Called before any Load,
        /// it splits the empty dataRow into one field and throws IndexOutOfRangeException at index
        /// 1.
        /// </summary>
        private void Init()
        {
            string[] fieldArr = dataRow.Split(new char[]{'\t'});

            // Name
            int index = 1;
            m_Name = fieldArr[index];
            

            // NameIcon
            index = 2;
            m_NameIcon = fieldArr[index];
            

            // UnitIcon
            index = 3;
            m_UnitIcon = fieldArr[index];
            

            // SquareUnitIcon
            index = 4;
            m_SquareUnitIcon = fieldArr[index];
            

            // FakeObjId
            index = 5;
            m_FakeObjId = Int32.Parse(fieldArr[index]);
            

            // FuncOpenFakeObjId
            index = 6;
            m_FuncOpenFakeObjId = Int32.Parse(fieldArr[index]);
            

            // CharSoulId
            index = 7;
            m_CharSoulId = Int32.Parse(fieldArr[index]);
            

            // Quality
            index = 8;
            m_Quality = Int32.Parse(fieldArr[index]);
            

            // UnLockType
            index = 9;
            m_UnLockType = Int32.Parse(fieldArr[index]);
            

            // UnLockItemId
            index = 10;
            m_UnLockItemId = Int32.Parse(fieldArr[index]);
            

            // UnLockItemCount
            index = 11;
            m_UnLockItemCount = Int32.Parse(fieldArr[index]);
            

            // AttrIdList
            index = 12;
            // If any later cell fails to parse, mIsInit stays false and the list entries already
            // added remain, so the next checked read reruns Init and appends them again.
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 13;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 14;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 15;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 16;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 17;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 18;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 19;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 20;
            // Same column split as in Load: even columns 20 to 28 go to counts and odd columns 21
            // to 29 go to passive IDs.
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 21;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 22;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 23;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 24;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 25;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 26;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 27;
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveCountList
            index = 28;
            m_PassiveCountList.Add(Int32.Parse(fieldArr[index]));
            

            // PassiveIdList
            index = 29;
            // Column 29 is the last read, so a delayed row must have all 30 fields only when Init
            // runs; the delayed Load needs just one tab.
            m_PassiveIdList.Add(Int32.Parse(fieldArr[index]));
            
            mIsInit = true;
            // mIsInit is never reset, so once Init succeeds the stored row is released.
            dataRow = String.Empty;
        }
    }
    
    /// <summary>
    ///    守护神基础属性表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
	public class Tab_OldGodUnitBaseProvider : DataInstance<Tab_OldGodUnitBase>
	{
	}
}
