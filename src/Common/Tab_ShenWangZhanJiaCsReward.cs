/*
 * Reads one tab-separated row into a Tab_ShenWangZhanJiaCsReward record: a text rank label, three
 * integers, and eight item ids paired with eight item counts. Load parses every column at once,
 * unless DataProvider.IsDelayLoad is set. In that case only the ID is parsed and the row is
 * stored. The first read of any other property then calls Init, which parses the stored row, sets
 * mIsInit and clears the text. The provider class declares no members of its own.
 */
namespace Shark
{
    public class Tab_ShenWangZhanJiaCsReward : IDataUnit
    {
        private System.Collections.Generic.List<int> m_ItemIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Columns 5 to 12 feed ItemIdList and columns 13 to 20 feed ItemNumList. ItemIdList[i]
        /// therefore pairs with ItemNumList[i]; for example, index 2 comes from columns 7 and 15.
        /// </summary>
        public System.Collections.Generic.List<int> ItemIdList { get { if (!mIsInit) Init(); return m_ItemIdList; } set { m_ItemIdList = value; } }

        private System.Collections.Generic.List<int> m_ItemNumList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Starting from the empty lists, both end with exactly eight entries, so a row needs at
        /// least 21 columns.
        /// </summary>
        public System.Collections.Generic.List<int> ItemNumList { get { if (!mIsInit) Init(); return m_ItemNumList; } set { m_ItemNumList = value; } }

        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private string m_RankNum;
        /// <summary>
        /// Kept as raw text, unlike RankMin and RankMax, which are parsed as int.
        /// </summary>
        public string RankNum { get { if (!mIsInit) Init(); return m_RankNum; } set { m_RankNum = value; } }
        private int m_SeasonId;
        public int SeasonId { get { if (!mIsInit) Init(); return m_SeasonId; } set { m_SeasonId = value; } }
        private int m_RankMin;
        public int RankMin { get { if (!mIsInit) Init(); return m_RankMin; } set { m_RankMin = value; } }
        private int m_RankMax;
        public int RankMax { get { if (!mIsInit) Init(); return m_RankMax; } set { m_RankMax = value; } }
        /// <summary>
        /// Holds the unparsed row only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Example: "4\tTop10\t..." gives ID 4 without touching the other columns. A row
                // without a tab throws.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager parsing sets mIsInit, so the getters never call Init and no row text is
                // kept.
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_RankNum = ss[1];
                this.m_SeasonId = int.Parse(ss[2]);
                this.m_RankMin = int.Parse(ss[3]);
                this.m_RankMax = int.Parse(ss[4]);
                this.m_ItemIdList.Add(int.Parse(ss[5]));
                this.m_ItemIdList.Add(int.Parse(ss[6]));
                this.m_ItemIdList.Add(int.Parse(ss[7]));
                this.m_ItemIdList.Add(int.Parse(ss[8]));
                this.m_ItemIdList.Add(int.Parse(ss[9]));
                this.m_ItemIdList.Add(int.Parse(ss[10]));
                this.m_ItemIdList.Add(int.Parse(ss[11]));
                this.m_ItemIdList.Add(int.Parse(ss[12]));
                this.m_ItemNumList.Add(int.Parse(ss[13]));
                this.m_ItemNumList.Add(int.Parse(ss[14]));
                this.m_ItemNumList.Add(int.Parse(ss[15]));
                this.m_ItemNumList.Add(int.Parse(ss[16]));
                this.m_ItemNumList.Add(int.Parse(ss[17]));
                this.m_ItemNumList.Add(int.Parse(ss[18]));
                this.m_ItemNumList.Add(int.Parse(ss[19]));
                this.m_ItemNumList.Add(int.Parse(ss[20]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Runs on the first non-ID getter call in delayed mode. It appends to whichever list
        /// objects the fields hold at that time.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_RankNum = ss[1];
            this.m_SeasonId = int.Parse(ss[2]);
            this.m_RankMin = int.Parse(ss[3]);
            this.m_RankMax = int.Parse(ss[4]);
            this.m_ItemIdList.Add(int.Parse(ss[5]));
            this.m_ItemIdList.Add(int.Parse(ss[6]));
            this.m_ItemIdList.Add(int.Parse(ss[7]));
            this.m_ItemIdList.Add(int.Parse(ss[8]));
            this.m_ItemIdList.Add(int.Parse(ss[9]));
            this.m_ItemIdList.Add(int.Parse(ss[10]));
            this.m_ItemIdList.Add(int.Parse(ss[11]));
            this.m_ItemIdList.Add(int.Parse(ss[12]));
            this.m_ItemNumList.Add(int.Parse(ss[13]));
            this.m_ItemNumList.Add(int.Parse(ss[14]));
            this.m_ItemNumList.Add(int.Parse(ss[15]));
            this.m_ItemNumList.Add(int.Parse(ss[16]));
            this.m_ItemNumList.Add(int.Parse(ss[17]));
            this.m_ItemNumList.Add(int.Parse(ss[18]));
            this.m_ItemNumList.Add(int.Parse(ss[19]));
            this.m_ItemNumList.Add(int.Parse(ss[20]));
            mIsInit = true;
            // Releases the stored row; later getters return the parsed values directly.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Only binds this record type to DataInstance, with no members of its own.
    /// </summary>
    public class Tab_ShenWangZhanJiaCsRewardProvider : DataInstance<Tab_ShenWangZhanJiaCsReward>
	{
	}
}
