/*
 * Holds one row of a nine-column integer table whose key, WorldId, comes from column 0 and is also
 * what GetId returns. Load parses all nine columns at once, or with DataProvider.IsDelayLoad set
 * keeps the text and parses only the key. The first getter of any other property then calls Init,
 * which parses columns 1 to 8, marks the row as parsed and releases the text.
 */
using System;

namespace Shark
{
    using System;

    public class Tab_WorldLevelTreasure : IDataUnit
    {
        #region 变量
        /// <summary>
        /// Key column; its getter never calls Init, so GetId works in delay-load mode without
        /// parsing the rest.
        /// </summary>
        private int m_WorldId;
        private int m_HighDropBox;
        private int m_LowDropBox;
        /// <summary>
        /// Columns 3 and 4 hold LowTime then HighTime, the reverse of the high-then-low order of
        /// the drop box columns 1 and 2.
        /// </summary>
        private int m_LowTime;
        private int m_HighTime;
        private int m_BaseRandom;
        private int m_AddRandom;
        private int m_FixedDropBox;
        private int m_AnotherDropBox;
        #endregion

        #region 属性
        public int WorldId
        {
            get { return m_WorldId; }
            set { m_WorldId = value; }
        }
        public int HighDropBox
        {
            get { if(!mIsInit) Init(); return m_HighDropBox; }
            set { m_HighDropBox = value; }
        }
        public int LowDropBox
        {
            get { if(!mIsInit) Init(); return m_LowDropBox; }
            set { m_LowDropBox = value; }
        }
        public int LowTime
        {
            get { if(!mIsInit) Init(); return m_LowTime; }
            set { m_LowTime = value; }
        }
        public int HighTime
        {
            get { if(!mIsInit) Init(); return m_HighTime; }
            set { m_HighTime = value; }
        }
        public int BaseRandom
        {
            get { if(!mIsInit) Init(); return m_BaseRandom; }
            set { m_BaseRandom = value; }
        }
        public int AddRandom
        {
            get { if(!mIsInit) Init(); return m_AddRandom; }
            set { m_AddRandom = value; }
        }
        public int FixedDropBox
        {
            get { if(!mIsInit) Init(); return m_FixedDropBox; }
            set { m_FixedDropBox = value; }
        }
        public int AnotherDropBox
        {
            get { if(!mIsInit) Init(); return m_AnotherDropBox; }
            set { m_AnotherDropBox = value; }
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "20\t..." the key is "20"; without a tab, Substring throws because IndexOf
                // returns -1.
                m_WorldId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_WorldId = int.Parse(strs[0]);
                m_HighDropBox = int.Parse( strs[1]);
                m_LowDropBox = int.Parse( strs[2]);
                m_LowTime = int.Parse( strs[3]);
                m_HighTime = int.Parse( strs[4]);
                m_BaseRandom = int.Parse( strs[5]);
                m_AddRandom = int.Parse( strs[6]);
                m_FixedDropBox = int.Parse( strs[7]);
                m_AnotherDropBox = int.Parse( strs[8]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return WorldId;
        }

        private void Init()
        {
            // Fewer than nine cells make the indexing below throw; cells after column 8 are
            // ignored.
            string[] strs = dataRow.Split('\t');
            m_HighDropBox = int.Parse( strs[1]);
            m_LowDropBox = int.Parse( strs[2]);
            m_LowTime = int.Parse( strs[3]);
            m_HighTime = int.Parse( strs[4]);
            m_BaseRandom = int.Parse( strs[5]);
            m_AddRandom = int.Parse( strs[6]);
            m_FixedDropBox = int.Parse( strs[7]);
            m_AnotherDropBox = int.Parse( strs[8]);
            // Set before dataRow is cleared, so a parse that throws above leaves the text in place
            // and the flag false.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_WorldLevelTreasureProvider : DataInstance<Tab_WorldLevelTreasure>{}
}
