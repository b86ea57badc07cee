/*
 * Holds one row of the nine-column, tab-separated lucky roll daily mission table, in which every
 * column is an integer. Load always parses the ID at once, and parses every other column too
 * unless DataProvider.IsDelayLoad is set. Under delay load the row text is kept, and the first
 * read of any property other than ID runs Init to parse columns 1 to 8. The provider class only
 * binds DataInstance to this row type.
 */
namespace Shark
{
    public class Tab_LuckyRollDailyMissions : IDataUnit
    {
        int m_ID;
        int m_StrId;
        int m_LogicType;
        int m_RewardItem;
        int m_RewardCount;
        int m_TypeParam;
        int m_FunctionId;
        int m_UIInfoId;
        int m_Param;

        //默认构造函数
        public Tab_LuckyRollDailyMissions()
        {
        }

        public int ID { get { return m_ID; } set { m_ID = value; } }
        public int StrId { get { if (!mIsInit)Init(); return m_StrId; } set { m_StrId = value; } }
        public int LogicType { get { if (!mIsInit)Init(); return m_LogicType; } set { m_LogicType = value; } }
        public int RewardItem { get { if (!mIsInit)Init(); return m_RewardItem; } set { m_RewardItem = value; } }
        public int RewardCount { get { if (!mIsInit)Init(); return m_RewardCount; } set { m_RewardCount = value; } }
        public int TypeParam { get { if (!mIsInit)Init(); return m_TypeParam; } set { m_TypeParam = value; } }
        public int FunctionId { get { if (!mIsInit)Init(); return m_FunctionId; } set { m_FunctionId = value; } }
        public int UIInfoId { get { if (!mIsInit)Init(); return m_UIInfoId; } set { m_UIInfoId = value; } }
        public int Param { get { if (!mIsInit)Init(); return m_Param; } set { m_Param = value; } }

        string dataRow = string.Empty;
        bool mIsInit = false;

        //从配置文件中读取数据
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID comes from the text up to the first tab, so reading ID or calling GetId never
                // needs Init. A row without a tab makes Substring throw, because it receives a
                // length of -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                //取出该行内容并且根据制表符隔开
                string[] strs = dataRow.Split('\t');

                //获取当前内容
                m_ID = int.Parse(strs[0]);
                m_StrId = int.Parse(strs[1]);
                m_LogicType = int.Parse(strs[2]);
                m_RewardItem = int.Parse(strs[3]);
                m_RewardCount = int.Parse(strs[4]);
                m_TypeParam = int.Parse(strs[5]);
                m_FunctionId = int.Parse(strs[6]);
                m_UIInfoId = int.Parse(strs[7]);
                m_Param = int.Parse(strs[8]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Each int.Parse here uses the current culture and throws on an empty or non-numeric cell.
        /// Because mIsInit and dataRow change only after the last column, a throw leaves the row
        /// unparsed and the next read tries again.
        /// </summary>
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            m_StrId = int.Parse(strs[1]);
            m_LogicType = int.Parse(strs[2]);
            m_RewardItem = int.Parse(strs[3]);
            m_RewardCount = int.Parse(strs[4]);
            m_TypeParam = int.Parse(strs[5]);
            m_FunctionId = int.Parse(strs[6]);
            m_UIInfoId = int.Parse(strs[7]);
            m_Param = int.Parse(strs[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    //数据提供者类型
    public class Tab_LuckyRollDailyMissionsProvider : DataInstance<Tab_LuckyRollDailyMissions>
    {
    }
}
