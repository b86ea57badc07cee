/*
 * Holds one tab-separated row of 50 integer columns: a key, seven single integers in columns 1 to
 * 7, and 21 id-and-count pairs in columns 8 to 49 spread over ItemIdList and ItemNumList. Load
 * parses the row at once, or with DataProvider.IsDelayLoad keeps the text and parses only the key.
 * The first read of any other property then calls Init to parse columns 1 to 49. Each pair is
 * added to both lists together, so index k in ItemIdList and in ItemNumList describe the same
 * pair.
 */
using System.Collections.Generic;

namespace Shark
{    
    public class Tab_SYHNiuDanJi : IDataUnit
    {
        #region 数据定义
        private int m_ID;
        private int m_HighDropBoxId;
        private int m_LowDropBoxId;
        private int m_ThreeDropBox;
        private int m_MagicNum;
        private int m_MaxTime;
        private int m_Param;
        private int m_Seq;
        /// <summary>
        /// Gets the even columns 8, 10, ..., 48: entry k comes from column 8 + 2k, giving 21
        /// entries per parse.
        /// </summary>
        private List<int> m_ItemIdList = new List<int>();
        /// <summary>
        /// Gets the odd columns 9, 11, ..., 49: entry k comes from column 9 + 2k and is paired with
        /// ItemIdList[k].
        /// </summary>
        private List<int> m_ItemNumList = new List<int>();
        
        /// <summary>
        /// Unlike every other property here, its getter never calls Init.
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
        
        public int HighDropBoxId
        {
            get
            {
                // Any of these getters triggers parsing of the whole stored row, so the first read
                // costs one split and 49 parses and later reads cost nothing extra.
                if(!mIsInit)
                    Init();
                return m_HighDropBoxId;
            }
            // Setters leave mIsInit alone; in delay mode a value set before the first read is
            // replaced when that read calls Init.
            set
            {
                m_HighDropBoxId = value;
            }
        }
        
        public int LowDropBoxId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_LowDropBoxId;
            }
            set
            {
                m_LowDropBoxId = value;
            }
        }
        
        public int ThreeDropBox
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ThreeDropBox;
            }
            set
            {
                m_ThreeDropBox = value;
            }
        }
        
        public int MagicNum
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_MagicNum;
            }
            set
            {
                m_MagicNum = value;
            }
        }
        
        public int MaxTime
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_MaxTime;
            }
            set
            {
                m_MaxTime = value;
            }
        }
        
        public int Param
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Param;
            }
            set
            {
                m_Param = value;
            }
        }
        
        public int Seq
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_Seq;
            }
            set
            {
                m_Seq = value;
            }
        }
        
        /// <summary>
        /// Returns the list itself, so changes a caller makes to it are seen by every later reader
        /// of this row.
        /// </summary>
        public List<int> ItemIdList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemIdList;
            }
            // Assigning a new list replaces the reference; in delay mode Init then appends the
            // parsed ids to that assigned list.
            set
            {
                m_ItemIdList = value;
            }
        }
        
        public List<int> ItemNumList
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemNumList;
            }
            set
            {
                m_ItemNumList = value;
            }
        }
        #endregion
        
        #region 方法定义
        public void Load(string dataRow)
        {
            // The mode is checked on each Load call, so it affects only rows loaded after it is
            // set.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting "42\t7\t..." the first tab is at index 2, so Substring(0, 2)
                // gives "42"; a row with no tab throws ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {


                // Every int.Parse below throws FormatException on non-numeric text and
                // OverflowException past the Int32 range; a row shorter than 50 columns throws
                // IndexOutOfRangeException.
                string[] textArray1 = dataRow.Split('\t');
       
                m_ID = int.Parse(textArray1[0]);
     
                m_HighDropBoxId = int.Parse(textArray1[1]);
     
                m_LowDropBoxId = int.Parse(textArray1[2]);
     
                m_ThreeDropBox = int.Parse(textArray1[3]);
     
                m_MagicNum = int.Parse(textArray1[4]);
     
                m_MaxTime = int.Parse(textArray1[5]);
     
                m_Param = int.Parse(textArray1[6]);
     
                m_Seq = int.Parse(textArray1[7]);
     // Pairs are read id then count: columns 8 and 9 form pair 0, columns 10 and 11 pair 1, up to
     // columns 48 and 49 as pair 20.
     m_ItemIdList.Add(int.Parse(textArray1[8]));
     m_ItemNumList.Add(int.Parse(textArray1[9]));
     m_ItemIdList.Add(int.Parse(textArray1[10]));
     m_ItemNumList.Add(int.Parse(textArray1[11]));
     m_ItemIdList.Add(int.Parse(textArray1[12]));
     m_ItemNumList.Add(int.Parse(textArray1[13]));
     m_ItemIdList.Add(int.Parse(textArray1[14]));
     m_ItemNumList.Add(int.Parse(textArray1[15]));
     m_ItemIdList.Add(int.Parse(textArray1[16]));
     m_ItemNumList.Add(int.Parse(textArray1[17]));
     m_ItemIdList.Add(int.Parse(textArray1[18]));
     m_ItemNumList.Add(int.Parse(textArray1[19]));
     m_ItemIdList.Add(int.Parse(textArray1[20]));
     m_ItemNumList.Add(int.Parse(textArray1[21]));
     m_ItemIdList.Add(int.Parse(textArray1[22]));
     m_ItemNumList.Add(int.Parse(textArray1[23]));
     m_ItemIdList.Add(int.Parse(textArray1[24]));
     m_ItemNumList.Add(int.Parse(textArray1[25]));
     m_ItemIdList.Add(int.Parse(textArray1[26]));
     m_ItemNumList.Add(int.Parse(textArray1[27]));
     m_ItemIdList.Add(int.Parse(textArray1[28]));
     m_ItemNumList.Add(int.Parse(textArray1[29]));
     m_ItemIdList.Add(int.Parse(textArray1[30]));
     m_ItemNumList.Add(int.Parse(textArray1[31]));
     m_ItemIdList.Add(int.Parse(textArray1[32]));
     m_ItemNumList.Add(int.Parse(textArray1[33]));
     m_ItemIdList.Add(int.Parse(textArray1[34]));
     m_ItemNumList.Add(int.Parse(textArray1[35]));
     m_ItemIdList.Add(int.Parse(textArray1[36]));
     m_ItemNumList.Add(int.Parse(textArray1[37]));
     m_ItemIdList.Add(int.Parse(textArray1[38]));
     m_ItemNumList.Add(int.Parse(textArray1[39]));
     m_ItemIdList.Add(int.Parse(textArray1[40]));
     m_ItemNumList.Add(int.Parse(textArray1[41]));
     m_ItemIdList.Add(int.Parse(textArray1[42]));
     m_ItemNumList.Add(int.Parse(textArray1[43]));
     m_ItemIdList.Add(int.Parse(textArray1[44]));
     m_ItemNumList.Add(int.Parse(textArray1[45]));
     m_ItemIdList.Add(int.Parse(textArray1[46]));
     m_ItemNumList.Add(int.Parse(textArray1[47]));
     m_ItemIdList.Add(int.Parse(textArray1[48]));
     m_ItemNumList.Add(int.Parse(textArray1[49]));
                 // Marks the fields as filled so the getters skip Init, which needs the row text
                 // that this path never stores.
                 mIsInit = true;
            }
        }
        
        /// <summary>
        /// Goes through ID, so a lookup by key never forces the rest of the row to be parsed.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// Holds the row only while parsing is deferred; Init clears it after a full parse.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Once true, a later delay-mode Load updates only the key and leaves the other fields and
        /// lists as they were.
        /// </summary>
        bool mIsInit = false;
        private void Init()
        {
            // Column 0 is not reparsed because the delay-mode Load already set m_ID.
            string[] textArray1 = dataRow.Split('\t');         
            m_HighDropBoxId = int.Parse(textArray1[1]);         
            m_LowDropBoxId = int.Parse(textArray1[2]);         
            m_ThreeDropBox = int.Parse(textArray1[3]);         
            m_MagicNum = int.Parse(textArray1[4]);         
            m_MaxTime = int.Parse(textArray1[5]);         
            m_Param = int.Parse(textArray1[6]);         
            m_Seq = int.Parse(textArray1[7]);
     // Appends to the existing lists, so the pairs land after anything already in them; mIsInit
     // keeps this from running twice after success.
     m_ItemIdList.Add(int.Parse(textArray1[8]));
     m_ItemNumList.Add(int.Parse(textArray1[9]));
     m_ItemIdList.Add(int.Parse(textArray1[10]));
     m_ItemNumList.Add(int.Parse(textArray1[11]));
     m_ItemIdList.Add(int.Parse(textArray1[12]));
     m_ItemNumList.Add(int.Parse(textArray1[13]));
     m_ItemIdList.Add(int.Parse(textArray1[14]));
     m_ItemNumList.Add(int.Parse(textArray1[15]));
     m_ItemIdList.Add(int.Parse(textArray1[16]));
     m_ItemNumList.Add(int.Parse(textArray1[17]));
     m_ItemIdList.Add(int.Parse(textArray1[18]));
     m_ItemNumList.Add(int.Parse(textArray1[19]));
     m_ItemIdList.Add(int.Parse(textArray1[20]));
     m_ItemNumList.Add(int.Parse(textArray1[21]));
     m_ItemIdList.Add(int.Parse(textArray1[22]));
     m_ItemNumList.Add(int.Parse(textArray1[23]));
     m_ItemIdList.Add(int.Parse(textArray1[24]));
     m_ItemNumList.Add(int.Parse(textArray1[25]));
     m_ItemIdList.Add(int.Parse(textArray1[26]));
     m_ItemNumList.Add(int.Parse(textArray1[27]));
     m_ItemIdList.Add(int.Parse(textArray1[28]));
     m_ItemNumList.Add(int.Parse(textArray1[29]));
     m_ItemIdList.Add(int.Parse(textArray1[30]));
     m_ItemNumList.Add(int.Parse(textArray1[31]));
     m_ItemIdList.Add(int.Parse(textArray1[32]));
     m_ItemNumList.Add(int.Parse(textArray1[33]));
     m_ItemIdList.Add(int.Parse(textArray1[34]));
     m_ItemNumList.Add(int.Parse(textArray1[35]));
     m_ItemIdList.Add(int.Parse(textArray1[36]));
     m_ItemNumList.Add(int.Parse(textArray1[37]));
     m_ItemIdList.Add(int.Parse(textArray1[38]));
     m_ItemNumList.Add(int.Parse(textArray1[39]));
     m_ItemIdList.Add(int.Parse(textArray1[40]));
     m_ItemNumList.Add(int.Parse(textArray1[41]));
     m_ItemIdList.Add(int.Parse(textArray1[42]));
     m_ItemNumList.Add(int.Parse(textArray1[43]));
     m_ItemIdList.Add(int.Parse(textArray1[44]));
     m_ItemNumList.Add(int.Parse(textArray1[45]));
     m_ItemIdList.Add(int.Parse(textArray1[46]));
     m_ItemNumList.Add(int.Parse(textArray1[47]));
     m_ItemIdList.Add(int.Parse(textArray1[48]));
     m_ItemNumList.Add(int.Parse(textArray1[49]));
            // Set only after every column has parsed; if one fails, dataRow stays and the next
            // getter retries the whole parse, appending again to lists that already hold the pairs
            // parsed before the failure.
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
    
    /// <summary>
    /// Binds DataInstance to this row type without adding members.
    /// </summary>
    public class Tab_SYHNiuDanJiProvider : DataInstance<Tab_SYHNiuDanJi>
    {
    }
}
