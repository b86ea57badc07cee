/*
 * Holds one row of a tab-separated chapter table with nine columns: an ID, three text fields (a
 * display string, a name and a type) and five reward item IDs. Load either parses the row fully
 * or, when DataProvider.IsDelayLoad is set, stores it and parses only the ID. The first read of
 * any other property then runs Init, which fills the fields and sets mIsInit.
 * Tab_ShenWangZhanJiaCSChapterProvider binds this type to DataInstance and declares nothing
 * further.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    /// <summary>
    /// 神王战甲训练场 - 关卡数据表
    /// </summary>
    public class Tab_ShenWangZhanJiaCSChapter : IDataUnit
    {
        /// <summary>
        /// 关卡ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 关卡ID
        /// </summary>
        public int Id
        {
            set { m_Id = value; }
            // ID is available without Init, because Load parses it in both modes.
            get { return m_Id; }
        }

        /// <summary>
        /// 关卡名称I18N
        /// </summary>
        private string m_ChapterStr;
        /// <summary>
        /// 关卡名称I18N
        /// </summary>
        public string ChapterStr
        {
            set { m_ChapterStr = value; }
            get
            {
                // For a delayed row, this first read parses all eight remaining columns, so the
                // other properties need no further parsing.
                if (!mIsInit) Init();
                return m_ChapterStr;
            }
        }
        /// <summary>
        /// 关卡名称 - 程序使用
        /// </summary>
        private string m_ChapterName;
        /// <summary>
        /// 关卡名称 - 程序使用
        /// </summary>
        public string ChapterName
        {
            set { m_ChapterName = value; }
            get
            {
                if (!mIsInit) Init();
                return m_ChapterName;
            }
        }
        /// <summary>
        /// 一链/二链/三链
        /// </summary>
        private string m_ChapterType;
        /// <summary>
        /// 一链/二链/三链
        /// </summary>
        public string ChapterType
        {
            // ChapterType is kept as the raw column text; nothing here checks it against a set of
            // values.
            set { m_ChapterType = value; }
            get
            {
                if (!mIsInit) Init();
                return m_ChapterType;
            }
        }
        /// <summary>
        /// 固定奖励ID
        /// </summary>
        private List<int> m_ItemListList = new List<int>();

        /// <summary>
        /// 固定奖励ID
        /// </summary>
        public List<int> ItemListList
        {
            set { m_ItemListList = value; }
            get
            {
                // Returns the row's own list, so caller changes are visible to later readers.
                if (!mIsInit) Init();
                return m_ItemListList;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID comes from the text before the first tab; a tab-less row throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Columns: 0 is the ID, 1 to 3 are strings copied as-is (an empty cell stays an
                // empty string), and 4 to 8 are ints. A row with fewer than nine columns throws
                // IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                m_ChapterStr = values[1];
                m_ChapterName = values[2];
                m_ChapterType = values[3];
                // The five item columns are appended, so calling Load twice on one instance gives
                // ten entries; an empty item cell makes int.Parse throw FormatException.
                m_ItemListList.Add(int.Parse(values[4]));
                m_ItemListList.Add(int.Parse(values[5]));
                m_ItemListList.Add(int.Parse(values[6]));
                m_ItemListList.Add(int.Parse(values[7]));
                m_ItemListList.Add(int.Parse(values[8]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Must read the same columns as the eager branch of Load, except the ID already set there.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_ChapterStr = values[1];
            m_ChapterName = values[2];
            m_ChapterType = values[3];
            m_ItemListList.Add(int.Parse(values[4]));
            m_ItemListList.Add(int.Parse(values[5]));
            m_ItemListList.Add(int.Parse(values[6]));
            m_ItemListList.Add(int.Parse(values[7]));
            m_ItemListList.Add(int.Parse(values[8]));
            mIsInit = true;
            // Frees the raw text after parsing; mIsInit prevents another Init.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_ShenWangZhanJiaCSChapter to DataInstance with no extra members.
    /// </summary>
    public class Tab_ShenWangZhanJiaCSChapterProvider : DataInstance<Tab_ShenWangZhanJiaCSChapter>
    {

    }
}
