/*
 * Parses one tab-separated row of 15 columns into a Tab_OldGodSuitAttr record: an ID, two text
 * columns (StepName and Name) and six attribute ID/value pairs. Tab_OldGodSuitAttrProvider is
 * declared as a DataInstance of that record type. When DataProvider.IsDelayLoad is true, Load
 * stores the row and parses only the ID; the first read of any other property runs Init, which
 * parses columns 1 to 14, sets mIsInit and empties the stored row. Otherwise Load parses all
 * columns itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    ///    成套属性表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
    public class Tab_OldGodSuitAttr : IDataUnit
    {
        /// <summary>
        ///    ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_ID;
        /// <summary>
        /// The ID getter alone skips the mIsInit check, so reading it leaves a delayed row
        /// unparsed.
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
        ///    提升阶段名称
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_StepName;
        /// <summary>
        /// StepName and Name are cell text copied without trimming; an empty cell gives an empty
        /// string.
        /// </summary>
        public string StepName
        {
            get
            {
                // The first checked read in delayed mode fills every field, not just this one.
                if(!mIsInit)
                   Init();
                return m_StepName;
            }
            set
            {
                m_StepName = value;
            }
        }

        /// <summary>
        ///    成套属性名称
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_Name;
        public string Name
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        ///    激活属性ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        /// <summary>
        /// Odd columns 3 to 13 feed this list and even columns 4 to 14 feed AttrValueList, so
        /// columns 3 and 4 make entry 0 and columns 13 and 14 make entry 5; index i in one list
        /// matches index i in the other.
        /// </summary>
        public List<int> AttrIdList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_AttrIdList;
            }
            // Assigning a list before the first delayed read leaves mIsInit false, so Init still
            // runs later and appends into whatever list is in place then.
            set
            {
                m_AttrIdList = value;
            }
        }

        /// <summary>
        ///    基础属性值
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
        ///    Load Data From Excel Row
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting "8\t", IndexOf gives 1 and Substring(0, 1) is "8"; a row
                // without a tab throws ArgumentOutOfRangeException here.
                m_ID =  Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Fifteen fields are required; fewer throw IndexOutOfRangeException, more are ignored,
            // and a tab inside a name would shift every later column.
            string[] fieldArr = dataRow.Split(new char[]{'\t'});
            
            // ID
            int index = 0;
            m_ID = Int32.Parse(fieldArr[index]);
            

            // StepName
            index = 1;
            m_StepName = fieldArr[index];
            

            // Name
            index = 2;
            m_Name = fieldArr[index];
            

            // AttrIdList
            index = 3;
            // Lists are appended to and never cleared, so one Load per instance gives six entries
            // each.
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 4;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 5;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 6;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 7;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 8;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 9;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 10;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 11;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 12;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 13;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 14;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            
            // Prevents the getters from calling Init on the empty dataRow left by a non-delayed
            // Load.
            mIsInit = true;
        }

        /// <summary>
        ///    Get Primary Key
        /// </summary>
        public int GetId()
        {
            return this.ID;
        }
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;       
        /// <summary>
        /// Relies on a prior delayed Load having stored dataRow; before that, dataRow is empty and
        /// reading index 1 throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] fieldArr = dataRow.Split(new char[]{'\t'});

            // StepName
            int index = 1;
            m_StepName = fieldArr[index];
            

            // Name
            index = 2;
            m_Name = fieldArr[index];
            

            // AttrIdList
            index = 3;
            // If a later column fails Int32.Parse, mIsInit stays false and the entries added so
            // far remain, so the next read reruns Init and appends again.
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 4;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 5;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 6;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 7;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 8;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 9;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 10;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 11;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 12;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrIdList
            index = 13;
            m_AttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // AttrValueList
            index = 14;
            m_AttrValueList.Add(Int32.Parse(fieldArr[index]));
            
            mIsInit = true;
            // Released only after mIsInit is set, which nothing resets, so Init will not need it
            // again.
            dataRow = String.Empty;
        }
    }
    
    /// <summary>
    ///    成套属性表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
	public class Tab_OldGodSuitAttrProvider : DataInstance<Tab_OldGodSuitAttr>
	{
	}
}
