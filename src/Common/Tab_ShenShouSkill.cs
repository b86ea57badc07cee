/*
 * Converts a four-column tab-separated row into a Tab_ShenShouSkill record of integers. Load
 * either parses all four columns or, when DataProvider.IsDelayLoad is set, only the ID. In the
 * delayed case Init fills the remaining three columns the first time PassiveSkillId, Level or
 * SkillDescId is read.
 */
namespace Shark
{
    public class Tab_ShenShouSkill : IDataUnit
    {
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private int m_PassiveSkillId;
        public int PassiveSkillId { get { if (!mIsInit) Init(); return m_PassiveSkillId; } set { m_PassiveSkillId = value; } }
        private int m_Level;
        public int Level { get { if (!mIsInit) Init(); return m_Level; } set { m_Level = value; } }
        private int m_SkillDescId;
        public int SkillDescId { get { if (!mIsInit) Init(); return m_SkillDescId; } set { m_SkillDescId = value; } }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Example: "501\t..." gives ID 501. A row with no tab throws.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_PassiveSkillId = int.Parse(ss[1]);
                this.m_Level = int.Parse(ss[2]);
                this.m_SkillDescId = int.Parse(ss[3]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Expects columns 1 to 3 to be integer text, or int.Parse throws. It runs at most once
        /// because it sets mIsInit.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_PassiveSkillId = int.Parse(ss[1]);
            this.m_Level = int.Parse(ss[2]);
            this.m_SkillDescId = int.Parse(ss[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenShouSkillProvider : DataInstance<Tab_ShenShouSkill>
    {
    }
}
