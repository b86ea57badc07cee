/*
 * Holds one tab-separated row: the key, two integers collected into RankingList, and Percent. Load
 * parses all four columns, or under DataProvider.IsDelayLoad keeps the row and parses only the key
 * until a read of RankingList or Percent calls Init.
 */
using System.Collections.Generic;

namespace Shark
{    
    public class Tab_SYHJuBaoPenRanking : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        /// <summary>
        /// Holds two entries after a parse, from columns 1 and 2 in that order; for a row
        /// "3\t1\t10\t25" that is 1 then 10, with Percent 25.
        /// </summary>
        private List<int> m_RankingList = new List<int>();
        private int m_Percent;
        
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
        
        public List<int> RankingList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RankingList;
            }
            set
            {
                m_RankingList = value;
            }
        }
        
        public int Percent
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Percent;
            }
            set
            {
                m_Percent = value;
            }
        }
        #endregion
        
        #region 方法定义
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {


                string[] textArray1 = dataRow.Split('\t');
       
                m_ID = int.Parse(textArray1[0]);
     // Needs at least four columns; shorter rows throw IndexOutOfRangeException.
     m_RankingList.Add(int.Parse(textArray1[1]));
     m_RankingList.Add(int.Parse(textArray1[2]));
     
                m_Percent = int.Parse(textArray1[3]);
                 // Lets the getters return the fields directly instead of calling Init on a row
                 // this path never stored.
                 mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }
        
        string dataRow = string.Empty;
        bool mIsInit = false;
        /// <summary>
        /// Appends to m_RankingList rather than replacing it, so it relies on mIsInit to run once
        /// per instance.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');
     m_RankingList.Add(int.Parse(textArray1[1]));
     m_RankingList.Add(int.Parse(textArray1[2]));
     
                m_Percent = int.Parse(textArray1[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoPenRankingProvider : DataInstance<Tab_SYHJuBaoPenRanking>
    {
    }
}
