/*
 * Holds one row of a four-column integer table: a key in column 0 and three values in columns 1 to
 * 3. Load parses all four at once, or with DataProvider.IsDelayLoad set only the key, leaving the
 * other three for Init on the first getter that needs them.
 */
using System;

namespace Shark
{
    using System;

    public class Tab_WorldBossRelifeTimeByDAU : IDataUnit
    {
        #region 变量
        private int m_Id;
        private int m_DauNum;
        private int m_RelifeTime;
        private int m_RelifeTimeXianyu;
        #endregion

        #region 属性
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public int DauNum
        {
            get { if(!mIsInit) Init(); return m_DauNum; }
            set { m_DauNum = value; }
        }
        public int RelifeTime
        {
            get { if(!mIsInit) Init(); return m_RelifeTime; }
            set { m_RelifeTime = value; }
        }
        public int RelifeTimeXianyu
        {
            get { if(!mIsInit) Init(); return m_RelifeTimeXianyu; }
            set { m_RelifeTimeXianyu = value; }
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; a row with no tab makes Substring
                // throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_DauNum = int.Parse( strs[1]);
                m_RelifeTime = int.Parse( strs[2]);
                m_RelifeTimeXianyu = int.Parse( strs[3]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            m_DauNum = int.Parse( strs[1]);
            m_RelifeTime = int.Parse( strs[2]);
            m_RelifeTimeXianyu = int.Parse( strs[3]);
            mIsInit = true;
            // The text is dropped only after the three values are parsed and mIsInit is true.
            dataRow = string.Empty;
        }
    }

    public class Tab_WorldBossRelifeTimeByDAUProvider : DataInstance<Tab_WorldBossRelifeTimeByDAU>{}
}
