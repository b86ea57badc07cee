/*
 * Holds one row of a nine-column tab-separated mission table as typed properties. When
 * DataProvider.IsDelayLoad is set at Load time, only the ID is parsed and the row is kept until
 * some other property is read, at which point Init parses the rest; otherwise Load parses every
 * column at once. The provider class relies entirely on DataInstance for storage.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityChickenMission : IDataUnit
    {
        public int ID
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        public string TaskName
        {
            // TaskName is taken from column 1 as-is, so an empty column yields an empty string
            // rather than an error, unlike the int columns.
            get { if(!mIsInit) Init();return m_TaskName;}
            set { m_TaskName = value;}
        }
        public int MissionType
        {
            get { if(!mIsInit) Init();return m_MissionType;}
            set { m_MissionType = value;}
        }
        public int Score
        {
            get { if(!mIsInit) Init();return m_Score;}
            set { m_Score = value;}
        }
        public int limitTimes
        {
            get { if(!mIsInit) Init();return m_limitTimes;}
            set { m_limitTimes = value;}
        }
        public int DicId
        {
            get { if(!mIsInit) Init();return m_DicId;}
            set { m_DicId = value;}
        }
        public int MissionLevel
        {
            get { if(!mIsInit) Init();return m_MissionLevel;}
            set { m_MissionLevel = value;}
        }
        public int ItemId
        {
            get { if(!mIsInit) Init();return m_ItemId;}
            set { m_ItemId = value;}
        }
        public int ItemNum
        {
            get { if(!mIsInit) Init();return m_ItemNum;}
            set { m_ItemNum = value;}
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the ID from the characters before the first tab; with no tab, IndexOf
                // gives -1 and Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Column order is fixed: 0 is ID, 1 is TaskName, then MissionType through ItemNum
                // in columns 2 to 8; fewer than nine columns throws.
                string[] arr = dataRow.Split('\t');
            m_ID = int.Parse(arr[0]);
            m_TaskName = arr[1];
            m_MissionType = int.Parse(arr[2]);
            m_Score = int.Parse(arr[3]);
            m_limitTimes = int.Parse(arr[4]);
            m_DicId = int.Parse(arr[5]);
            m_MissionLevel = int.Parse(arr[6]);
            m_ItemId = int.Parse(arr[7]);
            m_ItemNum = int.Parse(arr[8]);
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
            m_TaskName = arr[1];
            m_MissionType = int.Parse(arr[2]);
            m_Score = int.Parse(arr[3]);
            m_limitTimes = int.Parse(arr[4]);
            m_DicId = int.Parse(arr[5]);
            m_MissionLevel = int.Parse(arr[6]);
            m_ItemId = int.Parse(arr[7]);
            m_ItemNum = int.Parse(arr[8]);
            mIsInit = true;
            // Dropping the raw row after parsing means Init cannot be rerun; mIsInit ensures the
            // getters won't try.
            dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private string m_TaskName;
        private int m_MissionType;
        private int m_Score;
        private int m_limitTimes;
        private int m_DicId;
        private int m_MissionLevel;
        private int m_ItemId;
        private int m_ItemNum;    
    }
    
    public class Tab_ActivityChickenMissionProvider : DataInstance<Tab_ActivityChickenMission>
    {
    }
}
