/*
 * Holds one tab-separated row describing a fight entry. The columns are an integer ID, cross-world
 * level, star type, a Power string, monster level and copy scene, then three pairs of special
 * attribute and number. Load parses the full row when DataProvider.IsDelayLoad is off; when it is
 * on, Load keeps the text and parses only the ID. The first read of any other getter then calls
 * Init to parse the rest and discard the text. Tab_StarCraftFightProvider binds the type to
 * DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StarCraftFight : IDataUnit
    {
        public int ID { get { return m_ID; } set{m_ID = value;} }
        public int CrossWorldLv
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CrossWorldLv;
            }
            set {m_CrossWorldLv = value;}
        }
        public int StarType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_StarType;
            }
            set {m_StarType = value;}
        }
        /// <summary>
        /// Power is returned as the raw column text; nothing here converts it to a number, so any
        /// format inside it is left to callers.
        /// </summary>
        public string Power
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Power;
            }
            set {m_Power = value;}
        }
        public int MonsterLv
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterLv;
            }
            set {m_MonsterLv = value;}
        }
        public int CopyScene
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CopyScene;
            }
            set {m_CopyScene = value;}
        }
        public List<int> SpecialAttrList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SpecialAttrList;
            }
            set {m_SpecialAttrList = value;}
        }
        /// <summary>
        /// SpecialAttrList and SpecialAttrNumList are parallel: entry i comes from columns 6+2i and
        /// 7+2i, e.g. entry 2 from columns 10 and 11.
        /// </summary>
        public List<int> SpecialAttrNumList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SpecialAttrNumList;
            }
            set {m_SpecialAttrNumList = value;}
        }
        private int m_ID;
        private int m_CrossWorldLv;
        private int m_StarType;
        private string m_Power;
        private int m_MonsterLv;
        private int m_CopyScene;
        private List<int> m_SpecialAttrList = new List<int>();
        private List<int> m_SpecialAttrNumList = new List<int>();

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
            m_CrossWorldLv = int.Parse(vals[1]);
            m_StarType = int.Parse(vals[2]);
            // Column 3 is copied as text, so a value that int.Parse would reject still loads here
            // without error.
            m_Power = vals[3];
            m_MonsterLv = int.Parse(vals[4]);
            m_CopyScene = int.Parse(vals[5]);
            m_SpecialAttrList.Add(int.Parse(vals[6]));
            m_SpecialAttrNumList.Add(int.Parse(vals[7]));
            m_SpecialAttrList.Add(int.Parse(vals[8]));
            m_SpecialAttrNumList.Add(int.Parse(vals[9]));
            m_SpecialAttrList.Add(int.Parse(vals[10]));
            m_SpecialAttrNumList.Add(int.Parse(vals[11]));
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Init repeats the Load column mapping from column 1 onward. In delay mode, a malformed
        /// field therefore throws from int.Parse at the first getter read rather than during Load,
        /// and mIsInit stays false because the throw comes before it is set.
        /// </summary>
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_CrossWorldLv = int.Parse(vals[1]);
            m_StarType = int.Parse(vals[2]);
            m_Power = vals[3];
            m_MonsterLv = int.Parse(vals[4]);
            m_CopyScene = int.Parse(vals[5]);
            m_SpecialAttrList.Add(int.Parse(vals[6]));
            m_SpecialAttrNumList.Add(int.Parse(vals[7]));
            m_SpecialAttrList.Add(int.Parse(vals[8]));
            m_SpecialAttrNumList.Add(int.Parse(vals[9]));
            m_SpecialAttrList.Add(int.Parse(vals[10]));
            m_SpecialAttrNumList.Add(int.Parse(vals[11]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_StarCraftFightProvider : DataInstance<Tab_StarCraftFight>
    {
    }//End of Provider
}//End of namespace
