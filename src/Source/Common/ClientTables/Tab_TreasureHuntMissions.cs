/*
 * Turns one tab-separated row of twelve columns into typed fields, parsed either at once or on
 * first use. Load chooses the mode by reading DataProvider.IsDelayLoad. In eager mode it splits
 * the row and fills every field. In delayed mode it keeps the raw text and parses only the leading
 * ID. Each getter except ID checks mIsInit and, while it is false, calls Init, which parses the
 * remaining columns and then drops the stored text.
 */
namespace Shark
{
    public class Tab_TreasureHuntMissions : IDataUnit
    {
        /// <summary>
        /// ID is parsed in both Load branches, so its getter never needs the Init check.
        /// </summary>
        int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        string m_Name;
        public string Name
        {
            get { if (!mIsInit) Init();return m_Name; }
            // Setters leave mIsInit untouched, so in delayed mode a value set before any getter
            // runs is overwritten by Init's parse.
            set { m_Name = value; }
        }
        int m_StrId;
        public int StrId
        {
            get { if (!mIsInit) Init();return m_StrId; }
            set { m_StrId = value; }
        }
        int m_WorldLvMin;
        public int WorldLvMin
        {
            get { if (!mIsInit) Init();return m_WorldLvMin; }
            set { m_WorldLvMin = value; }
        }
        int m_WorldLvMax;
        public int WorldLvMax
        {
            get { if (!mIsInit) Init();return m_WorldLvMax; }
            set { m_WorldLvMax = value; }
        }
        int m_LogicType;
        public int LogicType
        {
            get { if (!mIsInit) Init();return m_LogicType; }
            set { m_LogicType = value; }
        }
        int m_RewardItem;
        public int RewardItem
        {
            get { if (!mIsInit) Init();return m_RewardItem; }
            set { m_RewardItem = value; }
        }
        int m_RewardCount;
        public int RewardCount
        {
            get { if (!mIsInit) Init();return m_RewardCount; }
            set { m_RewardCount = value; }
        }
        int m_TypeParam;
        public int TypeParam
        {
            get { if (!mIsInit) Init();return m_TypeParam; }
            set { m_TypeParam = value; }
        }
        int m_FunctionId;
        public int FunctionId
        {
            get { if (!mIsInit) Init();return m_FunctionId; }
            set { m_FunctionId = value; }
        }
        int m_UIInfoId;
        public int UIInfoId
        {
            get { if (!mIsInit) Init();return m_UIInfoId; }
            set { m_UIInfoId = value; }
        }
        int m_Param;
        public int Param
        {
            get { if (!mIsInit) Init();return m_Param; }
            set { m_Param = value; }
        }
        /// <summary>
        /// Holds the raw row only in delayed mode, until Init has consumed it.
        /// </summary>
        string dataRow = string.Empty;
        bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "305\tCave..." gives 305. A row with
                // no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 12 columns or indexing throws IndexOutOfRangeException;
                // extra columns are ignored. An empty or non-numeric cell makes int.Parse throw
                // FormatException.
                var datas = dataRow.Split('\t');
                m_ID = int.Parse(datas[0]);
                m_Name = datas[1];
                m_StrId = int.Parse(datas[2]);
                m_WorldLvMin = int.Parse(datas[3]);
                m_WorldLvMax = int.Parse(datas[4]);
                m_LogicType = int.Parse(datas[5]);
                m_RewardItem = int.Parse(datas[6]);
                m_RewardCount = int.Parse(datas[7]);
                m_TypeParam = int.Parse(datas[8]);
                m_FunctionId = int.Parse(datas[9]);
                m_UIInfoId = int.Parse(datas[10]);
                m_Param = int.Parse(datas[11]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // Column 0 is skipped because Load already parsed the ID. A bad cell throws here, at
            // the first getter rather than at Load, and mIsInit stays false.
            var datas = dataRow.Split('\t');
            m_Name = datas[1];
            m_StrId = int.Parse(datas[2]);
            m_WorldLvMin = int.Parse(datas[3]);
            m_WorldLvMax = int.Parse(datas[4]);
            m_LogicType = int.Parse(datas[5]);
            m_RewardItem = int.Parse(datas[6]);
            m_RewardCount = int.Parse(datas[7]);
            m_TypeParam = int.Parse(datas[8]);
            m_FunctionId = int.Parse(datas[9]);
            m_UIInfoId = int.Parse(datas[10]);
            m_Param = int.Parse(datas[11]);
            mIsInit = true;
            // Clearing the text frees it; mIsInit is already true, so Init cannot run again and
            // read the empty row.
            dataRow = string.Empty;
        }
    }
}
