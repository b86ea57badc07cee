/*
 * Holds one tab-separated row of collection data keyed by the Index column. Rows are parsed in
 * full by Load, or, when DataProvider.IsDelayLoad is set, stored raw with only Index parsed until
 * the first read of another property runs Init. Tab_MissionCollectItemProvider adds no members to
 * DataInstance<Tab_MissionCollectItem>.
 */
namespace Shark
{
    public class Tab_MissionCollectItem : IDataUnit
    {
        private string dataRow = string.Empty;
        private int m_Index;
        /// <summary>
        /// The row key. Its getter never calls Init, so GetId works on a delayed row without
        /// parsing it.
        /// </summary>
        public int Index { get { return m_Index; } set { m_Index = value; } }
        private int m_SceneId;
        public int SceneId { get { if (!mIsInit) Init(); return m_SceneId; } set { m_SceneId = value; } }
        private int m_GroupPointID;
        public int GroupPointID { get { if (!mIsInit) Init(); return m_GroupPointID; } set { m_GroupPointID = value; } }
        private int m_GroupPointCount;
        public int GroupPointCount { get { if (!mIsInit) Init(); return m_GroupPointCount; } set { m_GroupPointCount = value; } }
        private int m_RandomPosID;
        public int RandomPosID { get { if (!mIsInit) Init(); return m_RandomPosID; } set { m_RandomPosID = value; } }
        private int m_MonsterID;
        public int MonsterID { get { if (!mIsInit) Init(); return m_MonsterID; } set { m_MonsterID = value; } }
        private int m_ItemID;
        public int ItemID { get { if (!mIsInit) Init(); return m_ItemID; } set { m_ItemID = value; } }
        private bool m_IsTeamCollect;
        public bool IsTeamCollect { get { if (!mIsInit) Init(); return m_IsTeamCollect; } set { m_IsTeamCollect = value; } }
        private int m_SkillId;
        public int SkillId { get { if (!mIsInit) Init(); return m_SkillId; } set { m_SkillId = value; } }
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab; a row with no tab makes Substring
                // throw ArgumentOutOfRangeException.
                m_Index = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else 
            {
                // Needs at least 9 columns (0 to 8); a shorter row throws IndexOutOfRangeException
                // and extra columns are ignored.
                string[] strArray = dataRow.Split('\t');
                m_Index = int.Parse(strArray[0]);
                m_SceneId = int.Parse(strArray[1]);
                m_GroupPointID = int.Parse(strArray[2]);
                m_GroupPointCount = int.Parse(strArray[3]);
                m_RandomPosID = int.Parse(strArray[4]);
                m_MonsterID = int.Parse(strArray[5]);
                m_ItemID = int.Parse(strArray[6]);
                // True only when column 7 reads "TRUE" in any letter case; any other text gives
                // false.
                m_IsTeamCollect = strArray[7].ToUpper().Equals("TRUE") ? true : false;
                m_SkillId = int.Parse(strArray[8]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// This table is keyed by Index, so GetId returns Index rather than a field named Id.
        /// </summary>
        public int GetId()
        {
            return this.Index;
        }
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1 to 8 with the same mapping as the eager branch of Load; column 0 was
        /// already read by Load.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split('\t');
            m_SceneId = int.Parse(strArray[1]);
            m_GroupPointID = int.Parse(strArray[2]);
            m_GroupPointCount = int.Parse(strArray[3]);
            m_RandomPosID = int.Parse(strArray[4]);
            m_MonsterID = int.Parse(strArray[5]);
            m_ItemID = int.Parse(strArray[6]);
            m_IsTeamCollect = strArray[7].ToUpper().Equals("TRUE") ? true : false;
            m_SkillId = int.Parse(strArray[8]);
            mIsInit = true;
            // Clears the stored row once parsing has succeeded, and mIsInit then stops Init from
            // running again.
            dataRow = string.Empty;
        }
    }
	public class Tab_MissionCollectItemProvider : DataInstance<Tab_MissionCollectItem>
	{
	}
}
