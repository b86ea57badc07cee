/*
 * Parses one tab-separated row of 7 columns into a Tab_OldGodSuitBase record: an ID, Name,
 * TagName, GodId and three SuitIDList entries. Tab_OldGodSuitBaseProvider is declared as a
 * DataInstance of that record type. Under DataProvider.IsDelayLoad, Load stores the row and parses
 * only the ID, and the first read of another property runs Init to parse columns 1 to 6.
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
    public class Tab_OldGodSuitBase : IDataUnit
    {
        /// <summary>
        ///    ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_ID;
        /// <summary>
        /// No mIsInit check here, so lookups by ID leave a delayed row unparsed.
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
        ///    套装名称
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
        ///    物件名字列表
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private string m_TagName;
        /// <summary>
        /// TagName is kept as one raw string; nothing here splits it further.
        /// </summary>
        public string TagName
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_TagName;
            }
            set
            {
                m_TagName = value;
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
        ///    成套属性ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_SuitIDList = new List<int>();
        /// <summary>
        /// Filled from columns 4, 5 and 6 in that order, so entry 0 is column 4; each successful
        /// parse adds exactly three entries, zeros included.
        /// </summary>
        public List<int> SuitIDList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_SuitIDList;
            }
            set
            {
                m_SuitIDList = value;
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
                // For "15\t..." IndexOf gives 2 and the ID is 15; a row with no tab makes
                // Substring throw ArgumentOutOfRangeException.
                m_ID =  Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Seven fields are required; a shorter row throws IndexOutOfRangeException and extra
            // fields are ignored.
            string[] fieldArr = dataRow.Split(new char[]{'\t'});
            
            // ID
            int index = 0;
            m_ID = Int32.Parse(fieldArr[index]);
            

            // Name
            index = 1;
            m_Name = fieldArr[index];
            

            // TagName
            index = 2;
            m_TagName = fieldArr[index];
            

            // GodId
            index = 3;
            m_GodId = Int32.Parse(fieldArr[index]);
            

            // SuitIDList
            index = 4;
            // Appended to a list built with the instance and never cleared, so a second
            // non-delayed Load leaves six entries.
            m_SuitIDList.Add(Int32.Parse(fieldArr[index]));
            

            // SuitIDList
            index = 5;
            m_SuitIDList.Add(Int32.Parse(fieldArr[index]));
            

            // SuitIDList
            index = 6;
            m_SuitIDList.Add(Int32.Parse(fieldArr[index]));
            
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
        /// Needs dataRow from a delayed Load; with the empty default, index 1 is out of range and
        /// the read throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] fieldArr = dataRow.Split(new char[]{'\t'});

            // Name
            int index = 1;
            m_Name = fieldArr[index];
            

            // TagName
            index = 2;
            m_TagName = fieldArr[index];
            

            // GodId
            index = 3;
            m_GodId = Int32.Parse(fieldArr[index]);
            

            // SuitIDList
            index = 4;
            // A parse failure at column 5 or 6 leaves earlier entries in place with mIsInit false,
            // so the next read appends them again.
            m_SuitIDList.Add(Int32.Parse(fieldArr[index]));
            

            // SuitIDList
            index = 5;
            m_SuitIDList.Add(Int32.Parse(fieldArr[index]));
            

            // SuitIDList
            index = 6;
            m_SuitIDList.Add(Int32.Parse(fieldArr[index]));
            
            mIsInit = true;
            // mIsInit is never reset, so the row text is released once Init has succeeded.
            dataRow = String.Empty;
        }
    }
    
    /// <summary>
    ///    任务表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
	public class Tab_OldGodSuitBaseProvider : DataInstance<Tab_OldGodSuitBase>
	{
	}
}
