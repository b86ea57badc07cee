/*
 * Holds one tab-separated map row of eighteen columns: ID; Position and Link text; Type; Name and
 * Icon text; Quality, Group, Difficult, Score and GateCostNum; three reward pairs; and MarkIndex.
 * Load parses it all at once unless DataProvider.IsDelayLoad is set, in which case only the ID is
 * parsed and the raw row is kept. The first read of any getter other than ID then runs Init, which
 * parses columns 1 to 17 and drops the stored text. Tab_StarCraftMapProvider binds this row type
 * to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StarCraftMap : IDataUnit
    {
        public int ID { get { return m_ID; } set{m_ID = value;} }
        /// <summary>
        /// Position is kept as the raw column string; any structure inside it is not parsed here.
        /// </summary>
        public string Position
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Position;
            }
            set {m_Position = value;}
        }
        public string Link
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Link;
            }
            set {m_Link = value;}
        }
        public int Type
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Type;
            }
            set {m_Type = value;}
        }
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set {m_Name = value;}
        }
        public string Icon
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Icon;
            }
            set {m_Icon = value;}
        }
        public int Quality
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Quality;
            }
            set {m_Quality = value;}
        }
        public int Group
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Group;
            }
            set {m_Group = value;}
        }
        public int Difficult
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Difficult;
            }
            set {m_Difficult = value;}
        }
        public int Score
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Score;
            }
            set {m_Score = value;}
        }
        public int GateCostNum
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_GateCostNum;
            }
            set {m_GateCostNum = value;}
        }
        public List<int> OccupyRewardList
        {
            // Like every non-ID getter, this triggers Init on a delay-loaded row, so reading the
            // list parses the whole row.
            get
            {
                if (!mIsInit)
                    Init();
                return m_OccupyRewardList;
            }
            set {m_OccupyRewardList = value;}
        }
        /// <summary>
        /// OccupyRewardList and RewardCountList are parallel: entry i comes from columns 11+2i and
        /// 12+2i, so entry 0 uses columns 11 and 12 and entry 2 uses 15 and 16.
        /// </summary>
        public List<int> RewardCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RewardCountList;
            }
            set {m_RewardCountList = value;}
        }
        public int MarkIndex
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MarkIndex;
            }
            set {m_MarkIndex = value;}
        }
        private int m_ID;
        private string m_Position;
        private string m_Link;
        private int m_Type;
        private string m_Name;
        private string m_Icon;
        private int m_Quality;
        private int m_Group;
        private int m_Difficult;
        private int m_Score;
        private int m_GateCostNum;
        private List<int> m_OccupyRewardList = new List<int>();
        private List<int> m_RewardCountList = new List<int>();
        private int m_MarkIndex;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode parses just the ID from the text before the first tab, e.g. "12\t..."
                // gives 12, so GetId works without parsing the other seventeen columns.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_ID = int.Parse(vals[0]);
            // Columns 1, 2, 4 and 5 are copied as strings with no parsing, so they may be empty;
            // all other columns must parse as int.
            m_Position = vals[1];
            m_Link = vals[2];
            m_Type = int.Parse(vals[3]);
            m_Name = vals[4];
            m_Icon = vals[5];
            m_Quality = int.Parse(vals[6]);
            m_Group = int.Parse(vals[7]);
            m_Difficult = int.Parse(vals[8]);
            m_Score = int.Parse(vals[9]);
            m_GateCostNum = int.Parse(vals[10]);
            m_OccupyRewardList.Add(int.Parse(vals[11]));
            m_RewardCountList.Add(int.Parse(vals[12]));
            m_OccupyRewardList.Add(int.Parse(vals[13]));
            m_RewardCountList.Add(int.Parse(vals[14]));
            m_OccupyRewardList.Add(int.Parse(vals[15]));
            m_RewardCountList.Add(int.Parse(vals[16]));
            // MarkIndex sits after the last reward pair at column 17, so a row needs at least
            // eighteen tab-separated fields or vals[17] throws IndexOutOfRangeException; extra
            // trailing fields are ignored.
            m_MarkIndex = int.Parse(vals[17]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Init must list the same columns as Load's full branch; it skips column 0 because Load
        /// already set m_ID.
        /// </summary>
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_Position = vals[1];
            m_Link = vals[2];
            m_Type = int.Parse(vals[3]);
            m_Name = vals[4];
            m_Icon = vals[5];
            m_Quality = int.Parse(vals[6]);
            m_Group = int.Parse(vals[7]);
            m_Difficult = int.Parse(vals[8]);
            m_Score = int.Parse(vals[9]);
            m_GateCostNum = int.Parse(vals[10]);
            m_OccupyRewardList.Add(int.Parse(vals[11]));
            m_RewardCountList.Add(int.Parse(vals[12]));
            m_OccupyRewardList.Add(int.Parse(vals[13]));
            m_RewardCountList.Add(int.Parse(vals[14]));
            m_OccupyRewardList.Add(int.Parse(vals[15]));
            m_RewardCountList.Add(int.Parse(vals[16]));
            m_MarkIndex = int.Parse(vals[17]);
            mIsInit = true;
            // Emptying the stored row after a successful parse frees the text, and mIsInit then
            // stops Init from running again.
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_StarCraftMapProvider : DataInstance<Tab_StarCraftMap>
    {
    }//End of Provider
}//End of namespace
