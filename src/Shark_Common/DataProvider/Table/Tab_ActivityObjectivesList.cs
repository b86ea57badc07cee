/*
 * Holds one row of a tab-separated table holding a name, a MaxObjectives number and 21 objective
 * ids in columns 3 to 23. Load either parses every column or, when DataProvider.IsDelayLoad is
 * set, stores the row and parses only ID. Init then fills the rest on the first read of Name,
 * MaxObjectives or ObjIDList. The provider is an empty subclass of DataInstance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityObjectivesList : IDataUnit
    {
        public int ID
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        public string Name
        {
            get { if(!mIsInit) Init();return m_Name;}
            set { m_Name = value;}
        }
        /// <summary>
        /// MaxObjectives is stored as read; nothing in this class limits ObjIDList to that many
        /// entries.
        /// </summary>
        public int MaxObjectives
        {
            get { if(!mIsInit) Init();return m_MaxObjectives;}
            set { m_MaxObjectives = value;}
        }
        public List<int> ObjIDList
        {
            // Returns the live list, not a copy, so callers that add or remove entries alter this
            // row.
            get { if(!mIsInit) Init();return m_ObjIDList;}
            set { m_ObjIDList = value;}
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arr = dataRow.Split('\t');
            m_ID = int.Parse(arr[0]);
            m_Name = arr[1];
            m_MaxObjectives = int.Parse(arr[2]);
            // Every one of columns 3 to 23 goes through int.Parse, so each must hold an integer;
            // an empty cell throws FormatException rather than being skipped, and the list ends up
            // with 21 entries.
            m_ObjIDList.Add(int.Parse(arr[3]));
            m_ObjIDList.Add(int.Parse(arr[4]));
            m_ObjIDList.Add(int.Parse(arr[5]));
            m_ObjIDList.Add(int.Parse(arr[6]));
            m_ObjIDList.Add(int.Parse(arr[7]));
            m_ObjIDList.Add(int.Parse(arr[8]));
            m_ObjIDList.Add(int.Parse(arr[9]));
            m_ObjIDList.Add(int.Parse(arr[10]));
            m_ObjIDList.Add(int.Parse(arr[11]));
            m_ObjIDList.Add(int.Parse(arr[12]));
            m_ObjIDList.Add(int.Parse(arr[13]));
            m_ObjIDList.Add(int.Parse(arr[14]));
            m_ObjIDList.Add(int.Parse(arr[15]));
            m_ObjIDList.Add(int.Parse(arr[16]));
            m_ObjIDList.Add(int.Parse(arr[17]));
            m_ObjIDList.Add(int.Parse(arr[18]));
            m_ObjIDList.Add(int.Parse(arr[19]));
            m_ObjIDList.Add(int.Parse(arr[20]));
            m_ObjIDList.Add(int.Parse(arr[21]));
            m_ObjIDList.Add(int.Parse(arr[22]));
            m_ObjIDList.Add(int.Parse(arr[23]));
            mIsInit = true;
            }
        }

         public int GetId()
         {
             return ID;
         }
    
        private void Init()
        {
            // This is the only parse in deferred mode; the stored row needs 24 columns, indexes 0
            // to 23.
            string[] arr = dataRow.Split('\t');            
            m_Name = arr[1];
            m_MaxObjectives = int.Parse(arr[2]);
            m_ObjIDList.Add(int.Parse(arr[3]));
            m_ObjIDList.Add(int.Parse(arr[4]));
            m_ObjIDList.Add(int.Parse(arr[5]));
            m_ObjIDList.Add(int.Parse(arr[6]));
            m_ObjIDList.Add(int.Parse(arr[7]));
            m_ObjIDList.Add(int.Parse(arr[8]));
            m_ObjIDList.Add(int.Parse(arr[9]));
            m_ObjIDList.Add(int.Parse(arr[10]));
            m_ObjIDList.Add(int.Parse(arr[11]));
            m_ObjIDList.Add(int.Parse(arr[12]));
            m_ObjIDList.Add(int.Parse(arr[13]));
            m_ObjIDList.Add(int.Parse(arr[14]));
            m_ObjIDList.Add(int.Parse(arr[15]));
            m_ObjIDList.Add(int.Parse(arr[16]));
            m_ObjIDList.Add(int.Parse(arr[17]));
            m_ObjIDList.Add(int.Parse(arr[18]));
            m_ObjIDList.Add(int.Parse(arr[19]));
            m_ObjIDList.Add(int.Parse(arr[20]));
            m_ObjIDList.Add(int.Parse(arr[21]));
            m_ObjIDList.Add(int.Parse(arr[22]));
            m_ObjIDList.Add(int.Parse(arr[23]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private string m_Name;
        private int m_MaxObjectives;
        /// <summary>
        /// Initialized at declaration so the Add calls in Load and Init have a list to append to.
        /// </summary>
        private List<int> m_ObjIDList = new List<int>();    
    }
    
    public class Tab_ActivityObjectivesListProvider : DataInstance<Tab_ActivityObjectivesList>
    {
    }
}
