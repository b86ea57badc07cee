/*
 * Holds one tab-separated row of a star count, three attribute pairs and an effect ID. Column 0 is
 * the ID and 1 is StarNum, columns 2 to 7 alternate attribute id and value, and column 8 is
 * EffectID. Load parses everything at once or, when DataProvider.IsDelayLoad is set, only the ID,
 * with Init parsing the rest on the first read of another getter. Tab_StarAttributeProvider ties
 * the type to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StarAttribute : IDataUnit
    {
        public int ID { get { return m_ID; } set{m_ID = value;} }
        public int StarNum
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_StarNum;
            }
            set {m_StarNum = value;}
        }
        public List<int> AttrIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIDList;
            }
            set {m_AttrIDList = value;}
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
        public int EffectID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_EffectID;
            }
            set {m_EffectID = value;}
        }
        private int m_ID;
        private int m_StarNum;
        private List<int> m_AttrIDList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private int m_EffectID;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_ID = int.Parse(vals[0]);
            m_StarNum = int.Parse(vals[1]);
            // Entry i of AttrIDList and AttrValueList comes from columns 2+2i and 3+2i, so each
            // list ends with three entries, e.g. i = 1 reads columns 4 and 5.
            m_AttrIDList.Add(int.Parse(vals[2]));
            m_AttrValueList.Add(int.Parse(vals[3]));
            m_AttrIDList.Add(int.Parse(vals[4]));
            m_AttrValueList.Add(int.Parse(vals[5]));
            m_AttrIDList.Add(int.Parse(vals[6]));
            m_AttrValueList.Add(int.Parse(vals[7]));
            // EffectID follows the pairs, so inserting a pair column shifts this index in both
            // Load and Init.
            m_EffectID = int.Parse(vals[8]);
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
            m_StarNum = int.Parse(vals[1]);
            m_AttrIDList.Add(int.Parse(vals[2]));
            m_AttrValueList.Add(int.Parse(vals[3]));
            m_AttrIDList.Add(int.Parse(vals[4]));
            m_AttrValueList.Add(int.Parse(vals[5]));
            m_AttrIDList.Add(int.Parse(vals[6]));
            m_AttrValueList.Add(int.Parse(vals[7]));
            m_EffectID = int.Parse(vals[8]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_StarAttributeProvider : DataInstance<Tab_StarAttribute>
    {
    }//End of Provider
}//End of namespace
