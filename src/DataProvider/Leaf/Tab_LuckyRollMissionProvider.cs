/*
 * Holds one row of a three-column, tab-separated lucky roll mission table: an ID and two integers.
 * Load parses the ID immediately. The other two columns are parsed at once, or, when
 * DataProvider.IsDelayLoad is set, on the first read of ScoreLimit or DicId through Init, which
 * then clears the stored row.
 */
namespace Shark
{
    public class Tab_LuckyRollMission : IDataUnit
    {
        int m_ID;
        int m_ScoreLimit;
        int m_DicId;

        //默认构造函数
        public Tab_LuckyRollMission()
        {
        }

        public int ID { get { return m_ID; } set { m_ID = value; } }
        public int ScoreLimit { get { if (!mIsInit)Init(); return m_ScoreLimit; } set { m_ScoreLimit = value; } }
        public int DicId { get { if (!mIsInit)Init(); return m_DicId; } set { m_DicId = value; } }

        string dataRow = string.Empty;
        bool mIsInit = false;

        //从配置文件中读取数据
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                //取出该行内容并且根据制表符隔开
                string[] strs = dataRow.Split('\t');

                //获取当前内容
                m_ID = int.Parse(strs[0]);
                m_ScoreLimit = int.Parse(strs[1]);
                m_DicId = int.Parse(strs[2]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            m_ScoreLimit = int.Parse(strs[1]);
            m_DicId = int.Parse(strs[2]);
            mIsInit = true;
            // Clearing the row releases the text once it is parsed. With mIsInit now true, Init
            // never runs again, so the cleared value is never read.
            dataRow = string.Empty;
        }
    }

    //数据提供者类型
    public class Tab_LuckyRollMissionProvider : DataInstance<Tab_LuckyRollMission>
    {
    }
}
