/*
 * Maps one tab-separated row onto a Tab_ShenShouEquipBase record holding text fields, a set of
 * integer settings and two attribute id/value pairs. When DataProvider.IsDelayLoad is set, Load
 * stores the row and parses only the ID. Each other getter then checks mIsInit and calls Init on
 * its first use, which parses columns 1 to 16, sets the flag and clears the stored text. Otherwise
 * Load parses all seventeen columns at once. The provider class only binds this record type to
 * DataInstance.
 */
namespace Shark
{
    public class Tab_ShenShouEquipBase : IDataUnit
    {
        private System.Collections.Generic.List<int> m_AttrIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Filled together with AttrValueList from columns 8/9 and 10/11. Starting from the empty
        /// lists, each ends with two entries whose indexes pair an id with its value.
        /// </summary>
        public System.Collections.Generic.List<int> AttrIdList { get { if (!mIsInit) Init(); return m_AttrIdList; } set { m_AttrIdList = value; } }

        private System.Collections.Generic.List<int> m_AttrValueList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> AttrValueList { get { if (!mIsInit) Init(); return m_AttrValueList; } set { m_AttrValueList = value; } }

        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private string m_Name;
        public string Name { get { if (!mIsInit) Init(); return m_Name; } set { m_Name = value; } }
        private string m_Icon;
        public string Icon { get { if (!mIsInit) Init(); return m_Icon; } set { m_Icon = value; } }
        private int m_Exp;
        public int Exp { get { if (!mIsInit) Init(); return m_Exp; } set { m_Exp = value; } }
        private int m_DoubleCost;
        public int DoubleCost { get { if (!mIsInit) Init(); return m_DoubleCost; } set { m_DoubleCost = value; } }
        private int m_Quality;
        public int Quality { get { if (!mIsInit) Init(); return m_Quality; } set { m_Quality = value; } }
        private int m_Component;
        public int Component { get { if (!mIsInit) Init(); return m_Component; } set { m_Component = value; } }
        private int m_StarCount;
        public int StarCount { get { if (!mIsInit) Init(); return m_StarCount; } set { m_StarCount = value; } }
        private string m_Tips;
        /// <summary>
        /// Tips and DropModle are copied as raw column text with no parsing. An empty column yields
        /// an empty string rather than null.
        /// </summary>
        public string Tips { get { if (!mIsInit) Init(); return m_Tips; } set { m_Tips = value; } }
        private string m_DropModle;
        public string DropModle { get { if (!mIsInit) Init(); return m_DropModle; } set { m_DropModle = value; } }
        private int m_SellPrice;
        public int SellPrice { get { if (!mIsInit) Init(); return m_SellPrice; } set { m_SellPrice = value; } }
        private int m_GetPathID;
        public int GetPathID { get { if (!mIsInit) Init(); return m_GetPathID; } set { m_GetPathID = value; } }
        private int m_SystemRemind;
        public int SystemRemind { get { if (!mIsInit) Init(); return m_SystemRemind; } set { m_SystemRemind = value; } }
        /// <summary>
        /// Keeps the unparsed row between a delayed Load and the first Init. It is empty on the
        /// eager path and after Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Is set only by eager Load or by Init. Setters leave it false, so a later get re-parses
        /// the row over any value set earlier.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the digits before the first tab: "1001\tHelm\t..." sets ID to 1001.
                // If the row has no tab, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Requires at least 17 columns. Every numeric column must be integer text within
                // int range, or int.Parse throws FormatException or OverflowException.
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_Name = ss[1];
                this.m_Icon = ss[2];
                this.m_Exp = int.Parse(ss[3]);
                this.m_DoubleCost = int.Parse(ss[4]);
                this.m_Quality = int.Parse(ss[5]);
                this.m_Component = int.Parse(ss[6]);
                this.m_StarCount = int.Parse(ss[7]);
                this.m_AttrIdList.Add(int.Parse(ss[8]));
                this.m_AttrValueList.Add(int.Parse(ss[9]));
                this.m_AttrIdList.Add(int.Parse(ss[10]));
                this.m_AttrValueList.Add(int.Parse(ss[11]));
                this.m_Tips = ss[12];
                this.m_DropModle = ss[13];
                this.m_SellPrice = int.Parse(ss[14]);
                this.m_GetPathID = int.Parse(ss[15]);
                this.m_SystemRemind = int.Parse(ss[16]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses the stored row on the first getter call. The ID from Load is reused, and
        /// attribute entries are appended to the current list objects.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_Name = ss[1];
            this.m_Icon = ss[2];
            this.m_Exp = int.Parse(ss[3]);
            this.m_DoubleCost = int.Parse(ss[4]);
            this.m_Quality = int.Parse(ss[5]);
            this.m_Component = int.Parse(ss[6]);
            this.m_StarCount = int.Parse(ss[7]);
            this.m_AttrIdList.Add(int.Parse(ss[8]));
            this.m_AttrValueList.Add(int.Parse(ss[9]));
            this.m_AttrIdList.Add(int.Parse(ss[10]));
            this.m_AttrValueList.Add(int.Parse(ss[11]));
            this.m_Tips = ss[12];
            this.m_DropModle = ss[13];
            this.m_SellPrice = int.Parse(ss[14]);
            this.m_GetPathID = int.Parse(ss[15]);
            this.m_SystemRemind = int.Parse(ss[16]);
            mIsInit = true;
            // Frees the row text; from here on every getter returns the parsed fields directly.
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenShouEquipBaseProvider : DataInstance<Tab_ShenShouEquipBase>
    {
    }
}
