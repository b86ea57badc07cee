/*
 * Holds one tab-separated row for a money cost, a level value and five attribute triples. Column 0
 * is the id, 1 the money type, 2 the money cost and 3 JieLevel, then columns 4 to 18 repeat
 * attribute id, value and increment. Load either parses everything immediately or, under
 * DataProvider.IsDelayLoad, stores the raw text with only the id parsed, leaving Init to fill the
 * rest when a getter first needs it. Tab_SoulPowerLevelUpProvider binds this type to DataInstance
 * with no extra members.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SoulPowerLevelUp : IDataUnit
    {
        public int Id { get { return m_Id; } set{m_Id = value;} }
        public int MoneyType
        {
            get
            {
                // Each getter except Id checks mIsInit, so the first such read on a delay-loaded
                // row parses the whole row, not just the requested column.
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
        public int JieLevel
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_JieLevel;
            }
            set {m_JieLevel = value;}
        }
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set {m_AttrIdList = value;}
        }
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set {m_AttrValueList = value;}
        }
        /// <summary>
        /// The three attribute lists are parallel: entry i of AttrIdList, AttrValueList and
        /// AttrValueIncList comes from columns 4+3i, 5+3i and 6+3i, e.g. i = 2 reads columns 10, 11
        /// and 12.
        /// </summary>
        public List<int> AttrValueIncList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueIncList;
            }
            set {m_AttrValueIncList = value;}
        }
        private int m_Id;
        private int m_MoneyType;
        private int m_MoneyCost;
        private int m_JieLevel;
        private List<int> m_AttrIdList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private List<int> m_AttrValueIncList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is parsed eagerly even in delay mode because Id and GetId read m_Id
                // without triggering Init.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_Id = int.Parse(vals[0]);
            m_MoneyType = int.Parse(vals[1]);
            m_MoneyCost = int.Parse(vals[2]);
            m_JieLevel = int.Parse(vals[3]);
            // The triples are read in column order, so columns 16, 17 and 18 supply the fifth and
            // last entry of each list.
            m_AttrIdList.Add(int.Parse(vals[4]));
            m_AttrValueList.Add(int.Parse(vals[5]));
            m_AttrValueIncList.Add(int.Parse(vals[6]));
            m_AttrIdList.Add(int.Parse(vals[7]));
            m_AttrValueList.Add(int.Parse(vals[8]));
            m_AttrValueIncList.Add(int.Parse(vals[9]));
            m_AttrIdList.Add(int.Parse(vals[10]));
            m_AttrValueList.Add(int.Parse(vals[11]));
            m_AttrValueIncList.Add(int.Parse(vals[12]));
            m_AttrIdList.Add(int.Parse(vals[13]));
            m_AttrValueList.Add(int.Parse(vals[14]));
            m_AttrValueIncList.Add(int.Parse(vals[15]));
            m_AttrIdList.Add(int.Parse(vals[16]));
            m_AttrValueList.Add(int.Parse(vals[17]));
            m_AttrValueIncList.Add(int.Parse(vals[18]));
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Init mirrors the non-delay branch of Load except for column 0, which Load already
        /// parsed; the two column mappings must be kept in step when columns change.
        /// </summary>
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_MoneyType = int.Parse(vals[1]);
            m_MoneyCost = int.Parse(vals[2]);
            m_JieLevel = int.Parse(vals[3]);
            m_AttrIdList.Add(int.Parse(vals[4]));
            m_AttrValueList.Add(int.Parse(vals[5]));
            m_AttrValueIncList.Add(int.Parse(vals[6]));
            m_AttrIdList.Add(int.Parse(vals[7]));
            m_AttrValueList.Add(int.Parse(vals[8]));
            m_AttrValueIncList.Add(int.Parse(vals[9]));
            m_AttrIdList.Add(int.Parse(vals[10]));
            m_AttrValueList.Add(int.Parse(vals[11]));
            m_AttrValueIncList.Add(int.Parse(vals[12]));
            m_AttrIdList.Add(int.Parse(vals[13]));
            m_AttrValueList.Add(int.Parse(vals[14]));
            m_AttrValueIncList.Add(int.Parse(vals[15]));
            m_AttrIdList.Add(int.Parse(vals[16]));
            m_AttrValueList.Add(int.Parse(vals[17]));
            m_AttrValueIncList.Add(int.Parse(vals[18]));
            mIsInit = true;
            // Clearing the stored row after parsing releases the raw text, and mIsInit being true
            // keeps Init from running again.
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_SoulPowerLevelUpProvider : DataInstance<Tab_SoulPowerLevelUp>
    {
    }//End of Provider
}//End of namespace
