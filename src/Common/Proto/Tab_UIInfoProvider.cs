/*
 * Holds one row of the UI panel configuration table, parsed from an 85-column tab-separated row.
 * The row holds a panel's name, resource path, load type, group, release and destroy flags, layer,
 * blur and animation settings, loading-indicator flag, a scene id, a diamond tab count, seven
 * parallel per-tab lists, a full-screen flag and a close key code. Load either parses the whole
 * row, or, in DataProvider.IsDelayLoad mode, parses only the key and stores the row for Init,
 * which every getter but Id calls on first read. The seven lists are filled from ten repeating
 * groups of seven columns, so index i of each list describes the same tab slot. Tab_UIInfoProvider
 * adds nothing to DataInstance<Tab_UIInfo>.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// UI界面配置表
    /// </summary>
    public class Tab_UIInfo : IDataUnit
    {
        /// <summary>
        /// The key is parsed by Load in both modes, so reading it never runs Init or touches the
        /// stored row.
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
        /// UI名称
        /// </summary>
        public string Name
        {
            // Like every getter here except Id, the first read in delay-load mode runs Init and
            // fills all fields at once; after that, reads return cached values without parsing
            // again.
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// UI资源路径
        /// </summary>
        public string Path
        {
            get
            {
                if (!mIsInit) Init();
                return m_Path;
            }
            set
            {
                m_Path = value;
            }
        }

        /// <summary>
        /// UI类型:  1动态加载 2 预加载 3 唯一
        /// </summary>
        public int Type
        {
            // Returned as parsed from column 3; nothing in this class checks it against the 1, 2
            // and 3 values listed in the summary.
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

        /// <summary>
        /// UI分组
        /// </summary>
        public string GroupName
        {
            get
            {
                if (!mIsInit) Init();
                return m_GroupName;
            }
            set
            {
                m_GroupName = value;
            }
        }

        /// <summary>
        /// 是否主资源(如果为主资源,则释放时所有依赖的也会被释放)
        /// </summary>
        public bool IsMainAsset
        {
            // Parsed from column 5, where only a case-insensitive "TRUE" gives true and any other
            // text gives false.
            get
            {
                if (!mIsInit) Init();
                return m_IsMainAsset;
            }
            set
            {
                m_IsMainAsset = value;
            }
        }

        /// <summary>
        /// 是否卸载面板时销毁
        /// </summary>
        public bool DestroyOnUnload
        {
            get
            {
                if (!mIsInit) Init();
                return m_DestroyOnUnload;
            }
            set
            {
                m_DestroyOnUnload = value;
            }
        }

        /// <summary>
        /// 层
        /// </summary>
        public int Layer
        {
            get
            {
                if (!mIsInit) Init();
                return m_Layer;
            }
            set
            {
                m_Layer = value;
            }
        }

        /// <summary>
        /// 是否开启模糊背景
        /// </summary>
        public bool BlurBg
        {
            get
            {
                if (!mIsInit) Init();
                return m_BlurBg;
            }
            set
            {
                m_BlurBg = value;
            }
        }

        /// <summary>
        /// UI动画类型
        /// </summary>
        public int AnimationType
        {
            get
            {
                if (!mIsInit) Init();
                return m_AnimationType;
            }
            set
            {
                m_AnimationType = value;
            }
        }

        /// <summary>
        /// 是否开启菊花
        /// </summary>
        public bool IsShowJuHua
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsShowJuHua;
            }
            set
            {
                m_IsShowJuHua = value;
            }
        }

        /// <summary>
        /// 白名单场景
        /// </summary>
        public int NoShowSceneId
        {
            // A single integer from column 11; this class holds one scene id per panel, not a
            // list.
            get
            {
                if (!mIsInit) Init();
                return m_NoShowSceneId;
            }
            set
            {
                m_NoShowSceneId = value;
            }
        }

        /// <summary>
        /// 顶部钻石几版面个数
        /// </summary>
        public int DiamondTabCount
        {
            // Parsed from column 12, separately from the tab lists, which receive ten entries on
            // each parse whatever this count says. Nothing in this class limits reads of the lists
            // to the first DiamondTabCount entries.
            get
            {
                if (!mIsInit) Init();
                return m_DiamondTabCount;
            }
            set
            {
                m_DiamondTabCount = value;
            }
        }

        /// <summary>
        /// 顶部钻石默认占位
        /// </summary>
        public List<string> DiamondTabDefaultSpriteList
        {
            // Index i of this list pairs with index i of DiamondTabSelectSpriteList,
            // DimondTabLabelList, DimondTabFunctionIdList, CommonTitleTextList,
            // MoreInfoTitleIdList and MoreInfoContentIdList, because all of them are filled from
            // the same seven-column group.
            get
            {
                if (!mIsInit) Init();
                return m_DiamondTabDefaultSpriteList;
            }
            set
            {
                m_DiamondTabDefaultSpriteList = value;
            }
        }

        /// <summary>
        /// 顶部钻石默认占位
        /// </summary>
        public List<string> DiamondTabSelectSpriteList
        {
            get
            {
                if (!mIsInit) Init();
                return m_DiamondTabSelectSpriteList;
            }
            set
            {
                m_DiamondTabSelectSpriteList = value;
            }
        }

        /// <summary>
        /// 顶部钻石标签文本
        /// </summary>
        public List<string> DimondTabLabelList
        {
            get
            {
                if (!mIsInit) Init();
                return m_DimondTabLabelList;
            }
            set
            {
                m_DimondTabLabelList = value;
            }
        }

        /// <summary>
        /// 打开标签功能Id
        /// </summary>
        public List<int> DimondTabFunctionIdList
        {
            get
            {
                if (!mIsInit) Init();
                return m_DimondTabFunctionIdList;
            }
            set
            {
                m_DimondTabFunctionIdList = value;
            }
        }

        /// <summary>
        /// UI公用标题文本
        /// </summary>
        public List<string> CommonTitleTextList
        {
            // Holds one entry per tab group, ten in all, taken from columns 17, 24, and so on up
            // to 80.
            get
            {
                if (!mIsInit) Init();
                return m_CommonTitleTextList;
            }
            set
            {
                m_CommonTitleTextList = value;
            }
        }

        /// <summary>
        /// 更多信息界面标题文本
        /// </summary>
        public List<int> MoreInfoTitleIdList
        {
            // Integers parsed from columns 18, 25, and so on up to 81, one per group; a blank cell
            // in any of them makes int.Parse throw.
            get
            {
                if (!mIsInit) Init();
                return m_MoreInfoTitleIdList;
            }
            set
            {
                m_MoreInfoTitleIdList = value;
            }
        }

        /// <summary>
        /// 更多信息界面内容文本
        /// </summary>
        public List<int> MoreInfoContentIdList
        {
            get
            {
                if (!mIsInit) Init();
                return m_MoreInfoContentIdList;
            }
            set
            {
                m_MoreInfoContentIdList = value;
            }
        }

        /// <summary>
        /// 是否全屏UI
        /// </summary>
        public bool bFullPanel
        {
            // Read from column 83, right after the last tab group ends at column 82.
            get
            {
                if (!mIsInit) Init();
                return m_bFullPanel;
            }
            set
            {
                m_bFullPanel = value;
            }
        }

        /// <summary>
        /// 关闭界面按键
        /// </summary>
        public int keyCodeCloseUI
        {
            // Integer from column 84, the last cell this class reads.
            get
            {
                if (!mIsInit) Init();
                return m_keyCodeCloseUI;
            }
            set
            {
                m_keyCodeCloseUI = value;
            }
        }

        private int m_Id;
        
        private string m_Name;
        
        private string m_Path;
        
        private int m_Type;
        
        private string m_GroupName;
        
        private bool m_IsMainAsset;
        
        private bool m_DestroyOnUnload;
        
        private int m_Layer;
        
        private bool m_BlurBg;
        
        private int m_AnimationType;
        
        private bool m_IsShowJuHua;
        
        private int m_NoShowSceneId;
        
        private int m_DiamondTabCount;
        
        /// <summary>
        /// Each of the seven tab lists starts empty and grows only by appending in Load or Init,
        /// one entry per group.
        /// </summary>
        private List<string> m_DiamondTabDefaultSpriteList = new List<string>();
        
        private List<string> m_DiamondTabSelectSpriteList = new List<string>();
        
        private List<string> m_DimondTabLabelList = new List<string>();
        
        private List<int> m_DimondTabFunctionIdList = new List<int>();
        
        private List<string> m_CommonTitleTextList = new List<string>();
        
        private List<int> m_MoreInfoTitleIdList = new List<int>();
        
        private List<int> m_MoreInfoContentIdList = new List<int>();
        
        private bool m_bFullPanel;
        
        private int m_keyCodeCloseUI;
        
        /// <summary>
        /// Raw row held only in delay-load mode, between Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        
        /// <summary>
        /// False until all 85 columns have been parsed, by the eager branch of Load or by Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, e.g. "1001\tMainPanel\t..." gives Id
                // 1001; a row with no tab makes Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so blank cells do not shift the column positions that
                // the fixed indexes below rely on.
                string[] split = dataRow.Split('\t');
                m_Id = int.Parse(split[0]);
                m_Name = split[1];
                m_Path = split[2];
                m_Type = int.Parse(split[3]);
                m_GroupName = split[4];
                // Flags in columns 5, 6, 8 and 10 accept a case-insensitive "TRUE" as true and
                // treat any other text as false.
                m_IsMainAsset = split[5].ToUpper().Equals("TRUE");
                m_DestroyOnUnload = split[6].ToUpper().Equals("TRUE");
                m_Layer = int.Parse(split[7]);
                m_BlurBg = split[8].ToUpper().Equals("TRUE");
                m_AnimationType = int.Parse(split[9]);
                m_IsShowJuHua = split[10].ToUpper().Equals("TRUE");
                m_NoShowSceneId = int.Parse(split[11]);
                m_DiamondTabCount = int.Parse(split[12]);
                // The tab block starts at column 13 and repeats every seven columns. Group k, for
                // k from 0 to 9, is read from columns 13+7k to 19+7k; for example group 2 uses
                // columns 27 to 33, and group 9 uses columns 76 to 82. The order within a group
                // must stay the same here and in Init.
                m_DiamondTabDefaultSpriteList.Add(split[13]);
                m_DiamondTabSelectSpriteList.Add(split[14]);
                m_DimondTabLabelList.Add(split[15]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[16]));
                m_CommonTitleTextList.Add(split[17]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[18]));
                m_MoreInfoContentIdList.Add(int.Parse(split[19]));
                // Second group, columns 20 to 26; because values are appended, it becomes index 1
                // of each list.
                m_DiamondTabDefaultSpriteList.Add(split[20]);
                m_DiamondTabSelectSpriteList.Add(split[21]);
                m_DimondTabLabelList.Add(split[22]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[23]));
                m_CommonTitleTextList.Add(split[24]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[25]));
                m_MoreInfoContentIdList.Add(int.Parse(split[26]));
                m_DiamondTabDefaultSpriteList.Add(split[27]);
                m_DiamondTabSelectSpriteList.Add(split[28]);
                m_DimondTabLabelList.Add(split[29]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[30]));
                m_CommonTitleTextList.Add(split[31]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[32]));
                m_MoreInfoContentIdList.Add(int.Parse(split[33]));
                m_DiamondTabDefaultSpriteList.Add(split[34]);
                m_DiamondTabSelectSpriteList.Add(split[35]);
                m_DimondTabLabelList.Add(split[36]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[37]));
                m_CommonTitleTextList.Add(split[38]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[39]));
                m_MoreInfoContentIdList.Add(int.Parse(split[40]));
                m_DiamondTabDefaultSpriteList.Add(split[41]);
                m_DiamondTabSelectSpriteList.Add(split[42]);
                m_DimondTabLabelList.Add(split[43]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[44]));
                m_CommonTitleTextList.Add(split[45]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[46]));
                m_MoreInfoContentIdList.Add(int.Parse(split[47]));
                m_DiamondTabDefaultSpriteList.Add(split[48]);
                m_DiamondTabSelectSpriteList.Add(split[49]);
                m_DimondTabLabelList.Add(split[50]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[51]));
                m_CommonTitleTextList.Add(split[52]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[53]));
                m_MoreInfoContentIdList.Add(int.Parse(split[54]));
                m_DiamondTabDefaultSpriteList.Add(split[55]);
                m_DiamondTabSelectSpriteList.Add(split[56]);
                m_DimondTabLabelList.Add(split[57]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[58]));
                m_CommonTitleTextList.Add(split[59]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[60]));
                m_MoreInfoContentIdList.Add(int.Parse(split[61]));
                m_DiamondTabDefaultSpriteList.Add(split[62]);
                m_DiamondTabSelectSpriteList.Add(split[63]);
                m_DimondTabLabelList.Add(split[64]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[65]));
                m_CommonTitleTextList.Add(split[66]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[67]));
                m_MoreInfoContentIdList.Add(int.Parse(split[68]));
                // Group 8, columns 69 to 75, fills index 8 of each list.
                m_DiamondTabDefaultSpriteList.Add(split[69]);
                m_DiamondTabSelectSpriteList.Add(split[70]);
                m_DimondTabLabelList.Add(split[71]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[72]));
                m_CommonTitleTextList.Add(split[73]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[74]));
                m_MoreInfoContentIdList.Add(int.Parse(split[75]));
                // Last group, columns 76 to 82, fills index 9 of each list.
                m_DiamondTabDefaultSpriteList.Add(split[76]);
                m_DiamondTabSelectSpriteList.Add(split[77]);
                m_DimondTabLabelList.Add(split[78]);
                m_DimondTabFunctionIdList.Add(int.Parse(split[79]));
                m_CommonTitleTextList.Add(split[80]);
                m_MoreInfoTitleIdList.Add(int.Parse(split[81]));
                m_MoreInfoContentIdList.Add(int.Parse(split[82]));
                // Column 83 follows directly after the tenth group, so adding a tab group would
                // move this column and the key-code column by seven.
                m_bFullPanel = split[83].ToUpper().Equals("TRUE");
                // A row needs at least 85 cells; a shorter one throws IndexOutOfRangeException
                // here or earlier, before mIsInit is set.
                m_keyCodeCloseUI = int.Parse(split[84]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            // Reads the key already parsed by Load, so it never runs Init.
            return Id;
        }

        /// <summary>
        /// Repeats the eager column map from column 1 onward. Any column change in Load must be
        /// copied here, or the delay-load and eager modes would fill fields from different cells.
        /// </summary>
        private  void Init()
        {
            string[] split = dataRow.Split('\t');
            m_Name = split[1];
            m_Path = split[2];
            m_Type = int.Parse(split[3]);
            m_GroupName = split[4];
            m_IsMainAsset = split[5].ToUpper().Equals("TRUE");
            m_DestroyOnUnload = split[6].ToUpper().Equals("TRUE");
            m_Layer = int.Parse(split[7]);
            m_BlurBg = split[8].ToUpper().Equals("TRUE");
            m_AnimationType = int.Parse(split[9]);
            m_IsShowJuHua = split[10].ToUpper().Equals("TRUE");
            m_NoShowSceneId = int.Parse(split[11]);
            m_DiamondTabCount = int.Parse(split[12]);
            // Same seven-column groups as Load: group k comes from columns 13+7k to 19+7k and
            // lands at index k of each list.
            m_DiamondTabDefaultSpriteList.Add(split[13]);
            m_DiamondTabSelectSpriteList.Add(split[14]);
            m_DimondTabLabelList.Add(split[15]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[16]));
            m_CommonTitleTextList.Add(split[17]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[18]));
            m_MoreInfoContentIdList.Add(int.Parse(split[19]));
            m_DiamondTabDefaultSpriteList.Add(split[20]);
            m_DiamondTabSelectSpriteList.Add(split[21]);
            m_DimondTabLabelList.Add(split[22]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[23]));
            m_CommonTitleTextList.Add(split[24]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[25]));
            m_MoreInfoContentIdList.Add(int.Parse(split[26]));
            m_DiamondTabDefaultSpriteList.Add(split[27]);
            m_DiamondTabSelectSpriteList.Add(split[28]);
            m_DimondTabLabelList.Add(split[29]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[30]));
            m_CommonTitleTextList.Add(split[31]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[32]));
            m_MoreInfoContentIdList.Add(int.Parse(split[33]));
            m_DiamondTabDefaultSpriteList.Add(split[34]);
            m_DiamondTabSelectSpriteList.Add(split[35]);
            m_DimondTabLabelList.Add(split[36]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[37]));
            m_CommonTitleTextList.Add(split[38]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[39]));
            m_MoreInfoContentIdList.Add(int.Parse(split[40]));
            m_DiamondTabDefaultSpriteList.Add(split[41]);
            m_DiamondTabSelectSpriteList.Add(split[42]);
            m_DimondTabLabelList.Add(split[43]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[44]));
            m_CommonTitleTextList.Add(split[45]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[46]));
            m_MoreInfoContentIdList.Add(int.Parse(split[47]));
            m_DiamondTabDefaultSpriteList.Add(split[48]);
            m_DiamondTabSelectSpriteList.Add(split[49]);
            m_DimondTabLabelList.Add(split[50]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[51]));
            m_CommonTitleTextList.Add(split[52]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[53]));
            m_MoreInfoContentIdList.Add(int.Parse(split[54]));
            m_DiamondTabDefaultSpriteList.Add(split[55]);
            m_DiamondTabSelectSpriteList.Add(split[56]);
            m_DimondTabLabelList.Add(split[57]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[58]));
            m_CommonTitleTextList.Add(split[59]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[60]));
            m_MoreInfoContentIdList.Add(int.Parse(split[61]));
            m_DiamondTabDefaultSpriteList.Add(split[62]);
            m_DiamondTabSelectSpriteList.Add(split[63]);
            m_DimondTabLabelList.Add(split[64]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[65]));
            m_CommonTitleTextList.Add(split[66]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[67]));
            m_MoreInfoContentIdList.Add(int.Parse(split[68]));
            m_DiamondTabDefaultSpriteList.Add(split[69]);
            m_DiamondTabSelectSpriteList.Add(split[70]);
            m_DimondTabLabelList.Add(split[71]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[72]));
            m_CommonTitleTextList.Add(split[73]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[74]));
            m_MoreInfoContentIdList.Add(int.Parse(split[75]));
            m_DiamondTabDefaultSpriteList.Add(split[76]);
            m_DiamondTabSelectSpriteList.Add(split[77]);
            m_DimondTabLabelList.Add(split[78]);
            m_DimondTabFunctionIdList.Add(int.Parse(split[79]));
            m_CommonTitleTextList.Add(split[80]);
            m_MoreInfoTitleIdList.Add(int.Parse(split[81]));
            m_MoreInfoContentIdList.Add(int.Parse(split[82]));
            m_bFullPanel = split[83].ToUpper().Equals("TRUE");
            m_keyCodeCloseUI = int.Parse(split[84]);
            mIsInit = true;
            // Clearing the stored row releases the string once its 85 values have been copied into
            // fields.
            dataRow = string.Empty;
        }
    }

    public class Tab_UIInfoProvider : DataInstance<Tab_UIInfo>
    {
    }
}
