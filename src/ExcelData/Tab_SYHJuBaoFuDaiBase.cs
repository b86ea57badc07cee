/*
 * Holds one tab-separated row made of an integer key and six integer cells gathered into ItemList
 * in column order. Load parses everything at once, or under DataProvider.IsDelayLoad keeps the row
 * and parses only the key, so Init fills the list on the first ItemList read.
 */
using System.Collections.Generic;

namespace Shark
{    
    public class Tab_SYHJuBaoFuDaiBase : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        /// <summary>
        /// Entry i comes from column i + 1, so a full row gives six entries; both Load and Init
        /// append, so entries from an earlier parse stay in front.
        /// </summary>
        private List<int> m_ItemList = new List<int>();
        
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
        
        public List<int> ItemList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemList;
            }
            set
            {
                m_ItemList = value;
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
     // Needs at least seven columns; a shorter row throws IndexOutOfRangeException after the
     // earlier cells have already been appended.
     m_ItemList.Add(int.Parse(textArray1[1]));
     m_ItemList.Add(int.Parse(textArray1[2]));
     m_ItemList.Add(int.Parse(textArray1[3]));
     m_ItemList.Add(int.Parse(textArray1[4]));
     m_ItemList.Add(int.Parse(textArray1[5]));
     m_ItemList.Add(int.Parse(textArray1[6]));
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
        /// Appends the same six cells as the eager path; it runs once because mIsInit is set at its
        /// end.
        /// </summary>
        private void Init()
        {
            string[] textArray1 = dataRow.Split('\t');
     m_ItemList.Add(int.Parse(textArray1[1]));
     m_ItemList.Add(int.Parse(textArray1[2]));
     m_ItemList.Add(int.Parse(textArray1[3]));
     m_ItemList.Add(int.Parse(textArray1[4]));
     m_ItemList.Add(int.Parse(textArray1[5]));
     m_ItemList.Add(int.Parse(textArray1[6]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    public class Tab_SYHJuBaoFuDaiBaseProvider : DataInstance<Tab_SYHJuBaoFuDaiBase>
    {
    }
}
