/*
 * Holds one tab-separated row of a bonus table: an ID and four bonuses, each spread across three
 * parallel lists of type, ID and count. Load parses the whole row at once, or under
 * DataProvider.IsDelayLoad keeps the raw row and parses only the leading ID. In that delayed case,
 * the first list getter read calls Init, which fills the lists, sets mIsInit and clears the stored
 * row.
 */
namespace Shark
{
    using System.Collections.Generic;

    /// <summary>
    /// 祈福累计奖励
    /// </summary>
    public class Tab_TimingBox : IDataUnit
    {
        #region Fields
        private int m_ID;
        /// <summary>
        /// Index i of the type, ID and count lists together describe one bonus. A parse adds four
        /// entries to each list.
        /// </summary>
        private List<int> m_BonusTypeList = new List<int>();
        private List<int> m_BonusIDList = new List<int>();
        private List<int> m_BonusNumList = new List<int>();
        #endregion

        #region Properties
        /// <summary>
        /// Not lazy, because the ID is parsed in both Load modes, so reading it or calling GetId
        /// never runs Init.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 奖励类型
        /// </summary>
        public List<int> BonusTypeList
        {
            get
            {
                if (!mIsInit) Init();
                return m_BonusTypeList;
            }
            // In delayed mode, a list assigned before the first lazy read still has Init append
            // its four parsed values to it.
            set { m_BonusTypeList = value; }
        }

        /// <summary>
        /// 奖励ID
        /// </summary>
        public List<int> BonusIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_BonusIDList;
            }
            set { m_BonusIDList = value; }
        }

        /// <summary>
        /// 奖励数量
        /// </summary>
        public List<int> BonusNumList
        {
            get
            {
                if (!mIsInit) Init();
                return m_BonusNumList;
            }
            set { m_BonusNumList = value; }
        }
        #endregion

        #region IDataUnit
        /// <summary>
        /// Needs at least 13 columns, and the text before the first tab must parse as an int. A
        /// missing tab or an empty numeric cell throws.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                // Columns come in triples of type, ID and count: 1-3, 4-6, 7-9, 10-12. For
                // example, columns 1 to 3 holding 2, 5001, 10 put 2, 5001 and 10 at index 0 of the
                // three lists.
                m_BonusTypeList.Add(int.Parse(values[1]));
                m_BonusIDList.Add(int.Parse(values[2]));
                m_BonusNumList.Add(int.Parse(values[3]));
                m_BonusTypeList.Add(int.Parse(values[4]));
                m_BonusIDList.Add(int.Parse(values[5]));
                m_BonusNumList.Add(int.Parse(values[6]));
                m_BonusTypeList.Add(int.Parse(values[7]));
                m_BonusIDList.Add(int.Parse(values[8]));
                m_BonusNumList.Add(int.Parse(values[9]));
                m_BonusTypeList.Add(int.Parse(values[10]));
                m_BonusIDList.Add(int.Parse(values[11]));
                m_BonusNumList.Add(int.Parse(values[12]));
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
        /// Runs once, from the first list getter read in delayed mode. Because it appends, a second
        /// run would double every list, which mIsInit prevents.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_BonusTypeList.Add(int.Parse(values[1]));
            m_BonusIDList.Add(int.Parse(values[2]));
            m_BonusNumList.Add(int.Parse(values[3]));
            m_BonusTypeList.Add(int.Parse(values[4]));
            m_BonusIDList.Add(int.Parse(values[5]));
            m_BonusNumList.Add(int.Parse(values[6]));
            m_BonusTypeList.Add(int.Parse(values[7]));
            m_BonusIDList.Add(int.Parse(values[8]));
            m_BonusNumList.Add(int.Parse(values[9]));
            m_BonusTypeList.Add(int.Parse(values[10]));
            m_BonusIDList.Add(int.Parse(values[11]));
            m_BonusNumList.Add(int.Parse(values[12]));
            mIsInit = true;
            // Drops the raw row after parsing; from here on, only the lists hold the data.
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
