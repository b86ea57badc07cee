/*
 * Holds one row of a seven-column tab-separated table with a point value, an icon string, a reward
 * id and count, and a level range. Load parses all columns immediately unless
 * DataProvider.IsDelayLoad is set. In that case only ID is parsed, and Init fills the rest on the
 * first read of any other property.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityPoint : IDataUnit
    {
        public int ID
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        public int RewardPoint
        {
            get { if(!mIsInit) Init();return m_RewardPoint;}
            set { m_RewardPoint = value;}
        }
        public string Icon
        {
            // Icon is kept as the raw text of column 2, so it may be empty; the other lazy
            // properties are integers and throw on an empty cell.
            get { if(!mIsInit) Init();return m_Icon;}
            set { m_Icon = value;}
        }
        public int RewardID
        {
            get { if(!mIsInit) Init();return m_RewardID;}
            set { m_RewardID = value;}
        }
        public int RewardCount
        {
            get { if(!mIsInit) Init();return m_RewardCount;}
            set { m_RewardCount = value;}
        }
        public int MinLevel
        {
            get { if(!mIsInit) Init();return m_MinLevel;}
            set { m_MinLevel = value;}
        }
        public int MaxLevel
        {
            get { if(!mIsInit) Init();return m_MaxLevel;}
            set { m_MaxLevel = value;}
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Requires a tab in the row; the text before it becomes ID, and the whole row is
                // kept for Init.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arr = dataRow.Split('\t');
            m_ID = int.Parse(arr[0]);
            m_RewardPoint = int.Parse(arr[1]);
            m_Icon = arr[2];
            m_RewardID = int.Parse(arr[3]);
            m_RewardCount = int.Parse(arr[4]);
            m_MinLevel = int.Parse(arr[5]);
            m_MaxLevel = int.Parse(arr[6]);
            mIsInit = true;
            }
        }

         public int GetId()
         {
             return ID;
         }
    
        private void Init()
        {
            string[] arr = dataRow.Split('\t');            
            m_RewardPoint = int.Parse(arr[1]);
            m_Icon = arr[2];
            m_RewardID = int.Parse(arr[3]);
            m_RewardCount = int.Parse(arr[4]);
            m_MinLevel = int.Parse(arr[5]);
            m_MaxLevel = int.Parse(arr[6]);
            // Once mIsInit is true the getters skip Init, so the cleared dataRow is never split
            // again.
            mIsInit = true;
            dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private int m_RewardPoint;
        private string m_Icon;
        private int m_RewardID;
        private int m_RewardCount;
        private int m_MinLevel;
        private int m_MaxLevel;    
    }
    
    public class Tab_ActivityPointProvider : DataInstance<Tab_ActivityPoint>
    {
    }
}
