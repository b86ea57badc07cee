/*
 * Holds one row of a five-column tab-separated reward table, with Level, DicId, BonusIndex and
 * Score parsed either during Load or, under DataProvider.IsDelayLoad, on the first read of any of
 * them through Init.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_ActivityChickenProessReward : IDataUnit
    {
        public int ID
        {
            get { return m_ID;}
            set { m_ID = value;}
        }
        public int Level
        {
            // Any lazy getter triggers Init once; a value assigned through a setter before that
            // first read is overwritten by the parsed column.
            get { if(!mIsInit) Init();return m_Level;}
            set { m_Level = value;}
        }
        public int DicId
        {
            get { if(!mIsInit) Init();return m_DicId;}
            set { m_DicId = value;}
        }
        public int BonusIndex
        {
            get { if(!mIsInit) Init();return m_BonusIndex;}
            set { m_BonusIndex = value;}
        }
        public int Score
        {
            get { if(!mIsInit) Init();return m_Score;}
            set { m_Score = value;}
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting with 5 then a tab, IndexOf returns 1 and Substring(0, 1)
                // yields "5", so ID is 5 without splitting the rest.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arr = dataRow.Split('\t');
            m_ID = int.Parse(arr[0]);
            m_Level = int.Parse(arr[1]);
            m_DicId = int.Parse(arr[2]);
            m_BonusIndex = int.Parse(arr[3]);
            m_Score = int.Parse(arr[4]);
            mIsInit = true;
            }
        }

         public int GetId()
         {
             return ID;
         }
    
        private void Init()
        {
            // Column 0 is ignored here since ID was already set; columns 1 to 4 must exist and
            // hold integers.
            string[] arr = dataRow.Split('\t');            
            m_Level = int.Parse(arr[1]);
            m_DicId = int.Parse(arr[2]);
            m_BonusIndex = int.Parse(arr[3]);
            m_Score = int.Parse(arr[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private int m_Level;
        private int m_DicId;
        private int m_BonusIndex;
        private int m_Score;    
    }
    
    public class Tab_ActivityChickenProessRewardProvider : DataInstance<Tab_ActivityChickenProessReward>
    {
    }
}
