/*
 * Holds one row of a fourteen-column tab-separated table: an ID followed by thirteen integer
 * values. Load checks DataProvider.IsDelayLoad once per row. When it is set, the row text is
 * stored and only ID is parsed; otherwise all fourteen columns are parsed and mIsInit is set. In
 * deferred mode the first read of any property other than ID calls Init, which parses columns 1 to
 * 13 and discards the stored row. GetId goes through ID, so keying rows never forces a full parse.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityPray : IDataUnit
    {
        public int ID
        {
            // ID is the only property that reads its field directly, since it is parsed in both
            // Load branches.
            get { return m_ID;}
            set { m_ID = value;}
        }
        public int TriggerId
        {
            // The first lazy read runs Init and fills every field together, so reading TriggerId
            // also makes WorldLvMin through CostItem available without further parsing.
            get { if(!mIsInit) Init();return m_TriggerId;}
            set { m_TriggerId = value;}
        }
        public int WorldLvMin
        {
            get { if(!mIsInit) Init();return m_WorldLvMin;}
            set { m_WorldLvMin = value;}
        }
        public int WorldLvMax
        {
            get { if(!mIsInit) Init();return m_WorldLvMax;}
            set { m_WorldLvMax = value;}
        }
        public int PrayPrice
        {
            get { if(!mIsInit) Init();return m_PrayPrice;}
            set { m_PrayPrice = value;}
        }
        public int PrayScore
        {
            get { if(!mIsInit) Init();return m_PrayScore;}
            set { m_PrayScore = value;}
        }
        public int PrayManyTime
        {
            get { if(!mIsInit) Init();return m_PrayManyTime;}
            set { m_PrayManyTime = value;}
        }
        public int RewardOnce
        {
            get { if(!mIsInit) Init();return m_RewardOnce;}
            set { m_RewardOnce = value;}
        }
        public int RewardMany
        {
            get { if(!mIsInit) Init();return m_RewardMany;}
            set { m_RewardMany = value;}
        }
        public int ButtonOnce
        {
            get { if(!mIsInit) Init();return m_ButtonOnce;}
            set { m_ButtonOnce = value;}
        }
        public int ButtonMany
        {
            get { if(!mIsInit) Init();return m_ButtonMany;}
            set { m_ButtonMany = value;}
        }
        public int ProbailityDisplay
        {
            get { if(!mIsInit) Init();return m_ProbailityDisplay;}
            set { m_ProbailityDisplay = value;}
        }
        public int ShowItem
        {
            get { if(!mIsInit) Init();return m_ShowItem;}
            set { m_ShowItem = value;}
        }
        public int CostItem
        {
            get { if(!mIsInit) Init();return m_CostItem;}
            set { m_CostItem = value;}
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
                // The row must have at least 14 columns, indexes 0 to 13; extra columns are
                // ignored, fewer throw IndexOutOfRangeException, and any non-integer cell throws
                // from int.Parse.
                string[] arr = dataRow.Split('\t');
            m_ID = int.Parse(arr[0]);
            m_TriggerId = int.Parse(arr[1]);
            m_WorldLvMin = int.Parse(arr[2]);
            m_WorldLvMax = int.Parse(arr[3]);
            m_PrayPrice = int.Parse(arr[4]);
            m_PrayScore = int.Parse(arr[5]);
            m_PrayManyTime = int.Parse(arr[6]);
            m_RewardOnce = int.Parse(arr[7]);
            m_RewardMany = int.Parse(arr[8]);
            m_ButtonOnce = int.Parse(arr[9]);
            m_ButtonMany = int.Parse(arr[10]);
            m_ProbailityDisplay = int.Parse(arr[11]);
            m_ShowItem = int.Parse(arr[12]);
            m_CostItem = int.Parse(arr[13]);
            // Without this flag the getters would call Init on the empty dataRow and fail at
            // arr[1].
            mIsInit = true;
            }
        }

         public int GetId()
         {
             return ID;
         }
    
        /// <summary>
        /// Reached from a getter after a deferred Load, when dataRow still holds the full row;
        /// column 0 is skipped because ID is already set.
        /// </summary>
        private void Init()
        {
            string[] arr = dataRow.Split('\t');            
            m_TriggerId = int.Parse(arr[1]);
            m_WorldLvMin = int.Parse(arr[2]);
            m_WorldLvMax = int.Parse(arr[3]);
            m_PrayPrice = int.Parse(arr[4]);
            m_PrayScore = int.Parse(arr[5]);
            m_PrayManyTime = int.Parse(arr[6]);
            m_RewardOnce = int.Parse(arr[7]);
            m_RewardMany = int.Parse(arr[8]);
            m_ButtonOnce = int.Parse(arr[9]);
            m_ButtonMany = int.Parse(arr[10]);
            m_ProbailityDisplay = int.Parse(arr[11]);
            m_ShowItem = int.Parse(arr[12]);
            m_CostItem = int.Parse(arr[13]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        /// <summary>
        /// Holds the raw row only between a deferred Load and the first Init; it is empty in eager
        /// mode and after parsing.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private int m_TriggerId;
        private int m_WorldLvMin;
        private int m_WorldLvMax;
        private int m_PrayPrice;
        private int m_PrayScore;
        private int m_PrayManyTime;
        private int m_RewardOnce;
        private int m_RewardMany;
        private int m_ButtonOnce;
        private int m_ButtonMany;
        private int m_ProbailityDisplay;
        private int m_ShowItem;
        private int m_CostItem;    
    }
    
    public class Tab_ActivityPrayProvider : DataInstance<Tab_ActivityPray>
    {
    }
}
