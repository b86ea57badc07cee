/*
 * Reads one tab-separated row into a Tab_ShenWangLiLian record: six integers followed by a list of
 * five item ids. Load parses the whole row unless DataProvider.IsDelayLoad is set. In that case it
 * stores the text and parses only the ID. Every getter except ID checks mIsInit and calls Init on
 * first use, and Init parses the stored columns, sets the flag and clears the text. The provider
 * class adds nothing over DataInstance.
 */
namespace Shark
{
    public class Tab_ShenWangLiLian : IDataUnit
    {
        private System.Collections.Generic.List<int> m_ItemIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Filled from columns 7 to 11 in order. Starting from the empty list, it always ends with
        /// five entries, zeros included, so a row needs at least 12 columns.
        /// </summary>
        public System.Collections.Generic.List<int> ItemIdList { get { if (!mIsInit) Init(); return m_ItemIdList; } set { m_ItemIdList = value; } }

        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private int m_DicStrId;
        public int DicStrId { get { if (!mIsInit) Init(); return m_DicStrId; } set { m_DicStrId = value; } }
        private int m_GoalType;
        public int GoalType { get { if (!mIsInit) Init(); return m_GoalType; } set { m_GoalType = value; } }
        private int m_GoalNum;
        public int GoalNum { get { if (!mIsInit) Init(); return m_GoalNum; } set { m_GoalNum = value; } }
        private int m_RewaredId;
        public int RewaredId { get { if (!mIsInit) Init(); return m_RewaredId; } set { m_RewaredId = value; } }
        private int m_RewaredNum;
        public int RewaredNum { get { if (!mIsInit) Init(); return m_RewaredNum; } set { m_RewaredNum = value; } }
        private int m_RewardItemId;
        public int RewardItemId { get { if (!mIsInit) Init(); return m_RewardItemId; } set { m_RewardItemId = value; } }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab: "12\t3\t..." gives ID 12. A row lacking a
                // tab makes Substring throw.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager parsing sets mIsInit, so the getters return the fields without calling
                // Init.
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_DicStrId = int.Parse(ss[1]);
                this.m_GoalType = int.Parse(ss[2]);
                this.m_GoalNum = int.Parse(ss[3]);
                this.m_RewaredId = int.Parse(ss[4]);
                this.m_RewaredNum = int.Parse(ss[5]);
                this.m_RewardItemId = int.Parse(ss[6]);
                this.m_ItemIdList.Add(int.Parse(ss[7]));
                this.m_ItemIdList.Add(int.Parse(ss[8]));
                this.m_ItemIdList.Add(int.Parse(ss[9]));
                this.m_ItemIdList.Add(int.Parse(ss[10]));
                this.m_ItemIdList.Add(int.Parse(ss[11]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Re-splits the kept row. Column 0 is ignored because Load already set the ID.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_DicStrId = int.Parse(ss[1]);
            this.m_GoalType = int.Parse(ss[2]);
            this.m_GoalNum = int.Parse(ss[3]);
            this.m_RewaredId = int.Parse(ss[4]);
            this.m_RewaredNum = int.Parse(ss[5]);
            this.m_RewardItemId = int.Parse(ss[6]);
            this.m_ItemIdList.Add(int.Parse(ss[7]));
            this.m_ItemIdList.Add(int.Parse(ss[8]));
            this.m_ItemIdList.Add(int.Parse(ss[9]));
            this.m_ItemIdList.Add(int.Parse(ss[10]));
            this.m_ItemIdList.Add(int.Parse(ss[11]));
            mIsInit = true;
            // Drops the stored text; mIsInit keeps Init from running again.
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenWangLiLianProvider : DataInstance<Tab_ShenWangLiLian>
    {
    }
}
