/*
 * Holds one tab-separated row of four integers: the key, DayLeast, DayMax and Prize. Load parses
 * them at once, or with DataProvider.IsDelayLoad stores the row and parses only the key. In that
 * case the first read of another property calls Init to parse columns 1 to 3. No relation between
 * DayLeast and DayMax is checked; whatever the cells hold is stored.
 */
namespace Shark
{    
    public class Tab_SYHJuBaoPenPrize : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        private int m_DayLeast;
        private int m_DayMax;
        private int m_Prize;
        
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
        
        public int DayLeast
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_DayLeast;
            }
            set
            {
                m_DayLeast = value;
            }
        }
        
        public int DayMax
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_DayMax;
            }
            set
            {
                m_DayMax = value;
            }
        }
        
        public int Prize
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Prize;
            }
            set
            {
                m_Prize = value;
            }
        }
        #endregion
        
        #region 方法定义
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Everything before the first tab becomes the key; a row with no tab throws
                // ArgumentOutOfRangeException from Substring.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {


                string[] textArray1 = dataRow.Split('\t');
       
                m_ID = int.Parse(textArray1[0]);
     
                m_DayLeast = int.Parse(textArray1[1]);
     
                m_DayMax = int.Parse(textArray1[2]);
     
                m_Prize = int.Parse(textArray1[3]);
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
        /// If a cell fails int.Parse, the fields before it stay assigned but mIsInit stays false
        /// and dataRow is kept, so each later read repeats the parse and throws again.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');         
            m_DayLeast = int.Parse(textArray1[1]);         
            m_DayMax = int.Parse(textArray1[2]);         
            m_Prize = int.Parse(textArray1[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoPenPrizeProvider : DataInstance<Tab_SYHJuBaoPenPrize>
    {
    }
}
