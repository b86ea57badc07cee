/*
 * Holds one two-column row with an integer key in column 0 and an integer in column 1. In
 * delay-load mode Load keeps the text and parses only the key; the first DropId read calls Init to
 * parse column 1 and release the text.
 */
using System;

namespace Shark
{
    using System;

    public class Tab_WorldCupCountryReward : IDataUnit
    {
        #region 变量
        private int m_ID;
        private int m_DropId;
        #endregion

        #region 属性
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int DropId
        {
            get { if(!mIsInit) Init(); return m_DropId; }
            set { m_DropId = value; }
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "12\t300" the key is "12"; column 1 stays unparsed until DropId is read.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_ID = int.Parse(strs[0]);
                m_DropId = int.Parse( strs[1]);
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
            m_DropId = int.Parse( strs[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_WorldCupCountryRewardProvider : DataInstance<Tab_WorldCupCountryReward>{}
}
