/*
 * Parses a four-column tab-separated row into an id and three integers, either at once in Load or,
 * when DataProvider.IsDelayLoad is set, lazily on the first property read through Init. mIsInit
 * tells each getter whether parsing is still pending.
 */
using System;
namespace Shark
{
    public class Tab_WorldBossLike:IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. A row with no tab throws
                // ArgumentOutOfRangeException.
                m_Id             = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] item   = dataRow.Split('\t');
            m_Id                  = int.Parse(item[0]);
            m_CountDownSeconds    = int.Parse(item[1]);
            m_MoneyType           = int.Parse(item[2]);
            m_MoneyNum            = int.Parse(item[3]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] item = dataRow.Split('\t');
            // Starts at column 1 because the id was taken in Load. A row with fewer than four
            // fields throws IndexOutOfRangeException.
            m_CountDownSeconds    = int.Parse(item[1]);
            m_MoneyType           = int.Parse(item[2]);
            m_MoneyNum            = int.Parse(item[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private int m_Id;
        public int Id
        {
            get{return m_Id;}
            set{m_Id = value;}
        }
        private int m_CountDownSeconds;
        public int CountDownSeconds
        {
            get{if(!mIsInit)Init();return m_CountDownSeconds;}
            set{m_CountDownSeconds = value;}
        }
        private int m_MoneyType;
        public int MoneyType
        {
            get{if(!mIsInit)Init();return m_MoneyType;}
            set{m_MoneyType = value;}
        }
        private int m_MoneyNum;
        public int MoneyNum
        {
            get{if(!mIsInit)Init();return m_MoneyNum;}
            set{m_MoneyNum = value;}
        }

    }

    public class Tab_WorldBossLikeProvider: DataInstance<Tab_WorldBossLike>{}
}
