/*
 * Reads one tab-separated row into a Tab_ShenShouEquipLevelUp record: a name, two integers and two
 * attribute id/value pairs. Load parses everything immediately unless DataProvider.IsDelayLoad is
 * set. In that case only the leading ID is parsed, and the first non-ID getter runs Init, which
 * parses the rest from the kept row and then discards it.
 */
namespace Shark
{
    public class Tab_ShenShouEquipLevelUp : IDataUnit
    {
        private System.Collections.Generic.List<int> m_AttrIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Columns 4/6 feed AttrIdList and columns 5/7 feed AttrValueList, giving two index-aligned
        /// pairs. A row needs at least 8 columns.
        /// </summary>
        public System.Collections.Generic.List<int> AttrIdList { get { if (!mIsInit) Init(); return m_AttrIdList; } set { m_AttrIdList = value; } }

        private System.Collections.Generic.List<int> m_AttrValueList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> AttrValueList { get { if (!mIsInit) Init(); return m_AttrValueList; } set { m_AttrValueList = value; } }

        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private string m_Name;
        public string Name { get { if (!mIsInit) Init(); return m_Name; } set { m_Name = value; } }
        private int m_Exp;
        public int Exp { get { if (!mIsInit) Init(); return m_Exp; } set { m_Exp = value; } }
        private int m_Quality;
        public int Quality { get { if (!mIsInit) Init(); return m_Quality; } set { m_Quality = value; } }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Example: "3\tLv3\t..." gives ID 3. A row without a tab throws here.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager parsing sets mIsInit, so the getters never reach Init.
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_Name = ss[1];
                this.m_Exp = int.Parse(ss[2]);
                this.m_Quality = int.Parse(ss[3]);
                this.m_AttrIdList.Add(int.Parse(ss[4]));
                this.m_AttrValueList.Add(int.Parse(ss[5]));
                this.m_AttrIdList.Add(int.Parse(ss[6]));
                this.m_AttrValueList.Add(int.Parse(ss[7]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Re-splits the stored row, skips column 0 and marks the record parsed before clearing the
        /// text.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_Name = ss[1];
            this.m_Exp = int.Parse(ss[2]);
            this.m_Quality = int.Parse(ss[3]);
            this.m_AttrIdList.Add(int.Parse(ss[4]));
            this.m_AttrValueList.Add(int.Parse(ss[5]));
            this.m_AttrIdList.Add(int.Parse(ss[6]));
            this.m_AttrValueList.Add(int.Parse(ss[7]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenShouEquipLevelUpProvider : DataInstance<Tab_ShenShouEquipLevelUp>
    {
    }
}
