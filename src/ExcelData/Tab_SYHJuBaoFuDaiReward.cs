/*
 * Holds one tab-separated row: the key, a text Tips cell, an integer RechargeTimes, and one
 * integer each in ItemID_List and ItemRate_List. Load parses the row at once or, in
 * DataProvider.IsDelayLoad mode, keeps it and parses only the key. In that mode the first read of
 * any other property calls Init to parse columns 1 to 4. Each list receives exactly one entry per
 * parse, taken from columns 3 and 4.
 */
using System.Collections.Generic;

namespace Shark
{    
    public class Tab_SYHJuBaoFuDaiReward : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        private string m_Tips;
        private int m_RechargeTimes;
        /// <summary>
        /// Lists start empty and are only appended to, so after one parse each holds a single
        /// element at index 0.
        /// </summary>
        private List<int> m_ItemID_List = new List<int>();
        private List<int> m_ItemRate_List = new List<int>();
        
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
        
        public string Tips
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Tips;
            }
            set
            {
                m_Tips = value;
            }
        }
        
        public int RechargeTimes
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RechargeTimes;
            }
            set
            {
                m_RechargeTimes = value;
            }
        }
        
        public List<int> ItemID_List
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemID_List;
            }
            set
            {
                m_ItemID_List = value;
            }
        }
        
        public List<int> ItemRate_List
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemRate_List;
            }
            set
            {
                m_ItemRate_List = value;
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
     
                // Tips is stored as the raw cell text; a row needs at least five columns or the
                // indexing throws IndexOutOfRangeException.
                m_Tips = textArray1[1];
     
                m_RechargeTimes = int.Parse(textArray1[2]);
     m_ItemID_List.Add(int.Parse(textArray1[3]));
     m_ItemRate_List.Add(int.Parse(textArray1[4]));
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
        /// Skips column 0 because the delay-mode Load already set m_ID, and clears dataRow at the
        /// end once every column is in a field.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');         
            m_Tips = textArray1[1];         
            m_RechargeTimes = int.Parse(textArray1[2]);
     m_ItemID_List.Add(int.Parse(textArray1[3]));
     m_ItemRate_List.Add(int.Parse(textArray1[4]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoFuDaiRewardProvider : DataInstance<Tab_SYHJuBaoFuDaiReward>
    {
    }
}
