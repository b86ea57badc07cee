/*
 * Holds one tab-separated row of three columns: an integer ID, a description string and an integer
 * drop ID. Load parses them all at once unless DataProvider.IsDelayLoad is set. In that case only
 * the ID is parsed, and the remaining columns wait for Init on the first getter read.
 * Tab_SpokesmanRewardProvider binds this type to DataInstance.
 */
using System;

namespace Shark
{
    public class Tab_SpokesmanReward : IDataUnit
    {
        public int ID { get { return m_ID; } set{m_ID = value;} }
        public string strDesc
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_strDesc;
            }
            set {m_strDesc = value;}
        }
        public int DropID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_DropID;
            }
            set {m_DropID = value;}
        }
        private int m_ID;
        private string m_strDesc;
        private int m_DropID;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_ID = int.Parse(vals[0]);
            // The description is kept as raw column text with no parsing, so an empty column gives
            // an empty string, not null.
            m_strDesc = vals[1];
            m_DropID = int.Parse(vals[2]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_strDesc = vals[1];
            m_DropID = int.Parse(vals[2]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_SpokesmanRewardProvider : DataInstance<Tab_SpokesmanReward>
    {
    }//End of Provider
}//End of namespace
