/*
 * Holds one row of a tab-separated ranking table with seven columns: an ID, a name, three title
 * strings, a per-view count and a page count. Load parses the row immediately or, under
 * DataProvider.IsDelayLoad, keeps it and parses only the ID. In that case the first read of any
 * other property calls Init to fill the fields and set mIsInit. Tab_ShenYuRankBaseProvider binds
 * the type to DataInstance and adds nothing.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    /// <summary>
    /// 神域争夺排行榜基础表
    /// </summary>
    public class Tab_ShenYuRankBase : IDataUnit
    {
        /// <summary>
        /// 场景配置表的唯一标识符
        /// </summary>
        private int m_ID;
        /// <summary>
        /// 场景配置表的唯一标识符
        /// </summary>
        public int ID
        {
            set { m_ID = value; }
            // No Init check, because both Load paths parse the ID.
            get { return m_ID; }
        }

        /// <summary>
        /// 排行榜名称AYU
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 排行榜名称AYU
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
        }
        /// <summary>
        /// 榜单标题AYU
        /// </summary>
        private List<string> m_TitleList = new List<string>();

        /// <summary>
        /// 榜单标题AYU
        /// </summary>
        public List<string> TitleList
        {
            set { m_TitleList = value; }
            get
            {
                // The title list is returned by reference, so a caller's edits change the row.
                if (!mIsInit) Init();
                return m_TitleList;
            }
        }
        /// <summary>
        /// 交互界面显示个数
        /// </summary>
        private int m_ShowNum;
        /// <summary>
        /// 交互界面显示个数
        /// </summary>
        public int ShowNum
        {
            set { m_ShowNum = value; }
            get
            {
                // ShowNum and RankPage are taken as plain integers; nothing here checks that they
                // are positive.
                if (!mIsInit) Init();
                return m_ShowNum;
            }
        }
        /// <summary>
        /// 交互界面显示页数
        /// </summary>
        private int m_RankPage;
        /// <summary>
        /// 交互界面显示页数
        /// </summary>
        public int RankPage
        {
            set { m_RankPage = value; }
            get
            {
                if (!mIsInit) Init();
                return m_RankPage;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes the ID; a row with no tab throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Reads columns 0 to 6; a shorter row throws IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                m_Name = values[1];
                // Titles are copied verbatim, with empty cells kept as empty strings, and
                // appended, so a second Load on the same instance leaves six titles.
                m_TitleList.Add(values[2]);
                m_TitleList.Add(values[3]);
                m_TitleList.Add(values[4]);
                // int.Parse on an empty or non-numeric cell throws FormatException.
                m_ShowNum = int.Parse(values[5]);
                m_RankPage = int.Parse(values[6]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Mirrors the eager branch of Load except for the ID, so both must change together.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_TitleList.Add(values[2]);
            m_TitleList.Add(values[3]);
            m_TitleList.Add(values[4]);
            m_ShowNum = int.Parse(values[5]);
            m_RankPage = int.Parse(values[6]);
            mIsInit = true;
            // Clears the raw text after parsing; mIsInit blocks a repeat Init.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_ShenYuRankBase to DataInstance with no added members.
    /// </summary>
    public class Tab_ShenYuRankBaseProvider : DataInstance<Tab_ShenYuRankBase>
    {

    }
}
