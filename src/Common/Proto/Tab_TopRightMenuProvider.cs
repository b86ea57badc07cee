/*
 * Holds one row of the top-right menu button table. The row has twenty tab-separated columns: key,
 * label text, panel name, icon, an always-lit flag, row number, function id, sort id, display
 * type, ten integer parameters and a UI info id. When DataProvider.IsDelayLoad is set, Load parses
 * only the key and keeps the row, so the first read of any other property runs Init. Otherwise
 * Load parses all twenty columns at once. ParamList keeps column order: ParamList[0] is column 9
 * and ParamList[9] is column 18. Tab_TopRightMenuProvider adds nothing to
 * DataInstance<Tab_TopRightMenu>.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 右上角按钮列表
    /// </summary>
    public class Tab_TopRightMenu : IDataUnit
    {
        /// <summary>
        /// The key property is named ID here, and GetId returns it; it is parsed in Load and never
        /// triggers Init.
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

        /// <summary>
        /// 界面Label字符串
        /// </summary>
        public string NameLabel
        {
            get
            {
                // In delay-load mode, reading any of these properties first fills every field from
                // the stored row; later reads return the cached values.
                if (!mIsInit) Init();
                return m_NameLabel;
            }
            set
            {
                m_NameLabel = value;
            }
        }

        /// <summary>
        /// 界面名称
        /// </summary>
        public string Name
        {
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
        /// 按钮Icon
        /// </summary>
        public string Icon
        {
            get
            {
                if (!mIsInit) Init();
                return m_Icon;
            }
            set
            {
                m_Icon = value;
            }
        }

        /// <summary>
        /// 按钮是否恒亮
        /// </summary>
        public bool IsStillShow
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsStillShow;
            }
            set
            {
                m_IsStillShow = value;
            }
        }

        /// <summary>
        /// 第几行
        /// </summary>
        public int RowNum
        {
            get
            {
                if (!mIsInit) Init();
                return m_RowNum;
            }
            set
            {
                m_RowNum = value;
            }
        }

        /// <summary>
        /// 对应的功能的id(用于判断功能开启显示按钮)
        /// </summary>
        public int FunctionBaseID
        {
            get
            {
                if (!mIsInit) Init();
                return m_FunctionBaseID;
            }
            set
            {
                m_FunctionBaseID = value;
            }
        }

        /// <summary>
        /// 排序Id
        /// </summary>
        public int SortId
        {
            get
            {
                if (!mIsInit) Init();
                return m_SortId;
            }
            set
            {
                m_SortId = value;
            }
        }

        /// <summary>
        /// 展示类型(_UIFuntionListType枚举,来自顶部菜单栏和首页轮播)
        /// </summary>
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

        /// <summary>
        /// 最大自定义参数数量
        /// </summary>
        public List<int> ParamList
        {
            get
            {
                if (!mIsInit) Init();
                // The getter returns the record's own list instance, so a caller that adds to or
                // edits it changes what every later reader of this row sees.
                return m_ParamList;
            }
            set
            {
                m_ParamList = value;
            }
        }

        public int UIInfo
        {
            get
            {
                if (!mIsInit) Init();
                return m_UIInfo;
            }
            set
            {
                m_UIInfo = value;
            }
        }

        private int m_ID;
        
        private string m_NameLabel;
        
        private string m_Name;
        
        private string m_Icon;
        
        private bool m_IsStillShow;
        
        private int m_RowNum;
        
        private int m_FunctionBaseID;
        
        private int m_SortId;
        
        private int m_Type;
        
        /// <summary>
        /// Starts empty and is filled only by appending, so it holds ten entries after Load or Init
        /// has run.
        /// </summary>
        private List<int> m_ParamList = new List<int>();
        
        private int m_UIInfo;
        
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Set by the eager branch of Load or at the end of Init; while false, getters other than
        /// ID parse the stored row.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, e.g. "12\tlabel\t..." gives ID 12; a
                // row with no tab makes Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] split = dataRow.Split('\t');
                m_ID = int.Parse(split[0]);
                // String columns are stored as they come, without trimming; an empty cell becomes
                // an empty string, not null.
                m_NameLabel = split[1];
                m_Name = split[2];
                m_Icon = split[3];
                // Only a case-insensitive "TRUE" counts as true; any other text, including "1",
                // leaves the button flag false.
                m_IsStillShow = split[4].ToUpper().Equals("TRUE");
                m_RowNum = int.Parse(split[5]);
                m_FunctionBaseID = int.Parse(split[6]);
                m_SortId = int.Parse(split[7]);
                m_Type = int.Parse(split[8]);
                // Columns 9 to 18 are appended in order. A row with fewer than twenty cells makes
                // the array index throw before mIsInit is set.
                m_ParamList.Add(int.Parse(split[9]));
                m_ParamList.Add(int.Parse(split[10]));
                m_ParamList.Add(int.Parse(split[11]));
                m_ParamList.Add(int.Parse(split[12]));
                m_ParamList.Add(int.Parse(split[13]));
                m_ParamList.Add(int.Parse(split[14]));
                m_ParamList.Add(int.Parse(split[15]));
                m_ParamList.Add(int.Parse(split[16]));
                m_ParamList.Add(int.Parse(split[17]));
                m_ParamList.Add(int.Parse(split[18]));
                // Column 19 follows the parameter block, so adding or removing a parameter column
                // shifts it; that change must be made here and in Init alike.
                m_UIInfo = int.Parse(split[19]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }

        private  void Init()
        {
            // Mirrors the eager branch of Load for columns 1 to 19, so both column maps must stay
            // identical.
            string[] split = dataRow.Split('\t');
            m_NameLabel = split[1];
            m_Name = split[2];
            m_Icon = split[3];
            m_IsStillShow = split[4].ToUpper().Equals("TRUE");
            m_RowNum = int.Parse(split[5]);
            m_FunctionBaseID = int.Parse(split[6]);
            m_SortId = int.Parse(split[7]);
            m_Type = int.Parse(split[8]);
            m_ParamList.Add(int.Parse(split[9]));
            m_ParamList.Add(int.Parse(split[10]));
            m_ParamList.Add(int.Parse(split[11]));
            m_ParamList.Add(int.Parse(split[12]));
            m_ParamList.Add(int.Parse(split[13]));
            m_ParamList.Add(int.Parse(split[14]));
            m_ParamList.Add(int.Parse(split[15]));
            m_ParamList.Add(int.Parse(split[16]));
            m_ParamList.Add(int.Parse(split[17]));
            m_ParamList.Add(int.Parse(split[18]));
            m_UIInfo = int.Parse(split[19]);
            mIsInit = true;
            // Dropping the stored row frees the string, because every value now lives in a field.
            dataRow = string.Empty;
        }
    }

    public class Tab_TopRightMenuProvider : DataInstance<Tab_TopRightMenu>
    {
    }
}
