/*
 * Holds one tab-separated row: the key, an integer RMBId, then two runs of four integers placed
 * into ProbabilityList and RateList. Load parses all ten columns at once, or under
 * DataProvider.IsDelayLoad keeps the row and parses only the key. The rest is then deferred to
 * Init on the first read of RMBId or either list. Index i in ProbabilityList comes from column 2 +
 * i, and index i in RateList from column 6 + i.
 */
using System.Collections.Generic;

namespace Shark
{    
    public class Tab_SYHJuBaoPen : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        private int m_RMBId;
        /// <summary>
        /// After one parse it has four entries: a row "1\t9\t10\t20\t30\t40\t..." gives 10, 20, 30,
        /// 40.
        /// </summary>
        private List<int> m_ProbabilityList = new List<int>();
        private List<int> m_RateList = new List<int>();
        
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
        
        public int RMBId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RMBId;
            }
            set
            {
                m_RMBId = value;
            }
        }
        
        public List<int> ProbabilityList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ProbabilityList;
            }
            set
            {
                m_ProbabilityList = value;
            }
        }
        
        public List<int> RateList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RateList;
            }
            set
            {
                m_RateList = value;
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
     
                m_RMBId = int.Parse(textArray1[1]);
     // Columns 2 to 5 go to ProbabilityList and 6 to 9 to RateList; a row with fewer than ten
     // columns throws IndexOutOfRangeException partway, with some entries already appended.
     m_ProbabilityList.Add(int.Parse(textArray1[2]));
     m_ProbabilityList.Add(int.Parse(textArray1[3]));
     m_ProbabilityList.Add(int.Parse(textArray1[4]));
     m_ProbabilityList.Add(int.Parse(textArray1[5]));
     m_RateList.Add(int.Parse(textArray1[6]));
     m_RateList.Add(int.Parse(textArray1[7]));
     m_RateList.Add(int.Parse(textArray1[8]));
     m_RateList.Add(int.Parse(textArray1[9]));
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
        /// Fills both lists in one pass, so reading ProbabilityList also prepares RateList and
        /// RMBId.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');         
            m_RMBId = int.Parse(textArray1[1]);
     m_ProbabilityList.Add(int.Parse(textArray1[2]));
     m_ProbabilityList.Add(int.Parse(textArray1[3]));
     m_ProbabilityList.Add(int.Parse(textArray1[4]));
     m_ProbabilityList.Add(int.Parse(textArray1[5]));
     m_RateList.Add(int.Parse(textArray1[6]));
     m_RateList.Add(int.Parse(textArray1[7]));
     m_RateList.Add(int.Parse(textArray1[8]));
     m_RateList.Add(int.Parse(textArray1[9]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoPenProvider : DataInstance<Tab_SYHJuBaoPen>
    {
    }
}
