/*
 * Holds one row of a title table parsed from tab-separated text. It contains scalar settings
 * (type, name, two flags, atlas, effect and icon names, a link value, a deadline string, a
 * duration, two string IDs, quality and class ID) plus four attribute ID and value pairs. Load
 * either parses all 23 columns at once or, under DataProvider.IsDelayLoad, stores the row and
 * parses only the leading ID. In that mode, every other getter calls Init on first read; Init
 * parses the remaining columns, sets mIsInit and empties the stored row. Column order differs from
 * field order: quality and class ID sit before the attribute pairs.
 */
namespace Shark
{
    using System.Collections.Generic;

    /// <summary>
    /// 称号系统
    /// </summary>
    public class Tab_TitleBase : IDataUnit
    {
        #region Fields
        private int m_ID;
        private int m_Type;
        private string m_Name;
        /// <summary>
        /// Filled from text rather than a number, so see the TRUE test in Load for which cells
        /// count as true.
        /// </summary>
        private bool m_IsShowAfterGetting;
        private bool m_IsVip;
        private int m_AtlasId;
        private string m_EffectName;
        private string m_Icon;
        private int m_Link;
        /// <summary>
        /// Kept as the raw column text; no date parsing happens in this class, and an empty cell
        /// yields an empty string.
        /// </summary>
        private string m_DeadLine;
        private int m_DurationTime;
        private int m_DescribeStrID;
        private int m_GetWayStrID;
        /// <summary>
        /// Paired by index with m_OwnAttrValueList, since entry i of each comes from adjacent
        /// columns. A parse adds four entries to each list.
        /// </summary>
        private List<int> m_OwnAttrIDList = new List<int>();
        private List<int> m_OwnAttrValueList = new List<int>();
        private int m_Quality;
        private int m_TitleClassID;
        #endregion

        #region Properties
        /// <summary>
        /// Not lazy, because the ID is parsed in both Load modes, so reading it or calling GetId
        /// never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 称号类型
        /// </summary>
        public int Type
        {
            get
            {
                if (!mIsInit) Init();
                return m_Type;
            }
            // Setters neither call Init nor set mIsInit. In delayed mode, a value assigned before
            // the first lazy read is overwritten when that read runs Init.
            set { m_Type = value; }
        }

        /// <summary>
        /// 称号名称
        /// </summary>
        public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// 是否显示获取时提示
        /// </summary>
        public bool IsShowAfterGetting
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsShowAfterGetting;
            }
            set { m_IsShowAfterGetting = value; }
        }

        /// <summary>
        /// 是否vip获取
        /// </summary>
        public bool IsVip
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsVip;
            }
            set { m_IsVip = value; }
        }

        /// <summary>
        /// 图集ID
        /// </summary>
        public int AtlasId
        {
            get
            {
                if (!mIsInit) Init();
                return m_AtlasId;
            }
            set { m_AtlasId = value; }
        }

        /// <summary>
        /// 特效ID
        /// </summary>
        public string EffectName
        {
            get
            {
                if (!mIsInit) Init();
                return m_EffectName;
            }
            set { m_EffectName = value; }
        }

        /// <summary>
        /// 图片名
        /// </summary>
        public string Icon
        {
            get
            {
                if (!mIsInit) Init();
                return m_Icon;
            }
            set { m_Icon = value; }
        }

        /// <summary>
        /// 是否可外链
        /// </summary>
        public int Link
        {
            get
            {
                if (!mIsInit) Init();
                return m_Link;
            }
            set { m_Link = value; }
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public string DeadLine
        {
            get
            {
                if (!mIsInit) Init();
                return m_DeadLine;
            }
            set { m_DeadLine = value; }
        }

        /// <summary>
        /// 持续时间
        /// </summary>
        public int DurationTime
        {
            get
            {
                if (!mIsInit) Init();
                return m_DurationTime;
            }
            set { m_DurationTime = value; }
        }

        /// <summary>
        /// 描述字段ID
        /// </summary>
        public int DescribeStrID
        {
            get
            {
                if (!mIsInit) Init();
                return m_DescribeStrID;
            }
            set { m_DescribeStrID = value; }
        }

        /// <summary>
        /// 获取方式
        /// </summary>
        public int GetWayStrID
        {
            get
            {
                if (!mIsInit) Init();
                return m_GetWayStrID;
            }
            set { m_GetWayStrID = value; }
        }

        /// <summary>
        /// 属性ID
        /// </summary>
        public List<int> OwnAttrIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_OwnAttrIDList;
            }
            // Replacing the list before the first lazy read does not stop Init; Init then appends
            // the four parsed IDs to the list passed in.
            set { m_OwnAttrIDList = value; }
        }

        /// <summary>
        /// 属性数值(百分比)
        /// </summary>
        public List<int> OwnAttrValueList
        {
            get
            {
                if (!mIsInit) Init();
                return m_OwnAttrValueList;
            }
            set { m_OwnAttrValueList = value; }
        }

        /// <summary>
        /// 品质
        /// </summary>
        public int Quality
        {
            get
            {
                if (!mIsInit) Init();
                return m_Quality;
            }
            set { m_Quality = value; }
        }

        /// <summary>
        /// 产品类别
        /// </summary>
        public int TitleClassID
        {
            get
            {
                if (!mIsInit) Init();
                return m_TitleClassID;
            }
            set { m_TitleClassID = value; }
        }
        #endregion

        #region IDataUnit
        /// <summary>
        /// Needs at least 23 columns: fewer throw IndexOutOfRangeException, and extra columns are
        /// ignored. An empty numeric cell makes int.Parse throw, while empty text cells become
        /// empty strings.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab. A row without a tab makes IndexOf
                // return -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                m_Type = int.Parse(values[1]);
                m_Name = values[2];
                // The test is case-insensitive: true, True and TRUE all give true. Any other text,
                // including 1, yes or an empty cell, gives false without throwing.
                m_IsShowAfterGetting = values[3].ToUpper().Equals("TRUE");
                m_IsVip = values[4].ToUpper().Equals("TRUE");
                m_AtlasId = int.Parse(values[5]);
                m_EffectName = values[6];
                m_Icon = values[7];
                m_Link = int.Parse(values[8]);
                m_DeadLine = values[9];
                m_DurationTime = int.Parse(values[10]);
                m_DescribeStrID = int.Parse(values[11]);
                m_GetWayStrID = int.Parse(values[12]);
                // Quality and TitleClassID come from columns 13 and 14, ahead of the attribute
                // pairs, even though their fields are declared after the lists.
                m_Quality = int.Parse(values[13]);
                m_TitleClassID = int.Parse(values[14]);
                // Attribute columns alternate ID, then value: 15/16, 17/18, 19/20, 21/22. For
                // example, columns 15 to 18 holding 3, 50, 7, 20 give IDs [3, 7] and values [50,
                // 20].
                m_OwnAttrIDList.Add(int.Parse(values[15]));
                m_OwnAttrValueList.Add(int.Parse(values[16]));
                m_OwnAttrIDList.Add(int.Parse(values[17]));
                m_OwnAttrValueList.Add(int.Parse(values[18]));
                m_OwnAttrIDList.Add(int.Parse(values[19]));
                m_OwnAttrValueList.Add(int.Parse(values[20]));
                m_OwnAttrIDList.Add(int.Parse(values[21]));
                m_OwnAttrValueList.Add(int.Parse(values[22]));
                // Set so the getters never call Init, which would fail on the empty dataRow this
                // branch leaves behind.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }
        #endregion

        #region Others
        /// <summary>
        /// Mirrors the eager branch of Load except for column 0, which Load already parsed. A
        /// layout change must be applied to both, or the two load modes will produce different
        /// objects.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_Type = int.Parse(values[1]);
            m_Name = values[2];
            // Uses the same TRUE test as the eager branch, so both load modes give identical flag
            // values for the same row.
            m_IsShowAfterGetting = values[3].ToUpper().Equals("TRUE");
            m_IsVip = values[4].ToUpper().Equals("TRUE");
            m_AtlasId = int.Parse(values[5]);
            m_EffectName = values[6];
            m_Icon = values[7];
            m_Link = int.Parse(values[8]);
            m_DeadLine = values[9];
            m_DurationTime = int.Parse(values[10]);
            m_DescribeStrID = int.Parse(values[11]);
            m_GetWayStrID = int.Parse(values[12]);
            m_Quality = int.Parse(values[13]);
            m_TitleClassID = int.Parse(values[14]);
            // These calls append, so the lists are correct only because mIsInit keeps Init to a
            // single run.
            m_OwnAttrIDList.Add(int.Parse(values[15]));
            m_OwnAttrValueList.Add(int.Parse(values[16]));
            m_OwnAttrIDList.Add(int.Parse(values[17]));
            m_OwnAttrValueList.Add(int.Parse(values[18]));
            m_OwnAttrIDList.Add(int.Parse(values[19]));
            m_OwnAttrValueList.Add(int.Parse(values[20]));
            m_OwnAttrIDList.Add(int.Parse(values[21]));
            m_OwnAttrValueList.Add(int.Parse(values[22]));
            mIsInit = true;
            // Releases the raw row after the full parse. Init must not run again, as splitting an
            // empty string gives one element and values[1] would throw.
            dataRow = string.Empty;
        }

        /// <summary>
        /// 延迟加载的数据行
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private bool mIsInit = false;
        #endregion
    }
}
