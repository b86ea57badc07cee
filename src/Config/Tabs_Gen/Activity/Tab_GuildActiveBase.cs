/*
 * Parses one tab-separated row of thirteen columns into an id, four text fields, three integers
 * and a list of four decimals. Load parses all columns at once, or under DataProvider.IsDelayLoad
 * keeps the row and parses only the leading id. Init parses the rest on the first read of any
 * property other than Id, then sets mIsInit and clears the row. Decimals are parsed with the
 * invariant culture, and UnlockType and OpenType stay as raw, unparsed text.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One instance per row; only Id can be read without a full parse.
    /// </summary>
    public class Tab_GuildActiveBase : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        private int m_Id;

        /// <summary>
        /// 活动名称
        /// </summary>
        private string m_Name;

        /// <summary>
        /// 背景图片
        /// </summary>
        private string m_BgSprite;

        /// <summary>
        /// 活动描述
        /// </summary>
        private string m_Descript;

        /// <summary>
        /// 活动ICON上代表类型的角标ID
        /// </summary>
        private int m_IconItemId;

        /// <summary>
        /// 解锁条件类型
        /// </summary>
        private string m_UnlockType;

        /// <summary>
        /// 强势开启活动条件
        /// </summary>
        private string m_OpenType;

        /// <summary>
        /// 完成条件类型
        /// </summary>
        private int m_TargetType;

        /// <summary>
        /// 完成条件参数
        /// </summary>
        private List<float> m_TargetParamList = new List<float>();

        /// <summary>
        /// 对应的工会任务池ID
        /// </summary>
        private int m_ActivityID;



        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            // Read with no mIsInit check, because Load fills m_Id in both modes.
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 活动名称
        /// </summary>
        public string Name
        {
            // Under delayed loading the first read here or in any other getter runs Init once;
            // later reads return the stored field.
            get { if (!mIsInit) Init(); return m_Name; }
            // Setters leave mIsInit unchanged, so under delayed loading Init still runs on the
            // next getter call and replaces the value set here.
            set { m_Name = value; }
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public string BgSprite
        {
            get { if (!mIsInit) Init(); return m_BgSprite; }
            set { m_BgSprite = value; }
        }

        /// <summary>
        /// 活动描述
        /// </summary>
        public string Descript
        {
            get { if (!mIsInit) Init(); return m_Descript; }
            set { m_Descript = value; }
        }

        /// <summary>
        /// 活动ICON上代表类型的角标ID
        /// </summary>
        public int IconItemId
        {
            get { if (!mIsInit) Init(); return m_IconItemId; }
            set { m_IconItemId = value; }
        }

        /// <summary>
        /// 解锁条件类型
        /// </summary>
        public string UnlockType
        {
            // Raw text of column 5; the code stores it without splitting or parsing, and an empty
            // cell gives an empty string.
            get { if (!mIsInit) Init(); return m_UnlockType; }
            set { m_UnlockType = value; }
        }

        /// <summary>
        /// 强势开启活动条件
        /// </summary>
        public string OpenType
        {
            // Raw text of column 6, stored the same way as UnlockType.
            get { if (!mIsInit) Init(); return m_OpenType; }
            set { m_OpenType = value; }
        }

        /// <summary>
        /// 完成条件类型
        /// </summary>
        public int TargetType
        {
            get { if (!mIsInit) Init(); return m_TargetType; }
            set { m_TargetType = value; }
        }

        /// <summary>
        /// 完成条件参数
        /// </summary>
        public List<float> TargetParamList
        {
            // Returns the live list, whose four entries come from columns 8 to 11 in order.
            get { if (!mIsInit) Init(); return m_TargetParamList; }
            set { m_TargetParamList = value; }
        }

        /// <summary>
        /// 对应的工会任务池ID
        /// </summary>
        public int ActivityID
        {
            get { if (!mIsInit) Init(); return m_ActivityID; }
            set { m_ActivityID = value; }
        }



        #endregion 属性

        #region 接口

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="dataRow"></param>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab; a row with no tab makes Substring
                // throw ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least thirteen cells, indexes 0 to 12, or indexing throws
                // IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                // Text columns 1, 2, 3, 5 and 6 are stored as they are.
                m_Name = values[1];
                m_BgSprite = values[2];
                m_Descript = values[3];
                m_IconItemId = int.Parse(values[4]);
                m_UnlockType = values[5];
                m_OpenType = values[6];
                m_TargetType = int.Parse(values[7]);
                // Cells 8 to 11 are appended in order with a dot as decimal separator. For
                // example, "0.5\t2\t10.25\t0" gives [0.5, 2, 10.25, 0]; a comma decimal or an
                // empty cell makes float.Parse throw FormatException.
                m_TargetParamList.Add(float.Parse(values[8], CultureInfo.InvariantCulture));
                m_TargetParamList.Add(float.Parse(values[9], CultureInfo.InvariantCulture));
                m_TargetParamList.Add(float.Parse(values[10], CultureInfo.InvariantCulture));
                m_TargetParamList.Add(float.Parse(values[11], CultureInfo.InvariantCulture));
                m_ActivityID = int.Parse(values[12]);
                // Marks the row parsed so the getters skip Init.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        // 是否延迟加载
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false after a delayed Load until the first getter call runs Init.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载
        /// </summary>
        private void Init()
        {
            // Skips column 0, parsed by Load; the other indexes must match the eager branch, since
            // both read the same row layout.
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_BgSprite = values[2];
            m_Descript = values[3];
            m_IconItemId = int.Parse(values[4]);
            m_UnlockType = values[5];
            m_OpenType = values[6];
            m_TargetType = int.Parse(values[7]);
            // Appends to m_TargetParamList. mIsInit is set only after all cells parse, so one
            // successful Init leaves four entries.
            m_TargetParamList.Add(float.Parse(values[8], CultureInfo.InvariantCulture));
            m_TargetParamList.Add(float.Parse(values[9], CultureInfo.InvariantCulture));
            m_TargetParamList.Add(float.Parse(values[10], CultureInfo.InvariantCulture));
            m_TargetParamList.Add(float.Parse(values[11], CultureInfo.InvariantCulture));
            m_ActivityID = int.Parse(values[12]);
            // Set last, so if any parse throws the flag stays false and the next getter call
            // retries Init.
            mIsInit = true;
            // Drops the raw row once its values are in fields.
            dataRow = string.Empty;
        }
        #endregion 接口
    }
}
