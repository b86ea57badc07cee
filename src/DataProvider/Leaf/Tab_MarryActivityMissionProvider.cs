/*
 * Holds one row of a twelve-column, tab-separated marry activity mission table: an ID, ten
 * integers and one string name. Load parses the ID at once. The other columns are parsed
 * immediately, or, when DataProvider.IsDelayLoad is set, through Init on the first read of any
 * property except ID, after which the stored row is cleared. The provider class binds DataInstance
 * to this row type.
 */
namespace Shark
{
    public class Tab_MarryActivityMission : IDataUnit
    {
        int m_ID;
        int m_Score;
        int m_target;
        int m_limitTimes;
        int m_DicId;
        string m_Name;
        int m_ShowItemId;
        int m_Type;
        int m_SortId;
        int m_UIID;
        int m_ParmID;
        int m_ActivityType;

        //默认构造函数
        public Tab_MarryActivityMission()
        {
        }

        public int ID { get { return m_ID; } set { m_ID = value; } }
        public int Score { get { if (!mIsInit)Init(); return m_Score; } set { m_Score = value; } }
        public int target { get { if (!mIsInit)Init(); return m_target; } set { m_target = value; } }
        public int limitTimes { get { if (!mIsInit)Init(); return m_limitTimes; } set { m_limitTimes = value; } }
        public int DicId { get { if (!mIsInit)Init(); return m_DicId; } set { m_DicId = value; } }
        public string Name { get { if (!mIsInit)Init(); return m_Name; } set { m_Name = value; } }
        public int ShowItemId { get { if (!mIsInit)Init(); return m_ShowItemId; } set { m_ShowItemId = value; } }
        public int Type { get { if (!mIsInit)Init(); return m_Type; } set { m_Type = value; } }
        public int SortId { get { if (!mIsInit)Init(); return m_SortId; } set { m_SortId = value; } }
        public int UIID { get { if (!mIsInit)Init(); return m_UIID; } set { m_UIID = value; } }
        public int ParmID { get { if (!mIsInit)Init(); return m_ParmID; } set { m_ParmID = value; } }
        public int ActivityType { get { if (!mIsInit)Init(); return m_ActivityType; } set { m_ActivityType = value; } }

        string dataRow = string.Empty;
        bool mIsInit = false;

        //从配置文件中读取数据
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so a row beginning with 12 and a tab
                // gives 12. A row with no tab throws, because Substring receives a length of -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                //取出该行内容并且根据制表符隔开
                string[] strs = dataRow.Split('\t');

                //获取当前内容
                m_ID = int.Parse(strs[0]);
                m_Score = int.Parse(strs[1]);
                m_target = int.Parse(strs[2]);
                m_limitTimes = int.Parse(strs[3]);
                m_DicId = int.Parse(strs[4]);
                // Column 5 is copied as text without trimming. Every other column from 1 to 11
                // must parse as an int, or Load throws FormatException.
                m_Name = strs[5];
                m_ShowItemId = int.Parse(strs[6]);
                m_Type = int.Parse(strs[7]);
                m_SortId = int.Parse(strs[8]);
                m_UIID = int.Parse(strs[9]);
                m_ParmID = int.Parse(strs[10]);
                m_ActivityType = int.Parse(strs[11]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Uses the same column mapping as the eager branch of Load. Changing one without the
            // other makes delay-loaded and eagerly loaded rows disagree.
            string[] strs = dataRow.Split('\t');
            m_Score = int.Parse(strs[1]);
            m_target = int.Parse(strs[2]);
            m_limitTimes = int.Parse(strs[3]);
            m_DicId = int.Parse(strs[4]);
            m_Name = strs[5];
            m_ShowItemId = int.Parse(strs[6]);
            m_Type = int.Parse(strs[7]);
            m_SortId = int.Parse(strs[8]);
            m_UIID = int.Parse(strs[9]);
            m_ParmID = int.Parse(strs[10]);
            m_ActivityType = int.Parse(strs[11]);
            // Set only after all eleven columns have parsed, so a throw above leaves the row
            // stored and the next read retries. Once it is set, Init is never called again and the
            // cleared row is never read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    //数据提供者类型
    public class Tab_MarryActivityMissionProvider : DataInstance<Tab_MarryActivityMission>
    {
    }
}
