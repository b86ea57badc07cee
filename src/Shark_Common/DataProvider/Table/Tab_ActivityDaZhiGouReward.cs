/*
 * Holds one row of a fifteen-column tab-separated reward table whose middle ten columns are five
 * item and count pairs. Load either parses everything immediately or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only Id. The first read of another
 * property then runs Init. The key property here is Id, and GetId returns it without forcing a
 * parse.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityDaZhiGouReward : IDataUnit
    {
        public int Id
        {
            get { return m_Id;}
            set { m_Id = value;}
        }
        public int TriggerId
        {
            get { if(!mIsInit) Init();return m_TriggerId;}
            set { m_TriggerId = value;}
        }
        public int MDIndex
        {
            get { if(!mIsInit) Init();return m_MDIndex;}
            set { m_MDIndex = value;}
        }
        public int ShowId
        {
            get { if(!mIsInit) Init();return m_ShowId;}
            set { m_ShowId = value;}
        }
        public List<int> ItemIdList
        {
            // Returns the list instance itself, so a caller that edits it changes this row's data.
            get { if(!mIsInit) Init();return m_ItemIdList;}
            set { m_ItemIdList = value;}
        }
        public List<int> ItemCountList
        {
            get { if(!mIsInit) Init();return m_ItemCountList;}
            set { m_ItemCountList = value;}
        }
        public int DailyDropID
        {
            get { if(!mIsInit) Init();return m_DailyDropID;}
            set { m_DailyDropID = value;}
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arr = dataRow.Split('\t');
            m_Id = int.Parse(arr[0]);
            m_TriggerId = int.Parse(arr[1]);
            m_MDIndex = int.Parse(arr[2]);
            m_ShowId = int.Parse(arr[3]);
            // Columns 4 to 13 alternate item id and count, so position i in ItemIdList pairs with
            // position i in ItemCountList; columns 4 and 5 become entry 0 of each, columns 12 and
            // 13 entry 4.
            m_ItemIdList.Add(int.Parse(arr[4]));
            m_ItemCountList.Add(int.Parse(arr[5]));
            m_ItemIdList.Add(int.Parse(arr[6]));
            m_ItemCountList.Add(int.Parse(arr[7]));
            m_ItemIdList.Add(int.Parse(arr[8]));
            m_ItemCountList.Add(int.Parse(arr[9]));
            m_ItemIdList.Add(int.Parse(arr[10]));
            m_ItemCountList.Add(int.Parse(arr[11]));
            m_ItemIdList.Add(int.Parse(arr[12]));
            m_ItemCountList.Add(int.Parse(arr[13]));
            // DailyDropID is the last column, index 14, so a row needs at least 15 columns.
            m_DailyDropID = int.Parse(arr[14]);
            mIsInit = true;
            }
        }

         public int GetId()
         {
             return Id;
         }
    
        private void Init()
        {
            string[] arr = dataRow.Split('\t');            
            m_TriggerId = int.Parse(arr[1]);
            m_MDIndex = int.Parse(arr[2]);
            m_ShowId = int.Parse(arr[3]);
            // Entries are appended to the lists created at declaration, giving five entries in
            // each after one parse.
            m_ItemIdList.Add(int.Parse(arr[4]));
            m_ItemCountList.Add(int.Parse(arr[5]));
            m_ItemIdList.Add(int.Parse(arr[6]));
            m_ItemCountList.Add(int.Parse(arr[7]));
            m_ItemIdList.Add(int.Parse(arr[8]));
            m_ItemCountList.Add(int.Parse(arr[9]));
            m_ItemIdList.Add(int.Parse(arr[10]));
            m_ItemCountList.Add(int.Parse(arr[11]));
            m_ItemIdList.Add(int.Parse(arr[12]));
            m_ItemCountList.Add(int.Parse(arr[13]));
            m_DailyDropID = int.Parse(arr[14]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private int m_TriggerId;
        private int m_MDIndex;
        private int m_ShowId;
        /// <summary>
        /// Created empty up front so both Load and Init can append without a null check.
        /// </summary>
        private List<int> m_ItemIdList = new List<int>();
        private List<int> m_ItemCountList = new List<int>();
        private int m_DailyDropID;    
    }
    
    public class Tab_ActivityDaZhiGouRewardProvider : DataInstance<Tab_ActivityDaZhiGouReward>
    {
    }
}
