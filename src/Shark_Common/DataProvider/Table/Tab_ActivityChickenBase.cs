/*
 * Holds one row of a tab-separated activity table as typed properties, parsed either eagerly or
 * lazily depending on DataProvider.IsDelayLoad at the moment Load runs. In deferred mode Load
 * keeps the raw row and parses only the leading ID. The first read of any other property then
 * calls Init, which splits the stored row, fills every remaining field, marks the row initialized
 * and drops the string. ID and GetId never trigger parsing, so rows can be keyed cheaply. The
 * provider type adds nothing beyond DataInstance.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityChickenBase : IDataUnit
    {
        public int ID
        {
            // Reads the field directly with no Init check, because both branches of Load set m_ID
            // before any other access.
            get { return m_ID;}
            set { m_ID = value;}
        }
        public string Name
        {
            // Each lazy getter parses the whole row on its first call, so the cost of Init falls
            // on whichever property is read first; later reads just return fields.
            get { if(!mIsInit) Init();return m_Name;}
            // Setters leave mIsInit alone, so under deferred loading a value set before the first
            // lazy read is replaced when Init parses the row.
            set { m_Name = value;}
        }
        public int LevelLimit
        {
            get { if(!mIsInit) Init();return m_LevelLimit;}
            set { m_LevelLimit = value;}
        }
        public int CopySceneID
        {
            get { if(!mIsInit) Init();return m_CopySceneID;}
            set { m_CopySceneID = value;}
        }
        public int ActivityDesc
        {
            get { if(!mIsInit) Init();return m_ActivityDesc;}
            set { m_ActivityDesc = value;}
        }
        public int ActivityId
        {
            get { if(!mIsInit) Init();return m_ActivityId;}
            set { m_ActivityId = value;}
        }
        public int JoinCount
        {
            get { if(!mIsInit) Init();return m_JoinCount;}
            set { m_JoinCount = value;}
        }
        public int OpenType
        {
            get { if(!mIsInit) Init();return m_OpenType;}
            set { m_OpenType = value;}
        }
        public int OpenTime
        {
            get { if(!mIsInit) Init();return m_OpenTime;}
            set { m_OpenTime = value;}
        }
        public int EndTime
        {
            get { if(!mIsInit) Init();return m_EndTime;}
            set { m_EndTime = value;}
        }
        public int ChickenNum
        {
            get { if(!mIsInit) Init();return m_ChickenNum;}
            set { m_ChickenNum = value;}
        }
        public int EagleNum
        {
            get { if(!mIsInit) Init();return m_EagleNum;}
            set { m_EagleNum = value;}
        }
        public int VictoryMail
        {
            get { if(!mIsInit) Init();return m_VictoryMail;}
            set { m_VictoryMail = value;}
        }
        public int FailMail
        {
            get { if(!mIsInit) Init();return m_FailMail;}
            set { m_FailMail = value;}
        }
        public int DurationTime
        {
            get { if(!mIsInit) Init();return m_DurationTime;}
            set { m_DurationTime = value;}
        }
    
        /// <summary>
        /// Expects at least 15 tab-separated columns; a short row throws IndexOutOfRangeException
        /// and a bad number column throws from int.Parse, either here (eager) or on the first
        /// property read (deferred).
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as the key: for a row starting 42 then a
                // tab, IndexOf returns 2 and Substring gives "42"; a row with no tab makes IndexOf
                // return -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arr = dataRow.Split('\t');
            m_ID = int.Parse(arr[0]);
            m_Name = arr[1];
            m_LevelLimit = int.Parse(arr[2]);
            m_CopySceneID = int.Parse(arr[3]);
            m_ActivityDesc = int.Parse(arr[4]);
            m_ActivityId = int.Parse(arr[5]);
            m_JoinCount = int.Parse(arr[6]);
            m_OpenType = int.Parse(arr[7]);
            m_OpenTime = int.Parse(arr[8]);
            m_EndTime = int.Parse(arr[9]);
            m_ChickenNum = int.Parse(arr[10]);
            m_EagleNum = int.Parse(arr[11]);
            m_VictoryMail = int.Parse(arr[12]);
            m_FailMail = int.Parse(arr[13]);
            m_DurationTime = int.Parse(arr[14]);
            mIsInit = true;
            }
        }

         public int GetId()
         {
             return ID;
         }
    
        private void Init()
        {
            // Column 0 is skipped because Load already stored it as the ID.
            string[] arr = dataRow.Split('\t');            
            m_Name = arr[1];
            m_LevelLimit = int.Parse(arr[2]);
            m_CopySceneID = int.Parse(arr[3]);
            m_ActivityDesc = int.Parse(arr[4]);
            m_ActivityId = int.Parse(arr[5]);
            m_JoinCount = int.Parse(arr[6]);
            m_OpenType = int.Parse(arr[7]);
            m_OpenTime = int.Parse(arr[8]);
            m_EndTime = int.Parse(arr[9]);
            m_ChickenNum = int.Parse(arr[10]);
            m_EagleNum = int.Parse(arr[11]);
            m_VictoryMail = int.Parse(arr[12]);
            m_FailMail = int.Parse(arr[13]);
            m_DurationTime = int.Parse(arr[14]);
            mIsInit = true;
            // Frees the raw text once parsed; mIsInit keeps Init from running again on the empty
            // string.
            dataRow = string.Empty;
        }
        /// <summary>
        /// Empty unless a deferred Load has run; reading a lazy property before any Load calls Init
        /// on this empty string and fails at arr[1].
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private string m_Name;
        private int m_LevelLimit;
        private int m_CopySceneID;
        private int m_ActivityDesc;
        private int m_ActivityId;
        private int m_JoinCount;
        private int m_OpenType;
        private int m_OpenTime;
        private int m_EndTime;
        private int m_ChickenNum;
        private int m_EagleNum;
        private int m_VictoryMail;
        private int m_FailMail;
        private int m_DurationTime;    
    }
    
    public class Tab_ActivityChickenBaseProvider : DataInstance<Tab_ActivityChickenBase>
    {
    }
}
