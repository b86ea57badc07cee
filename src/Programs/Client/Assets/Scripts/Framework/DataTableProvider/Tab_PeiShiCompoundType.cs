/*
 * Turns one 20-column tab-separated row into a table entry with a name, three integer fields and a
 * CompoundIDList of 15 slots. Load parses everything at once unless DataProvider.IsDelayLoad is
 * true. In that case it keeps the raw row and parses only the ID. The first read of any other
 * property then runs Init, which fills the fields from the stored row, sets mIsInit and clears the
 * text. ID itself never waits on that parse.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_PeiShiCompoundType : IDataUnit
    {
        private System.Int32 m_ID;
        
        /// <summary>
        /// Not guarded by mIsInit, because Load always sets m_ID directly.
        /// </summary>
        public System.Int32 ID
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
    
        private System.String m_Name;
        
        public System.String Name
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
    
        private System.Int32 m_Page;
        
        public System.Int32 Page
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Page;
            }
            set
            {
                m_Page = value;
            }
        }
    
        private System.Int32 m_FirstTab;
        
        public System.Int32 FirstTab
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_FirstTab;
            }
            set
            {
                m_FirstTab = value;
            }
        }
    
        private System.Int32 m_SecondTab;
        
        public System.Int32 SecondTab
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_SecondTab;
            }
            set
            {
                m_SecondTab = value;
            }
        }
    
        /// <summary>
        /// Each parse appends 15 entries from columns 5 through 19 in order. CompoundIDList[0] is
        /// column 5 and CompoundIDList[14] is column 19, and zero values are kept rather than
        /// skipped.
        /// </summary>
        private List<System.Int32> m_CompoundIDList = new List<System.Int32>();
        public List<System.Int32> CompoundIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CompoundIDList;
            }
            set
            {
                m_CompoundIDList = value;
            }
        }
    
        /// <summary>
        /// Raw row kept for Init in delayed mode, and emptied once Init has parsed it.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab. The remaining columns, malformed or
                // not, are not checked until the first non-ID getter.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
            // A row shorter than 20 columns throws IndexOutOfRangeException here. Extra columns
            // are ignored.
            string[] temp = dataRow.Split('\t');
            m_ID = int.Parse(temp[0]);
                m_Name = temp[1];
                m_Page = int.Parse(temp[2]);
                m_FirstTab = int.Parse(temp[3]);
                m_SecondTab = int.Parse(temp[4]);
                    m_CompoundIDList.Add(int.Parse(temp[5]));
                    m_CompoundIDList.Add(int.Parse(temp[6]));
                    m_CompoundIDList.Add(int.Parse(temp[7]));
                    m_CompoundIDList.Add(int.Parse(temp[8]));
                    m_CompoundIDList.Add(int.Parse(temp[9]));
                    m_CompoundIDList.Add(int.Parse(temp[10]));
                    m_CompoundIDList.Add(int.Parse(temp[11]));
                    m_CompoundIDList.Add(int.Parse(temp[12]));
                    m_CompoundIDList.Add(int.Parse(temp[13]));
                    m_CompoundIDList.Add(int.Parse(temp[14]));
                    m_CompoundIDList.Add(int.Parse(temp[15]));
                    m_CompoundIDList.Add(int.Parse(temp[16]));
                    m_CompoundIDList.Add(int.Parse(temp[17]));
                    m_CompoundIDList.Add(int.Parse(temp[18]));
                    m_CompoundIDList.Add(int.Parse(temp[19]));
            mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Repeats the eager branch of Load from column 1 onward. mIsInit must keep it from running
        /// twice, or CompoundIDList would grow to 30 entries.
        /// </summary>
        void Init()
        {
            string[] temp = dataRow.Split('\t');
                m_Name = temp[1];
                m_Page = int.Parse(temp[2]);
                m_FirstTab = int.Parse(temp[3]);
                m_SecondTab = int.Parse(temp[4]);
                    m_CompoundIDList.Add(int.Parse(temp[5]));
                    m_CompoundIDList.Add(int.Parse(temp[6]));
                    m_CompoundIDList.Add(int.Parse(temp[7]));
                    m_CompoundIDList.Add(int.Parse(temp[8]));
                    m_CompoundIDList.Add(int.Parse(temp[9]));
                    m_CompoundIDList.Add(int.Parse(temp[10]));
                    m_CompoundIDList.Add(int.Parse(temp[11]));
                    m_CompoundIDList.Add(int.Parse(temp[12]));
                    m_CompoundIDList.Add(int.Parse(temp[13]));
                    m_CompoundIDList.Add(int.Parse(temp[14]));
                    m_CompoundIDList.Add(int.Parse(temp[15]));
                    m_CompoundIDList.Add(int.Parse(temp[16]));
                    m_CompoundIDList.Add(int.Parse(temp[17]));
                    m_CompoundIDList.Add(int.Parse(temp[18]));
                    m_CompoundIDList.Add(int.Parse(temp[19]));
            mIsInit = true;
            // Releases the raw row after parsing.
            dataRow = string.Empty;
        }
    }
}
