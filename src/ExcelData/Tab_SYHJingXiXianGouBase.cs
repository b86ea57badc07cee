/*
 * Holds one row of a tab-separated table as typed fields: an integer key in column 0, a text cell
 * in column 1 and twelve integers in columns 2 through 13. Load either parses every column at once
 * or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the key. In that
 * mode the first read of any property other than ID runs Init, which parses the remaining columns
 * and releases the stored row. The mIsInit flag ties these steps together, so getters parse at
 * most once after a delay-mode Load.
 */
namespace Shark
{    
    public class Tab_SYHJingXiXianGouBase : IDataUnit
    {
        #region 数据定义
        /// <summary>
        /// Column 0, set by both Load paths, so the key is valid right after Load without waiting
        /// for Init.
        /// </summary>
        private int m_ID;
        private string m_RewardName;
        private int m_RewardItemId;
        private int m_StartTime;
        private int m_EndTime;
        private int m_RewardCount;
        private int m_UnlockType;
        private int m_UnlockParam;
        private int m_Duration;
        private int m_Price;
        private int m_OriginPrice;
        private int m_Discount;
        private int m_FlagId;
        private int m_ShowLevel;
        
        /// <summary>
        /// The only property whose getter skips the mIsInit check, so reading the key never forces
        /// the rest of the row to be parsed.
        /// </summary>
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
        
        public string RewardName
        {
            // In delay mode the first call to any of these getters parses the whole stored row,
            // not just this column; later calls only return the field.
            get
            {
                if(!mIsInit)
                    Init();
                return m_RewardName;
            }
            // Setters leave mIsInit alone, so in delay mode a value assigned before the first read
            // is overwritten when that read runs Init.
            set
            {
                m_RewardName = value;
            }
        }
        
        public int RewardItemId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RewardItemId;
            }
            set
            {
                m_RewardItemId = value;
            }
        }
        
        public int StartTime
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_StartTime;
            }
            set
            {
                m_StartTime = value;
            }
        }
        
        public int EndTime
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_EndTime;
            }
            set
            {
                m_EndTime = value;
            }
        }
        
        public int RewardCount
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RewardCount;
            }
            set
            {
                m_RewardCount = value;
            }
        }
        
        public int UnlockType
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_UnlockType;
            }
            set
            {
                m_UnlockType = value;
            }
        }
        
        public int UnlockParam
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_UnlockParam;
            }
            set
            {
                m_UnlockParam = value;
            }
        }
        
        public int Duration
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Duration;
            }
            set
            {
                m_Duration = value;
            }
        }
        
        public int Price
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Price;
            }
            set
            {
                m_Price = value;
            }
        }
        
        public int OriginPrice
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_OriginPrice;
            }
            set
            {
                m_OriginPrice = value;
            }
        }
        
        public int Discount
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Discount;
            }
            set
            {
                m_Discount = value;
            }
        }
        
        public int FlagId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_FlagId;
            }
            set
            {
                m_FlagId = value;
            }
        }
        
        public int ShowLevel
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ShowLevel;
            }
            set
            {
                m_ShowLevel = value;
            }
        }
        #endregion
        
        #region 方法定义
        /// <summary>
        /// Expects one row with tab-separated cells; columns past 13 are ignored, and a row with
        /// fewer than 14 columns throws IndexOutOfRangeException, either here or later inside Init.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab: for a row starting "105\tgift\t..."
                // IndexOf returns 3 and Substring(0, 3) yields "105". A row with no tab makes
                // IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {


                // Each int.Parse below throws FormatException on non-numeric text and
                // OverflowException outside the Int32 range.
                string[] textArray1 = dataRow.Split('\t');
       
                m_ID = int.Parse(textArray1[0]);
     
                m_RewardName = textArray1[1];
     
                m_RewardItemId = int.Parse(textArray1[2]);
     
                m_StartTime = int.Parse(textArray1[3]);
     
                m_EndTime = int.Parse(textArray1[4]);
     
                m_RewardCount = int.Parse(textArray1[5]);
     
                m_UnlockType = int.Parse(textArray1[6]);
     
                m_UnlockParam = int.Parse(textArray1[7]);
     
                m_Duration = int.Parse(textArray1[8]);
     
                m_Price = int.Parse(textArray1[9]);
     
                m_OriginPrice = int.Parse(textArray1[10]);
     
                m_Discount = int.Parse(textArray1[11]);
     
                m_FlagId = int.Parse(textArray1[12]);
     
                m_ShowLevel = int.Parse(textArray1[13]);
                 // Marks the fields as filled so the getters never call Init, because this path
                 // does not store the row that Init would split.
                 mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// Raw row kept only between a delay-mode Load and the first Init; Init clears it
        /// afterwards.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Once true, a later delay-mode Load updates only the key and the other fields keep their
        /// earlier values.
        /// </summary>
        bool mIsInit = false;
        /// <summary>
        /// Repeats the eager mapping for columns 1 to 13 but skips column 0, which Load already
        /// parsed. If a parse fails, mIsInit stays false and dataRow is kept, so the next getter
        /// retries and throws again.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');         
            m_RewardName = textArray1[1];         
            m_RewardItemId = int.Parse(textArray1[2]);         
            m_StartTime = int.Parse(textArray1[3]);         
            m_EndTime = int.Parse(textArray1[4]);         
            m_RewardCount = int.Parse(textArray1[5]);         
            m_UnlockType = int.Parse(textArray1[6]);         
            m_UnlockParam = int.Parse(textArray1[7]);         
            m_Duration = int.Parse(textArray1[8]);         
            m_Price = int.Parse(textArray1[9]);         
            m_OriginPrice = int.Parse(textArray1[10]);         
            m_Discount = int.Parse(textArray1[11]);         
            m_FlagId = int.Parse(textArray1[12]);         
            m_ShowLevel = int.Parse(textArray1[13]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    /// <summary>
    /// Binds DataInstance to this row type and adds no members of its own.
    /// </summary>
    public class Tab_SYHJingXiXianGouBaseProvider : DataInstance<Tab_SYHJingXiXianGouBase>
    {
    }
}
