/*
 * Holds one row of a tab-separated lottery mission table, parsed either in full when loaded or
 * lazily on first use. Load is the entry point. When DataProvider.IsDelayLoad is set, it stores
 * the raw row and parses only the leading ID; otherwise it splits and parses all thirteen columns
 * at once. Every property except ID checks mIsInit and, on its first read, calls Init, which
 * parses columns 1 to 12 from the stored row and then discards it. The provider class binds
 * DataInstance to this row type and adds no members of its own.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_LotteryMission : IDataUnit
    {
        int m_ID;
        string m_Name;
        int m_StrDictID;
        string m_Icon;
        int m_Type;
        long m_GoalNum;

        //默认构造函数
        public Tab_LotteryMission()
        {
        }

        public int ID { get { return m_ID; } set { m_ID = value; } }
        /// <summary>
        /// Setters write the field but never set mIsInit. Under delay load, a value assigned before
        /// the first read is therefore overwritten when that read runs Init.
        /// </summary>
        public string Name { get { if (!mIsInit)Init(); return m_Name; } set { m_Name = value; } }
        public int StrDictID { get { if (!mIsInit)Init(); return m_StrDictID; } set { m_StrDictID = value; } }
        public string Icon { get { if (!mIsInit)Init(); return m_Icon; } set { m_Icon = value; } }
        public int Type { get { if (!mIsInit)Init(); return m_Type; } set { m_Type = value; } }
        public List<long> ParamList { get { if (!mIsInit)Init(); return m_ParamList; } set { m_ParamList = value; } }
        public long GoalNum { get { if (!mIsInit)Init(); return m_GoalNum; } set { m_GoalNum = value; } }
        public List<int> ParamTypeList { get { if (!mIsInit)Init(); return m_ParamTypeList; } set { m_ParamTypeList = value; } }
        public List<int> BonusTypeList { get { if (!mIsInit)Init(); return m_BonusTypeList; } set { m_BonusTypeList = value; } }
        public List<int> BonusIDList { get { if (!mIsInit)Init(); return m_BonusIDList; } set { m_BonusIDList = value; } }
        public List<int> BonusNumList { get { if (!mIsInit)Init(); return m_BonusNumList; } set { m_BonusNumList = value; } }
        /// <summary>
        /// Columns 6 and 8 fill ParamList and columns 7 and 9 fill ParamTypeList, so each list ends
        /// with two entries and index i of one lines up with index i of the other. The three bonus
        /// lists get one entry each, from columns 10, 11 and 12.
        /// </summary>
        List<long> m_ParamList = new List<long>();
        List<int> m_ParamTypeList = new List<int>();
        List<int> m_BonusTypeList = new List<int>();
        List<int> m_BonusIDList = new List<int>();
        List<int> m_BonusNumList = new List<int>();


        string dataRow = string.Empty;
        bool mIsInit = false;

        //从配置文件中读取数据
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row beginning with 105 and a
                // tab yields ID 105. A row with no tab makes IndexOf return -1 and Substring
                // throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                //取出该行内容并且根据制表符隔开
                string[] strs = dataRow.Split('\t');

                //获取当前内容
                m_ID = int.Parse(strs[0]);
                m_Name = strs[1];
                m_StrDictID = int.Parse(strs[2]);
                m_Icon = strs[3];
                m_Type = int.Parse(strs[4]);
                m_GoalNum = long.Parse(strs[5]);
                m_ParamList.Add(long.Parse(strs[6]));
                m_ParamTypeList.Add(int.Parse(strs[7]));
                m_ParamList.Add(long.Parse(strs[8]));
                m_ParamTypeList.Add(int.Parse(strs[9]));
                m_BonusTypeList.Add(int.Parse(strs[10]));
                m_BonusIDList.Add(int.Parse(strs[11]));
                m_BonusNumList.Add(int.Parse(strs[12]));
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
            m_Name = strs[1];
            m_StrDictID = int.Parse(strs[2]);
            m_Icon = strs[3];
            m_Type = int.Parse(strs[4]);
            m_GoalNum = long.Parse(strs[5]);
            m_ParamList.Add(long.Parse(strs[6]));
            m_ParamTypeList.Add(int.Parse(strs[7]));
            m_ParamList.Add(long.Parse(strs[8]));
            m_ParamTypeList.Add(int.Parse(strs[9]));
            m_BonusTypeList.Add(int.Parse(strs[10]));
            m_BonusIDList.Add(int.Parse(strs[11]));
            m_BonusNumList.Add(int.Parse(strs[12]));
            // These two lines run only after every column has parsed. If a parse throws, the row
            // stays stored, mIsInit stays false, and the next property read runs Init again from
            // column 1.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    //数据提供者类型
    public class Tab_LotteryMissionProvider : DataInstance<Tab_LotteryMission>
    {
    }
}
