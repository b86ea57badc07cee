/*
 * Holds one tab-separated row: the key, a text Tips cell, three integers in ItemID_List, three in
 * ItemRate_List and an integer RealValue. Load parses all nine columns at once, or under
 * DataProvider.IsDelayLoad keeps the row and parses only the key. In that mode the first read of
 * any other property calls Init, which parses columns 1 to 8 and releases the stored row. Entry i
 * of ItemID_List comes from column 2 + i, and entry i of ItemRate_List from column 5 + i.
 */
using System.Collections.Generic;

namespace Shark
{    
    public class Tab_SYHJuBaoPenReward : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        private string m_Tips;
        /// <summary>
        /// Three entries after a parse; if columns 2 to 7 hold 101, 102, 103, 30, 50, 20, the lists
        /// become [101, 102, 103] and [30, 50, 20].
        /// </summary>
        private List<int> m_ItemID_List = new List<int>();
        private List<int> m_ItemRate_List = new List<int>();
        private int m_RealValue;
        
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
        
        public int RealValue
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RealValue;
            }
            set
            {
                m_RealValue = value;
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
     
                m_Tips = textArray1[1];
     m_ItemID_List.Add(int.Parse(textArray1[2]));
     m_ItemID_List.Add(int.Parse(textArray1[3]));
     m_ItemID_List.Add(int.Parse(textArray1[4]));
     m_ItemRate_List.Add(int.Parse(textArray1[5]));
     m_ItemRate_List.Add(int.Parse(textArray1[6]));
     m_ItemRate_List.Add(int.Parse(textArray1[7]));
     
                // Column 8 is the last one read, so a row needs at least nine columns.
                m_RealValue = int.Parse(textArray1[8]);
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
        /// Parses columns 1 to 8 in the same order as the eager path; the key was already set by
        /// the delay-mode Load.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');         
            m_Tips = textArray1[1];
     m_ItemID_List.Add(int.Parse(textArray1[2]));
     m_ItemID_List.Add(int.Parse(textArray1[3]));
     m_ItemID_List.Add(int.Parse(textArray1[4]));
     m_ItemRate_List.Add(int.Parse(textArray1[5]));
     m_ItemRate_List.Add(int.Parse(textArray1[6]));
     m_ItemRate_List.Add(int.Parse(textArray1[7]));
     
                m_RealValue = int.Parse(textArray1[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoPenRewardProvider : DataInstance<Tab_SYHJuBaoPenReward>
    {
    }
}
