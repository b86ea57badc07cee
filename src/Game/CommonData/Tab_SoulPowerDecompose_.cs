/*
 * Holds one tab-separated row of three integer columns: id, money type and money cost. Load parses
 * all three at once, or, when DataProvider.IsDelayLoad is set, parses only the id and keeps the
 * raw row. In that case the first getter read of a parsed field calls Init to parse the rest.
 * Tab_SoulPowerDecomposeProvider binds this row type to DataInstance and adds nothing.
 */
using System;

namespace Shark
{
    public class Tab_SoulPowerDecompose : IDataUnit
    {
        public int Id { get { return m_Id; } set{m_Id = value;} }
        public int MoneyType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MoneyType;
            }
            set {m_MoneyType = value;}
        }
        public int MoneyCost
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MoneyCost;
            }
            set {m_MoneyCost = value;}
        }
        private int m_Id;
        private int m_MoneyType;
        private int m_MoneyCost;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, e.g. "7\t2\t500" gives 7; a row
                // with no tab makes IndexOf return -1 and Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_Id = int.Parse(vals[0]);
            m_MoneyType = int.Parse(vals[1]);
            m_MoneyCost = int.Parse(vals[2]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_MoneyType = int.Parse(vals[1]);
            m_MoneyCost = int.Parse(vals[2]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_SoulPowerDecomposeProvider : DataInstance<Tab_SoulPowerDecompose>
    {
    }//End of Provider
}//End of namespace
