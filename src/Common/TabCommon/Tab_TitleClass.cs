/*
 * Holds one row of a table that groups titles. It has an ID, a name, a count and a fixed list of
 * 50 title IDs taken from columns 3 to 52 of a tab-separated row. Load parses the full row at
 * once, or under DataProvider.IsDelayLoad keeps the raw text and parses only the leading ID. In
 * that mode, the Name, TitleNum and TitleIDList getters call Init on first read, which parses the
 * rest, sets mIsInit and clears the stored text.
 */
namespace Shark
{
    using System.Collections.Generic;

    /// <summary>
    /// 称号类型
    /// </summary>
    public class Tab_TitleClass : IDataUnit
    {
        #region Fields
        private int m_ID;
        private string m_Name;
        /// <summary>
        /// Receives exactly 50 entries per parse, one for each column from 3 through 52, whatever
        /// m_TitleNum says. Unused slots still need a numeric cell, since an empty one makes
        /// int.Parse throw.
        /// </summary>
        private List<int> m_TitleIDList = new List<int>();
        /// <summary>
        /// Parsed from its own column and not tied to TitleIDList.Count, which is 50 after a parse.
        /// For example, TitleNum 3, with IDs in columns 3 to 5 and zeros in 6 to 52, still yields a
        /// 50-entry list.
        /// </summary>
        private int m_TitleNum;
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
        /// 系统名称
        /// </summary>
        public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            // Setters neither call Init nor set mIsInit. In delayed mode, a name assigned before
            // the first lazy read is overwritten when that read runs Init.
            set { m_Name = value; }
        }

        /// <summary>
        /// 系统包含称号数量
        /// </summary>
        public int TitleNum
        {
            get
            {
                if (!mIsInit) Init();
                return m_TitleNum;
            }
            set { m_TitleNum = value; }
        }

        /// <summary>
        /// 称号ID，由StarDreamer_BaseTitle.xlsx称号ID配置得来，永久第一位为「6」
        /// </summary>
        public List<int> TitleIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_TitleIDList;
            }
            // Replacing the list before the first lazy read does not stop Init; Init then appends
            // all 50 parsed IDs to the list passed in.
            set { m_TitleIDList = value; }
        }
        #endregion

        #region IDataUnit
        /// <summary>
        /// Needs at least 53 columns: fewer throw IndexOutOfRangeException, and extra columns are
        /// ignored.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab. A row with no tab makes IndexOf
                // return -1 and Substring throw ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                // Kept as raw text; an empty cell gives an empty name rather than an error.
                m_Name = values[1];
                m_TitleNum = int.Parse(values[2]);
                // Each column from 3 to 52 lands at list index column minus 3. For example, column
                // 10 becomes TitleIDList[7] and column 52 becomes TitleIDList[49].
                m_TitleIDList.Add(int.Parse(values[3]));
                m_TitleIDList.Add(int.Parse(values[4]));
                m_TitleIDList.Add(int.Parse(values[5]));
                m_TitleIDList.Add(int.Parse(values[6]));
                m_TitleIDList.Add(int.Parse(values[7]));
                m_TitleIDList.Add(int.Parse(values[8]));
                m_TitleIDList.Add(int.Parse(values[9]));
                m_TitleIDList.Add(int.Parse(values[10]));
                m_TitleIDList.Add(int.Parse(values[11]));
                m_TitleIDList.Add(int.Parse(values[12]));
                m_TitleIDList.Add(int.Parse(values[13]));
                m_TitleIDList.Add(int.Parse(values[14]));
                m_TitleIDList.Add(int.Parse(values[15]));
                m_TitleIDList.Add(int.Parse(values[16]));
                m_TitleIDList.Add(int.Parse(values[17]));
                m_TitleIDList.Add(int.Parse(values[18]));
                m_TitleIDList.Add(int.Parse(values[19]));
                m_TitleIDList.Add(int.Parse(values[20]));
                m_TitleIDList.Add(int.Parse(values[21]));
                m_TitleIDList.Add(int.Parse(values[22]));
                m_TitleIDList.Add(int.Parse(values[23]));
                m_TitleIDList.Add(int.Parse(values[24]));
                m_TitleIDList.Add(int.Parse(values[25]));
                m_TitleIDList.Add(int.Parse(values[26]));
                m_TitleIDList.Add(int.Parse(values[27]));
                m_TitleIDList.Add(int.Parse(values[28]));
                m_TitleIDList.Add(int.Parse(values[29]));
                m_TitleIDList.Add(int.Parse(values[30]));
                m_TitleIDList.Add(int.Parse(values[31]));
                m_TitleIDList.Add(int.Parse(values[32]));
                m_TitleIDList.Add(int.Parse(values[33]));
                m_TitleIDList.Add(int.Parse(values[34]));
                m_TitleIDList.Add(int.Parse(values[35]));
                m_TitleIDList.Add(int.Parse(values[36]));
                m_TitleIDList.Add(int.Parse(values[37]));
                m_TitleIDList.Add(int.Parse(values[38]));
                m_TitleIDList.Add(int.Parse(values[39]));
                m_TitleIDList.Add(int.Parse(values[40]));
                m_TitleIDList.Add(int.Parse(values[41]));
                m_TitleIDList.Add(int.Parse(values[42]));
                m_TitleIDList.Add(int.Parse(values[43]));
                m_TitleIDList.Add(int.Parse(values[44]));
                m_TitleIDList.Add(int.Parse(values[45]));
                m_TitleIDList.Add(int.Parse(values[46]));
                m_TitleIDList.Add(int.Parse(values[47]));
                m_TitleIDList.Add(int.Parse(values[48]));
                m_TitleIDList.Add(int.Parse(values[49]));
                m_TitleIDList.Add(int.Parse(values[50]));
                m_TitleIDList.Add(int.Parse(values[51]));
                m_TitleIDList.Add(int.Parse(values[52]));
                // Set so the getters skip Init, whose stored row is empty in this branch.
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
        /// Mirrors the eager branch column for column except for the ID, which Load already parsed.
        /// A layout change must be made in both places to keep the two load modes equal.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_TitleNum = int.Parse(values[2]);
            // These calls append, so the list holds 50 entries only because mIsInit stops Init
            // from running a second time.
            m_TitleIDList.Add(int.Parse(values[3]));
            m_TitleIDList.Add(int.Parse(values[4]));
            m_TitleIDList.Add(int.Parse(values[5]));
            m_TitleIDList.Add(int.Parse(values[6]));
            m_TitleIDList.Add(int.Parse(values[7]));
            m_TitleIDList.Add(int.Parse(values[8]));
            m_TitleIDList.Add(int.Parse(values[9]));
            m_TitleIDList.Add(int.Parse(values[10]));
            m_TitleIDList.Add(int.Parse(values[11]));
            m_TitleIDList.Add(int.Parse(values[12]));
            m_TitleIDList.Add(int.Parse(values[13]));
            m_TitleIDList.Add(int.Parse(values[14]));
            m_TitleIDList.Add(int.Parse(values[15]));
            m_TitleIDList.Add(int.Parse(values[16]));
            m_TitleIDList.Add(int.Parse(values[17]));
            m_TitleIDList.Add(int.Parse(values[18]));
            m_TitleIDList.Add(int.Parse(values[19]));
            m_TitleIDList.Add(int.Parse(values[20]));
            m_TitleIDList.Add(int.Parse(values[21]));
            m_TitleIDList.Add(int.Parse(values[22]));
            m_TitleIDList.Add(int.Parse(values[23]));
            m_TitleIDList.Add(int.Parse(values[24]));
            m_TitleIDList.Add(int.Parse(values[25]));
            m_TitleIDList.Add(int.Parse(values[26]));
            m_TitleIDList.Add(int.Parse(values[27]));
            m_TitleIDList.Add(int.Parse(values[28]));
            m_TitleIDList.Add(int.Parse(values[29]));
            m_TitleIDList.Add(int.Parse(values[30]));
            m_TitleIDList.Add(int.Parse(values[31]));
            m_TitleIDList.Add(int.Parse(values[32]));
            m_TitleIDList.Add(int.Parse(values[33]));
            m_TitleIDList.Add(int.Parse(values[34]));
            m_TitleIDList.Add(int.Parse(values[35]));
            m_TitleIDList.Add(int.Parse(values[36]));
            m_TitleIDList.Add(int.Parse(values[37]));
            m_TitleIDList.Add(int.Parse(values[38]));
            m_TitleIDList.Add(int.Parse(values[39]));
            m_TitleIDList.Add(int.Parse(values[40]));
            m_TitleIDList.Add(int.Parse(values[41]));
            m_TitleIDList.Add(int.Parse(values[42]));
            m_TitleIDList.Add(int.Parse(values[43]));
            m_TitleIDList.Add(int.Parse(values[44]));
            m_TitleIDList.Add(int.Parse(values[45]));
            m_TitleIDList.Add(int.Parse(values[46]));
            m_TitleIDList.Add(int.Parse(values[47]));
            m_TitleIDList.Add(int.Parse(values[48]));
            m_TitleIDList.Add(int.Parse(values[49]));
            m_TitleIDList.Add(int.Parse(values[50]));
            m_TitleIDList.Add(int.Parse(values[51]));
            m_TitleIDList.Add(int.Parse(values[52]));
            mIsInit = true;
            // Releases the raw row once parsed. Init must not run again, since splitting an empty
            // string gives one element and values[1] would throw.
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
