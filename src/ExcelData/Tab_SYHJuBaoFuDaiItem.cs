/*
 * Holds one tab-separated row of three integers: the key, Type and ItemRate. Load parses all
 * three, or in DataProvider.IsDelayLoad mode stores the row and parses only the key. After that,
 * the first read of Type or ItemRate calls Init to parse columns 1 and 2 and drop the stored text.
 */
namespace Shark
{    
    public class Tab_SYHJuBaoFuDaiItem : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        private int m_Type;
        private int m_ItemRate;
        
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
        
        public int Type
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        
        public int ItemRate
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemRate;
            }
            set
            {
                m_ItemRate = value;
            }
        }
        #endregion
        
        #region 方法定义
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row "12\t3\t50", IndexOf finds the tab at 2, so ID becomes 12 while the
                // whole row waits in dataRow.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {


                string[] textArray1 = dataRow.Split('\t');
       
                m_ID = int.Parse(textArray1[0]);
     
                m_Type = int.Parse(textArray1[1]);
     
                m_ItemRate = int.Parse(textArray1[2]);
                 // Set only on the eager path; the delay path leaves it false so the getters know
                 // they must parse first.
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
        /// Reading Type also fills ItemRate and the reverse, since Init parses both columns
        /// together.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');         
            m_Type = int.Parse(textArray1[1]);         
            m_ItemRate = int.Parse(textArray1[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoFuDaiItemProvider : DataInstance<Tab_SYHJuBaoFuDaiItem>
    {
    }
}
