/*
 * Holds four kinds of table row parsed from tab-separated text lines, plus an empty provider class
 * for each that derives from DataInstance<T>. Load always receives one whole line. When
 * DataProvider.IsDelayLoad is set, Load keeps the raw line and parses only the leading Id column.
 * The first read of any other property then calls Init, which splits the line, fills every field,
 * sets mIsInit and drops the stored line. When IsDelayLoad is not set, Load parses every column at
 * once and marks the row as initialised, so the getters never call Init.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    /// <summary>
    /// One row of 113 tab-separated columns. Column 0 is Id and 1-3 are text. Columns 4-5 are
    /// integers and 6-7 are booleans. Columns 8-11 form one luck entry, 12-107 form 24 groups of
    /// four integers, and 108-112 are coin values.
    /// </summary>
    public class Tab_DropBox : IDataUnit
    {	
        /// <summary>
        /// Set by Load in both modes, so Id and GetId are usable before the rest of the row has
        /// been parsed.
        /// </summary>
        private int m_Id; 
        private string m_Remar1k; 
        private string m_Remar2k; 
        private string m_Remar3k; 
        private int m_Type; 
        private int m_NotifyId; 
        private bool m_SeeByAll; 
        private bool m_IsBind; 
        /// <summary>
        /// The four luck lists each receive exactly one value, from columns 8, 9, 10 and 11, so
        /// after parsing each holds a single entry.
        /// </summary>
        private List<int> m_LuckDropType_List = new List<int>(); 
        private List<int> m_LuckItemID_List = new List<int>(); 
        private List<int> m_LuckItemDropRate_List = new List<int>(); 
        private List<int> m_LuckCount_List = new List<int>(); 
        /// <summary>
        /// The four lists of DropType, ItemID, ItemDropRate and Count are parallel. Group k (k =
        /// 0..23) comes from columns 12+4k to 15+4k, so each list ends with 24 entries. The same
        /// index in all four lists belongs to one group.
        /// </summary>
        private List<int> m_DropType_List = new List<int>(); 
        private List<int> m_ItemID_List = new List<int>(); 
        private List<int> m_ItemDropRate_List = new List<int>(); 
        private List<int> m_Count_List = new List<int>(); 
        /// <summary>
        /// The five coin fields are read from columns 108 to 112, in the order CoinRate, CoinLow,
        /// CoinHigh, CoinShare, CoinType.
        /// </summary>
        private int m_CoinRate; 
        private int m_CoinLow; 
        private int m_CoinHigh; 
        private int m_CoinShare; 
        private int m_CoinType; 
        /// <summary>
        /// Filled only in delay-load mode, and kept from Load until the first lazy read. Init sets
        /// it back to empty after parsing.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Once true, the getters skip Init. Eager Load sets it directly, and the lazy path sets it
        /// inside Init.
        /// </summary>
        private bool mIsInit = false;
		
        /// <summary>
        /// Unlike every other getter, this one does not call Init, because Load already stored the
        /// Id in both modes.
        /// </summary>
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
		
        /// <summary>
        /// Each getter after Id follows this pattern. The first read of any one of them parses the
        /// whole stored row, so later reads of other properties cost nothing extra.
        /// </summary>
        public string Remar1k
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Remar1k;
            }
            set
            {
                m_Remar1k = value;
            }
        }
		
        public string Remar2k
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Remar2k;
            }
            set
            {
                m_Remar2k = value;
            }
        }
		
        public string Remar3k
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Remar3k;
            }
            set
            {
                m_Remar3k = value;
            }
        }
		
        public int Type
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
		
        public int NotifyId
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_NotifyId;
            }
            set
            {
                m_NotifyId = value;
            }
        }
		
        /// <summary>
        /// True only when column 6, upper-cased, equals "TRUE". So "true" and "True" give true,
        /// while "1", "yes" or an empty column give false.
        /// </summary>
        public bool SeeByAll
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_SeeByAll;
            }
            set
            {
                m_SeeByAll = value;
            }
        }
		
        public bool IsBind
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_IsBind;
            }
            set
            {
                m_IsBind = value;
            }
        }
		
        /// <summary>
        /// The getter returns the stored list instance itself, not a copy, so changes made by a
        /// caller are seen by every later reader of this row.
        /// </summary>
        public List<int> LuckDropType_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_LuckDropType_List;
            }
            set
            {
                m_LuckDropType_List = value;
            }
        }
		
        public List<int> LuckItemID_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_LuckItemID_List;
            }
            set
            {
                m_LuckItemID_List = value;
            }
        }
		
        public List<int> LuckItemDropRate_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_LuckItemDropRate_List;
            }
            set
            {
                m_LuckItemDropRate_List = value;
            }
        }
		
        public List<int> LuckCount_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_LuckCount_List;
            }
            set
            {
                m_LuckCount_List = value;
            }
        }
		
        /// <summary>
        /// The getter triggers Init when needed, so in delay-load mode the list is empty until it
        /// is first read through a property.
        /// </summary>
        public List<int> DropType_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_DropType_List;
            }
            set
            {
                m_DropType_List = value;
            }
        }
		
        public List<int> ItemID_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_ItemID_List;
            }
            set
            {
                m_ItemID_List = value;
            }
        }
		
        public List<int> ItemDropRate_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_ItemDropRate_List;
            }
            set
            {
                m_ItemDropRate_List = value;
            }
        }
		
        public List<int> Count_List
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Count_List;
            }
            set
            {
                m_Count_List = value;
            }
        }
		
        /// <summary>
        /// This and the other coin getters return plain integers parsed from the tail of the row.
        /// Any non-numeric column fails with a FormatException during parsing.
        /// </summary>
        public int CoinRate
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_CoinRate;
            }
            set
            {
                m_CoinRate = value;
            }
        }
		
        public int CoinLow
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_CoinLow;
            }
            set
            {
                m_CoinLow = value;
            }
        }
		
        public int CoinHigh
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_CoinHigh;
            }
            set
            {
                m_CoinHigh = value;
            }
        }
		
        public int CoinShare
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_CoinShare;
            }
            set
            {
                m_CoinShare = value;
            }
        }
		
        public int CoinType
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_CoinType;
            }
            set
            {
                m_CoinType = value;
            }
        }
		
        /// <summary>
        /// Entry point for one text line. The mode is chosen by the DataProvider.IsDelayLoad flag
        /// at call time.
        /// </summary>
        public void Load(string dataRow)
        {
            // In delay mode, the cost of splitting and parsing is deferred until a non-Id property
            // is read.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow; 
                // Parses the text before the first tab, so "17\tabc\t..." gives Id 17. A line with
                // no tab makes IndexOf return -1, and Substring then throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); 
            }
            else
            {
                // Needs at least 113 columns; a shorter line throws IndexOutOfRangeException at
                // the first missing index. Extra trailing columns are ignored.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]); 
                m_Remar1k = s[1]; 
                m_Remar2k = s[2]; 
                m_Remar3k = s[3]; 
                m_Type = int.Parse(s[4]); 
                m_NotifyId = int.Parse(s[5]); 
                // Upper-casing makes the comparison case-insensitive, so "tRuE" is also read as
                // true.
                m_SeeByAll = s[6].ToUpper().Equals("TRUE") ? true : false; 
                m_IsBind = s[7].ToUpper().Equals("TRUE") ? true : false; 
                // The lists start empty, so after these four lines each luck list holds exactly
                // one value.
                m_LuckDropType_List.Add(int.Parse(s[8])); 
                m_LuckItemID_List.Add(int.Parse(s[9])); 
                m_LuckItemDropRate_List.Add(int.Parse(s[10])); 
                m_LuckCount_List.Add(int.Parse(s[11])); 
                // First of the 24 four-column groups. Each later block repeats the same order with
                // a stride of four, ending with columns 104-107.
                m_DropType_List.Add(int.Parse(s[12])); 
                m_ItemID_List.Add(int.Parse(s[13])); 
                m_ItemDropRate_List.Add(int.Parse(s[14])); 
                m_Count_List.Add(int.Parse(s[15])); 
                m_DropType_List.Add(int.Parse(s[16])); 
                m_ItemID_List.Add(int.Parse(s[17])); 
                m_ItemDropRate_List.Add(int.Parse(s[18])); 
                m_Count_List.Add(int.Parse(s[19])); 
                m_DropType_List.Add(int.Parse(s[20])); 
                m_ItemID_List.Add(int.Parse(s[21])); 
                m_ItemDropRate_List.Add(int.Parse(s[22])); 
                m_Count_List.Add(int.Parse(s[23])); 
                m_DropType_List.Add(int.Parse(s[24])); 
                m_ItemID_List.Add(int.Parse(s[25])); 
                m_ItemDropRate_List.Add(int.Parse(s[26])); 
                m_Count_List.Add(int.Parse(s[27])); 
                m_DropType_List.Add(int.Parse(s[28])); 
                m_ItemID_List.Add(int.Parse(s[29])); 
                m_ItemDropRate_List.Add(int.Parse(s[30])); 
                m_Count_List.Add(int.Parse(s[31])); 
                m_DropType_List.Add(int.Parse(s[32])); 
                m_ItemID_List.Add(int.Parse(s[33])); 
                m_ItemDropRate_List.Add(int.Parse(s[34])); 
                m_Count_List.Add(int.Parse(s[35])); 
                m_DropType_List.Add(int.Parse(s[36])); 
                m_ItemID_List.Add(int.Parse(s[37])); 
                m_ItemDropRate_List.Add(int.Parse(s[38])); 
                m_Count_List.Add(int.Parse(s[39])); 
                m_DropType_List.Add(int.Parse(s[40])); 
                m_ItemID_List.Add(int.Parse(s[41])); 
                m_ItemDropRate_List.Add(int.Parse(s[42])); 
                m_Count_List.Add(int.Parse(s[43])); 
                m_DropType_List.Add(int.Parse(s[44])); 
                m_ItemID_List.Add(int.Parse(s[45])); 
                m_ItemDropRate_List.Add(int.Parse(s[46])); 
                m_Count_List.Add(int.Parse(s[47])); 
                m_DropType_List.Add(int.Parse(s[48])); 
                m_ItemID_List.Add(int.Parse(s[49])); 
                m_ItemDropRate_List.Add(int.Parse(s[50])); 
                m_Count_List.Add(int.Parse(s[51])); 
                m_DropType_List.Add(int.Parse(s[52])); 
                m_ItemID_List.Add(int.Parse(s[53])); 
                m_ItemDropRate_List.Add(int.Parse(s[54])); 
                m_Count_List.Add(int.Parse(s[55])); 
                m_DropType_List.Add(int.Parse(s[56])); 
                m_ItemID_List.Add(int.Parse(s[57])); 
                m_ItemDropRate_List.Add(int.Parse(s[58])); 
                m_Count_List.Add(int.Parse(s[59])); 
                m_DropType_List.Add(int.Parse(s[60])); 
                m_ItemID_List.Add(int.Parse(s[61])); 
                m_ItemDropRate_List.Add(int.Parse(s[62])); 
                m_Count_List.Add(int.Parse(s[63])); 
                m_DropType_List.Add(int.Parse(s[64])); 
                m_ItemID_List.Add(int.Parse(s[65])); 
                m_ItemDropRate_List.Add(int.Parse(s[66])); 
                m_Count_List.Add(int.Parse(s[67])); 
                m_DropType_List.Add(int.Parse(s[68])); 
                m_ItemID_List.Add(int.Parse(s[69])); 
                m_ItemDropRate_List.Add(int.Parse(s[70])); 
                m_Count_List.Add(int.Parse(s[71])); 
                m_DropType_List.Add(int.Parse(s[72])); 
                m_ItemID_List.Add(int.Parse(s[73])); 
                m_ItemDropRate_List.Add(int.Parse(s[74])); 
                m_Count_List.Add(int.Parse(s[75])); 
                m_DropType_List.Add(int.Parse(s[76])); 
                m_ItemID_List.Add(int.Parse(s[77])); 
                m_ItemDropRate_List.Add(int.Parse(s[78])); 
                m_Count_List.Add(int.Parse(s[79])); 
                m_DropType_List.Add(int.Parse(s[80])); 
                m_ItemID_List.Add(int.Parse(s[81])); 
                m_ItemDropRate_List.Add(int.Parse(s[82])); 
                m_Count_List.Add(int.Parse(s[83])); 
                m_DropType_List.Add(int.Parse(s[84])); 
                m_ItemID_List.Add(int.Parse(s[85])); 
                m_ItemDropRate_List.Add(int.Parse(s[86])); 
                m_Count_List.Add(int.Parse(s[87])); 
                m_DropType_List.Add(int.Parse(s[88])); 
                m_ItemID_List.Add(int.Parse(s[89])); 
                m_ItemDropRate_List.Add(int.Parse(s[90])); 
                m_Count_List.Add(int.Parse(s[91])); 
                m_DropType_List.Add(int.Parse(s[92])); 
                m_ItemID_List.Add(int.Parse(s[93])); 
                m_ItemDropRate_List.Add(int.Parse(s[94])); 
                m_Count_List.Add(int.Parse(s[95])); 
                m_DropType_List.Add(int.Parse(s[96])); 
                m_ItemID_List.Add(int.Parse(s[97])); 
                m_ItemDropRate_List.Add(int.Parse(s[98])); 
                m_Count_List.Add(int.Parse(s[99])); 
                m_DropType_List.Add(int.Parse(s[100])); 
                m_ItemID_List.Add(int.Parse(s[101])); 
                m_ItemDropRate_List.Add(int.Parse(s[102])); 
                m_Count_List.Add(int.Parse(s[103])); 
                m_DropType_List.Add(int.Parse(s[104])); 
                m_ItemID_List.Add(int.Parse(s[105])); 
                m_ItemDropRate_List.Add(int.Parse(s[106])); 
                m_Count_List.Add(int.Parse(s[107])); 
                // Column 108 follows the last group, which ended at column 107.
                m_CoinRate = int.Parse(s[108]); 
                m_CoinLow = int.Parse(s[109]); 
                m_CoinHigh = int.Parse(s[110]); 
                m_CoinShare = int.Parse(s[111]); 
                m_CoinType = int.Parse(s[112]); 
                // Marks the row as fully parsed, so no getter will call Init. dataRow stays empty
                // in this mode.
                mIsInit = true;
            }
        }
		
        /// <summary>
        /// Goes through the Id property, which never triggers Init, so fetching the key does not
        /// force a full parse.
        /// </summary>
        public int GetId()
        {
            return Id;
        }
		
        /// <summary>
        /// Lazy counterpart of the eager branch of Load, with the same column mapping. It only runs
        /// while mIsInit is false, so the lists are appended to at most once.
        /// </summary>
        private void Init()
        {
            // Column 0 is not read again here, because Load has already stored the Id.
            string[] s = dataRow.Split('\t');
            m_Remar1k = s[1];
            m_Remar2k = s[2];
            m_Remar3k = s[3];
            m_Type = int.Parse(s[4]);
            m_NotifyId = int.Parse(s[5]);
            m_SeeByAll = s[6].ToUpper().Equals("TRUE") ? true : false;
            m_IsBind = s[7].ToUpper().Equals("TRUE") ? true : false;
            // These appends assume the lists are still empty, which holds because Init runs only
            // once per row.
            m_LuckDropType_List.Add(int.Parse(s[8]));
            m_LuckItemID_List.Add(int.Parse(s[9]));
            m_LuckItemDropRate_List.Add(int.Parse(s[10]));
            m_LuckCount_List.Add(int.Parse(s[11]));
            m_DropType_List.Add(int.Parse(s[12]));
            m_ItemID_List.Add(int.Parse(s[13]));
            m_ItemDropRate_List.Add(int.Parse(s[14]));
            m_Count_List.Add(int.Parse(s[15]));
            m_DropType_List.Add(int.Parse(s[16]));
            m_ItemID_List.Add(int.Parse(s[17]));
            m_ItemDropRate_List.Add(int.Parse(s[18]));
            m_Count_List.Add(int.Parse(s[19]));
            m_DropType_List.Add(int.Parse(s[20]));
            m_ItemID_List.Add(int.Parse(s[21]));
            m_ItemDropRate_List.Add(int.Parse(s[22]));
            m_Count_List.Add(int.Parse(s[23]));
            m_DropType_List.Add(int.Parse(s[24]));
            m_ItemID_List.Add(int.Parse(s[25]));
            m_ItemDropRate_List.Add(int.Parse(s[26]));
            m_Count_List.Add(int.Parse(s[27]));
            m_DropType_List.Add(int.Parse(s[28]));
            m_ItemID_List.Add(int.Parse(s[29]));
            m_ItemDropRate_List.Add(int.Parse(s[30]));
            m_Count_List.Add(int.Parse(s[31]));
            m_DropType_List.Add(int.Parse(s[32]));
            m_ItemID_List.Add(int.Parse(s[33]));
            m_ItemDropRate_List.Add(int.Parse(s[34]));
            m_Count_List.Add(int.Parse(s[35]));
            m_DropType_List.Add(int.Parse(s[36]));
            m_ItemID_List.Add(int.Parse(s[37]));
            m_ItemDropRate_List.Add(int.Parse(s[38]));
            m_Count_List.Add(int.Parse(s[39]));
            m_DropType_List.Add(int.Parse(s[40]));
            m_ItemID_List.Add(int.Parse(s[41]));
            m_ItemDropRate_List.Add(int.Parse(s[42]));
            m_Count_List.Add(int.Parse(s[43]));
            m_DropType_List.Add(int.Parse(s[44]));
            m_ItemID_List.Add(int.Parse(s[45]));
            m_ItemDropRate_List.Add(int.Parse(s[46]));
            m_Count_List.Add(int.Parse(s[47]));
            m_DropType_List.Add(int.Parse(s[48]));
            m_ItemID_List.Add(int.Parse(s[49]));
            m_ItemDropRate_List.Add(int.Parse(s[50]));
            m_Count_List.Add(int.Parse(s[51]));
            m_DropType_List.Add(int.Parse(s[52]));
            m_ItemID_List.Add(int.Parse(s[53]));
            m_ItemDropRate_List.Add(int.Parse(s[54]));
            m_Count_List.Add(int.Parse(s[55]));
            m_DropType_List.Add(int.Parse(s[56]));
            m_ItemID_List.Add(int.Parse(s[57]));
            m_ItemDropRate_List.Add(int.Parse(s[58]));
            m_Count_List.Add(int.Parse(s[59]));
            m_DropType_List.Add(int.Parse(s[60]));
            m_ItemID_List.Add(int.Parse(s[61]));
            m_ItemDropRate_List.Add(int.Parse(s[62]));
            m_Count_List.Add(int.Parse(s[63]));
            m_DropType_List.Add(int.Parse(s[64]));
            m_ItemID_List.Add(int.Parse(s[65]));
            m_ItemDropRate_List.Add(int.Parse(s[66]));
            m_Count_List.Add(int.Parse(s[67]));
            m_DropType_List.Add(int.Parse(s[68]));
            m_ItemID_List.Add(int.Parse(s[69]));
            m_ItemDropRate_List.Add(int.Parse(s[70]));
            m_Count_List.Add(int.Parse(s[71]));
            m_DropType_List.Add(int.Parse(s[72]));
            m_ItemID_List.Add(int.Parse(s[73]));
            m_ItemDropRate_List.Add(int.Parse(s[74]));
            m_Count_List.Add(int.Parse(s[75]));
            m_DropType_List.Add(int.Parse(s[76]));
            m_ItemID_List.Add(int.Parse(s[77]));
            m_ItemDropRate_List.Add(int.Parse(s[78]));
            m_Count_List.Add(int.Parse(s[79]));
            m_DropType_List.Add(int.Parse(s[80]));
            m_ItemID_List.Add(int.Parse(s[81]));
            m_ItemDropRate_List.Add(int.Parse(s[82]));
            m_Count_List.Add(int.Parse(s[83]));
            m_DropType_List.Add(int.Parse(s[84]));
            m_ItemID_List.Add(int.Parse(s[85]));
            m_ItemDropRate_List.Add(int.Parse(s[86]));
            m_Count_List.Add(int.Parse(s[87]));
            m_DropType_List.Add(int.Parse(s[88]));
            m_ItemID_List.Add(int.Parse(s[89]));
            m_ItemDropRate_List.Add(int.Parse(s[90]));
            m_Count_List.Add(int.Parse(s[91]));
            m_DropType_List.Add(int.Parse(s[92]));
            m_ItemID_List.Add(int.Parse(s[93]));
            m_ItemDropRate_List.Add(int.Parse(s[94]));
            m_Count_List.Add(int.Parse(s[95]));
            m_DropType_List.Add(int.Parse(s[96]));
            m_ItemID_List.Add(int.Parse(s[97]));
            m_ItemDropRate_List.Add(int.Parse(s[98]));
            m_Count_List.Add(int.Parse(s[99]));
            m_DropType_List.Add(int.Parse(s[100]));
            m_ItemID_List.Add(int.Parse(s[101]));
            m_ItemDropRate_List.Add(int.Parse(s[102]));
            m_Count_List.Add(int.Parse(s[103]));
            m_DropType_List.Add(int.Parse(s[104]));
            m_ItemID_List.Add(int.Parse(s[105]));
            m_ItemDropRate_List.Add(int.Parse(s[106]));
            m_Count_List.Add(int.Parse(s[107]));
            m_CoinRate = int.Parse(s[108]);
            m_CoinLow = int.Parse(s[109]);
            m_CoinHigh = int.Parse(s[110]);
            m_CoinShare = int.Parse(s[111]);
            m_CoinType = int.Parse(s[112]);
            // Set before the stored row is cleared, so no later getter calls Init on an empty
            // line.
            mIsInit = true;
            
            // Clearing the raw line lets it be released once its values live in the fields.
            dataRow = string.Empty;
        }
    }
	
    /// <summary>
    /// The body is empty; all behaviour comes from DataInstance&lt;Tab_DropBox&gt;, with the row
    /// type as the type argument.
    /// </summary>
    public class Tab_DropBoxProvider:DataInstance<Tab_DropBox>
    {
    }
	
    /// <summary>
    /// A row of six tab-separated columns: an integer Id followed by five text fields. It uses the
    /// same delay-load scheme as Tab_DropBox.
    /// </summary>
    public class Tab_DropBoxRandom : IDataUnit
    {	
        private int m_Id; 
        private string m_rubbish2info; 
        private string m_Class; 
        /// <summary>
        /// ItemID, ItemNum and ItemProbability are stored as raw column text, with no splitting or
        /// number parsing at this level.
        /// </summary>
        private string m_ItemID; 
        private string m_ItemNum; 
        private string m_ItemProbability; 
        private string dataRow = string.Empty;
        private bool mIsInit = false;
		
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
		
        public string rubbish2info
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_rubbish2info;
            }
            set
            {
                m_rubbish2info = value;
            }
        }
		
        public string Class
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Class;
            }
            set
            {
                m_Class = value;
            }
        }
		
        public string ItemID
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_ItemID;
            }
            set
            {
                m_ItemID = value;
            }
        }
		
        public string ItemNum
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_ItemNum;
            }
            set
            {
                m_ItemNum = value;
            }
        }
		
        public string ItemProbability
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_ItemProbability;
            }
            set
            {
                m_ItemProbability = value;
            }
        }
		
        /// <summary>
        /// Same two-mode loading as Tab_DropBox.Load. The eager branch needs at least six columns;
        /// otherwise indexing s[5] throws.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow; 
                // Reads the Id from the text before the first tab. A line without a tab throws
                // from Substring.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); 
            }
            else
            {
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]); 
                m_rubbish2info = s[1]; 
                m_Class = s[2]; 
                m_ItemID = s[3]; 
                m_ItemNum = s[4]; 
                m_ItemProbability = s[5]; 
                // Marks the row as parsed, so the getters return the fields without calling Init.
                mIsInit = true;
            }
        }
		
        public int GetId()
        {
            return Id;
        }
		
        /// <summary>
        /// Fills columns 1-5 from the stored line. Column 0 is skipped because Load already set the
        /// Id.
        /// </summary>
        private void Init()
        {
            string[] s = dataRow.Split('\t');
            m_rubbish2info = s[1];
            m_Class = s[2];
            m_ItemID = s[3];
            m_ItemNum = s[4];
            m_ItemProbability = s[5];
            mIsInit = true;
            
            // Runs after mIsInit is set, so the empty line is never split again.
            dataRow = string.Empty;
        }
    }
	
    /// <summary>
    /// Empty subclass that supplies Tab_DropBoxRandom as the type argument of DataInstance.
    /// </summary>
    public class Tab_DropBoxRandomProvider:DataInstance<Tab_DropBoxRandom>
    {
    }
	
    /// <summary>
    /// A row of six columns: integer Id, one text column, three integers, then a text Probability
    /// column. It uses the same lazy-parse scheme as the other rows here.
    /// </summary>
    public class Tab_DropBoxRandomPseudo : IDataUnit
    {	
        private int m_Id; 
        private string m_rubbish2info; 
        /// <summary>
        /// MdId, TimeCycle and ResetType are parsed with int.Parse from columns 2, 3 and 4, so
        /// non-numeric text there throws a FormatException when the row is parsed.
        /// </summary>
        private int m_MdId; 
        private int m_TimeCycle; 
        private int m_ResetType; 
        /// <summary>
        /// Kept as the raw column-5 text, without number parsing.
        /// </summary>
        private string m_Probability; 
        private string dataRow = string.Empty;
        private bool mIsInit = false;
		
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
		
        public string rubbish2info
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_rubbish2info;
            }
            set
            {
                m_rubbish2info = value;
            }
        }
		
        public int MdId
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_MdId;
            }
            set
            {
                m_MdId = value;
            }
        }
		
        public int TimeCycle
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_TimeCycle;
            }
            set
            {
                m_TimeCycle = value;
            }
        }
		
        public int ResetType
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_ResetType;
            }
            set
            {
                m_ResetType = value;
            }
        }
		
        public string Probability
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_Probability;
            }
            set
            {
                m_Probability = value;
            }
        }
		
        /// <summary>
        /// The delay-load branch stores the line and reads only the Id. The eager branch parses all
        /// six columns and marks the row as initialised.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow; 
                // The Id is the text before the first tab, for example "8\t..." gives 8. With no
                // tab present, Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); 
            }
            else
            {
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]); 
                m_rubbish2info = s[1]; 
                // Column 2 must be an integer; this, and the next two lines, fail with a
                // FormatException otherwise.
                m_MdId = int.Parse(s[2]); 
                m_TimeCycle = int.Parse(s[3]); 
                m_ResetType = int.Parse(s[4]); 
                m_Probability = s[5]; 
                mIsInit = true;
            }
        }
		
        public int GetId()
        {
            return Id;
        }
		
        /// <summary>
        /// Parses columns 1-5 of the stored line on the first non-Id read, then clears the line.
        /// </summary>
        private void Init()
        {
            string[] s = dataRow.Split('\t');
            m_rubbish2info = s[1];
            m_MdId = int.Parse(s[2]);
            m_TimeCycle = int.Parse(s[3]);
            m_ResetType = int.Parse(s[4]);
            m_Probability = s[5];
            mIsInit = true;
            
            // The line is no longer needed, since mIsInit is already true.
            dataRow = string.Empty;
        }
    }
	
    /// <summary>
    /// Empty subclass that binds Tab_DropBoxRandomPseudo to DataInstance.
    /// </summary>
    public class Tab_DropBoxRandomPseudoProvider:DataInstance<Tab_DropBoxRandomPseudo>
    {
    }
	
    /// <summary>
    /// The smallest row here: three integer columns, Id, MaxCount and RefixDropBoxId, with the same
    /// delay-load behaviour.
    /// </summary>
    public class Tab_DropBoxRefix : IDataUnit
    {	
        private int m_Id; 
        private int m_MaxCount; 
        private int m_RefixDropBoxId; 
        private string dataRow = string.Empty;
        private bool mIsInit = false;
		
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
		
        public int MaxCount
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_MaxCount;
            }
            set
            {
                m_MaxCount = value;
            }
        }
		
        public int RefixDropBoxId
        {
            get
            {
                if (!mIsInit) Init();
                
                return m_RefixDropBoxId;
            }
            set
            {
                m_RefixDropBoxId = value;
            }
        }
		
        /// <summary>
        /// In eager mode all three columns are parsed as integers; a line with fewer than three
        /// columns throws IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow; 
                // Reads the Id from the text before the first tab, which keeps an early Id lookup
                // cheap. A line with no tab throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); 
            }
            else
            {
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]); 
                m_MaxCount = int.Parse(s[1]); 
                m_RefixDropBoxId = int.Parse(s[2]); 
                // Setting the flag here means MaxCount and RefixDropBoxId never call Init in eager
                // mode.
                mIsInit = true;
            }
        }
		
        public int GetId()
        {
            return Id;
        }
		
        /// <summary>
        /// Parses columns 1 and 2 from the stored line. Column 0 was already consumed by Load.
        /// </summary>
        private void Init()
        {
            string[] s = dataRow.Split('\t');
            m_MaxCount = int.Parse(s[1]);
            m_RefixDropBoxId = int.Parse(s[2]);
            mIsInit = true;
            
            // Cleared after mIsInit is set, so later reads skip Init and never split an empty
            // line.
            dataRow = string.Empty;
        }
    }
	
    /// <summary>
    /// Empty subclass that binds Tab_DropBoxRefix to DataInstance.
    /// </summary>
    public class Tab_DropBoxRefixProvider:DataInstance<Tab_DropBoxRefix>
    {
    }
	
}
