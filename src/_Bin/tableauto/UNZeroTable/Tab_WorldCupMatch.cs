/*
 * Holds one row of a nine-column table: an integer key, two team numbers, a long start value, two
 * booleans and three integers. Load parses every column at once, or, when DataProvider.IsDelayLoad
 * is set, parses only column 0 and keeps the text until a non-key getter calls Init. Both paths
 * use the same fixed positions, so a row needs at least nine tab-separated cells.
 */
using System;

namespace Shark
{
    using System;

    public class Tab_WorldCupMatch : IDataUnit
    {
        #region 变量
        private int m_ID;
        private int m_Team1Id;
        private int m_Team2Id;
        /// <summary>
        /// Parsed with long.Parse, so it accepts values larger than int can hold.
        /// </summary>
        private long m_MatchBeginTime;
        /// <summary>
        /// Both booleans come from comparing the upper-cased cell to "TRUE"; any other text,
        /// including "1", yields false.
        /// </summary>
        private bool m_IsMatchCanDraw;
        private int m_MaxBetCupPoint;
        private int m_Team1Goal;
        private int m_Team2Goal;
        private bool m_IsMatchEnd;
        #endregion

        #region 属性
        /// <summary>
        /// 比赛ID 1-64
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 队伍1
        /// </summary>
        public int Team1Id
        {
            get { if(!mIsInit) Init(); return m_Team1Id; }
            set { m_Team1Id = value; }
        }
        /// <summary>
        /// 队伍2
        /// </summary>
        public int Team2Id
        {
            get { if(!mIsInit) Init(); return m_Team2Id; }
            set { m_Team2Id = value; }
        }
        /// <summary>
        /// 比赛时间
        /// </summary>
        public long MatchBeginTime
        {
            get { if(!mIsInit) Init(); return m_MatchBeginTime; }
            set { m_MatchBeginTime = value; }
        }
        /// <summary>
        /// 是否可以平局
        /// </summary>
        public bool IsMatchCanDraw
        {
            get { if(!mIsInit) Init(); return m_IsMatchCanDraw; }
            set { m_IsMatchCanDraw = value; }
        }
        /// <summary>
        /// 走势图最大下注华丽币数
        /// </summary>
        public int MaxBetCupPoint
        {
            get { if(!mIsInit) Init(); return m_MaxBetCupPoint; }
            set { m_MaxBetCupPoint = value; }
        }
        /// <summary>
        /// 队伍1进球数
        /// </summary>
        public int Team1Goal
        {
            get { if(!mIsInit) Init(); return m_Team1Goal; }
            set { m_Team1Goal = value; }
        }
        /// <summary>
        /// 队伍2进球数
        /// </summary>
        public int Team2Goal
        {
            get { if(!mIsInit) Init(); return m_Team2Goal; }
            set { m_Team2Goal = value; }
        }
        /// <summary>
        /// 比赛状态
        /// </summary>
        public bool IsMatchEnd
        {
            get { if(!mIsInit) Init(); return m_IsMatchEnd; }
            set { m_IsMatchEnd = value; }
        }

        #endregion

        private string dataRow = string.Empty;
        /// <summary>
        /// Once true, getters return the fields without parsing; Init sets it only after every
        /// column has parsed.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab, so "5\t..." gives 5; without a tab
                // IndexOf returns -1 and Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_ID = int.Parse(strs[0]);
                m_Team1Id = int.Parse( strs[1]);
                m_Team2Id = int.Parse( strs[2]);
                m_MatchBeginTime = long.Parse( strs[3]);
                // For a cell "True", ToUpper gives "TRUE" and the result is true; "false", "0" or
                // an empty cell give false.
                m_IsMatchCanDraw = strs[4].ToUpper().Equals("TRUE");
                m_MaxBetCupPoint = int.Parse( strs[5]);
                m_Team1Goal = int.Parse( strs[6]);
                m_Team2Goal = int.Parse( strs[7]);
                m_IsMatchEnd = strs[8].ToUpper().Equals("TRUE");
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Column 0 is skipped; Load set the key from the same text.
            string[] strs = dataRow.Split('\t');
            m_Team1Id = int.Parse( strs[1]);
            m_Team2Id = int.Parse( strs[2]);
            m_MatchBeginTime = long.Parse( strs[3]);
            m_IsMatchCanDraw = strs[4].ToUpper().Equals("TRUE");
            m_MaxBetCupPoint = int.Parse( strs[5]);
            m_Team1Goal = int.Parse( strs[6]);
            m_Team2Goal = int.Parse( strs[7]);
            m_IsMatchEnd = strs[8].ToUpper().Equals("TRUE");
            mIsInit = true;
            // Releases the row text; mIsInit keeps any later getter from calling Init, which would
            // need it.
            dataRow = string.Empty;
        }
    }

    public class Tab_WorldCupMatchProvider : DataInstance<Tab_WorldCupMatch>{}
}
