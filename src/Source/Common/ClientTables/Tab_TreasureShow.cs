/*
 * Parses a 42-column, tab-separated row into ten scalar fields and two index-aligned lists. Load
 * either parses everything at once or, when DataProvider.IsDelayLoad is set, keeps the text and
 * parses only Id. In delayed mode, the first getter call other than Id runs Init. Both paths read
 * columns 10 to 41 in alternation, so ShowItemIDList and ItemNumList each end with 16 entries that
 * pair by position. The mIsInit flag is what stops the list-building steps from running twice.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_TreasureShow : IDataUnit
    {
        /// <summary>
        /// Id is set by both Load branches, so its getter skips the Init check.
        /// </summary>
        int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        int m_TreasureType;
        public int TreasureType
        {
            get { if (!mIsInit) Init();return m_TreasureType; }
            set { m_TreasureType = value; }
        }
        int m_LevelMin;
        public int LevelMin
        {
            get { if (!mIsInit) Init();return m_LevelMin; }
            set { m_LevelMin = value; }
        }
        int m_LevelMax;
        public int LevelMax
        {
            get { if (!mIsInit) Init();return m_LevelMax; }
            set { m_LevelMax = value; }
        }
        int m_RateShowTitle;
        public int RateShowTitle
        {
            get { if (!mIsInit) Init();return m_RateShowTitle; }
            set { m_RateShowTitle = value; }
        }
        int m_RateShowDesc;
        public int RateShowDesc
        {
            get { if (!mIsInit) Init();return m_RateShowDesc; }
            set { m_RateShowDesc = value; }
        }
        int m_FreeDrop;
        public int FreeDrop
        {
            get { if (!mIsInit) Init();return m_FreeDrop; }
            set { m_FreeDrop = value; }
        }
        int m_MdId;
        public int MdId
        {
            get { if (!mIsInit) Init();return m_MdId; }
            set { m_MdId = value; }
        }
        int m_DropId;
        public int DropId
        {
            get { if (!mIsInit) Init();return m_DropId; }
            set { m_DropId = value; }
        }
        /// <summary>
        /// Column 9 is stored as the raw cell text, with no conversion.
        /// </summary>
        string m_Big;
        public string Big
        {
            get { if (!mIsInit) Init();return m_Big; }
            set { m_Big = value; }
        }
        /// <summary>
        /// Starts empty and only grows through Add in Load or Init. Entry i belongs with
        /// ItemNumList[i].
        /// </summary>
        List<int> m_ShowItemIDList = new List<int>();
        public List<int> ShowItemIDList
        {
            // Returns the stored list itself, so a caller's Add or Remove changes this row for
            // every later reader.
            get { if (!mIsInit) Init();return m_ShowItemIDList; }
            // Assigning a list does not set mIsInit, so in delayed mode the next getter's Init
            // appends parsed entries onto the assigned list.
            set { m_ShowItemIDList = value; }
        }
        /// <summary>
        /// Index-aligned with ShowItemIDList and filled in the same Add sequence.
        /// </summary>
        List<int> m_ItemNumList = new List<int>();
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init();return m_ItemNumList; }
            set { m_ItemNumList = value; }
        }
        string dataRow = string.Empty;
        bool mIsInit = false;
        public void Load(string dataRow)
        {
            // The flag is read at the moment Load is called, so each row keeps the mode it was
            // loaded in.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as Id, so "7\t1\t..." gives 7. A row with no
                // tab makes Substring throw ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 42 columns (indices 0 to 41), or indexing throws
                // IndexOutOfRangeException. Every column except 9 must parse as an int.
                var datas = dataRow.Split('\t');
                m_Id = int.Parse(datas[0]);
                m_TreasureType = int.Parse(datas[1]);
                m_LevelMin = int.Parse(datas[2]);
                m_LevelMax = int.Parse(datas[3]);
                m_RateShowTitle = int.Parse(datas[4]);
                m_RateShowDesc = int.Parse(datas[5]);
                m_FreeDrop = int.Parse(datas[6]);
                m_MdId = int.Parse(datas[7]);
                m_DropId = int.Parse(datas[8]);
                m_Big = datas[9];
                // Columns are read in pairs: 10 and 11 give entry 0, 12 and 13 give entry 1, and
                // so on up to 40 and 41 for entry 15. Both lists therefore reach 16 entries
                // together.
                m_ShowItemIDList.Add(int.Parse(datas[10]));
                m_ItemNumList.Add(int.Parse(datas[11]));
                m_ShowItemIDList.Add(int.Parse(datas[12]));
                m_ItemNumList.Add(int.Parse(datas[13]));
                m_ShowItemIDList.Add(int.Parse(datas[14]));
                m_ItemNumList.Add(int.Parse(datas[15]));
                m_ShowItemIDList.Add(int.Parse(datas[16]));
                m_ItemNumList.Add(int.Parse(datas[17]));
                m_ShowItemIDList.Add(int.Parse(datas[18]));
                m_ItemNumList.Add(int.Parse(datas[19]));
                m_ShowItemIDList.Add(int.Parse(datas[20]));
                m_ItemNumList.Add(int.Parse(datas[21]));
                m_ShowItemIDList.Add(int.Parse(datas[22]));
                m_ItemNumList.Add(int.Parse(datas[23]));
                m_ShowItemIDList.Add(int.Parse(datas[24]));
                m_ItemNumList.Add(int.Parse(datas[25]));
                m_ShowItemIDList.Add(int.Parse(datas[26]));
                m_ItemNumList.Add(int.Parse(datas[27]));
                m_ShowItemIDList.Add(int.Parse(datas[28]));
                m_ItemNumList.Add(int.Parse(datas[29]));
                m_ShowItemIDList.Add(int.Parse(datas[30]));
                m_ItemNumList.Add(int.Parse(datas[31]));
                m_ShowItemIDList.Add(int.Parse(datas[32]));
                m_ItemNumList.Add(int.Parse(datas[33]));
                m_ShowItemIDList.Add(int.Parse(datas[34]));
                m_ItemNumList.Add(int.Parse(datas[35]));
                m_ShowItemIDList.Add(int.Parse(datas[36]));
                m_ItemNumList.Add(int.Parse(datas[37]));
                m_ShowItemIDList.Add(int.Parse(datas[38]));
                m_ItemNumList.Add(int.Parse(datas[39]));
                m_ShowItemIDList.Add(int.Parse(datas[40]));
                m_ItemNumList.Add(int.Parse(datas[41]));
                // Setting the flag here means Init never runs for this row, so the lists are not
                // filled a second time.
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }
        private void Init()
        {
            // Parsing is deferred to here in delayed mode, so a malformed cell throws at the first
            // getter call rather than at Load.
            var datas = dataRow.Split('\t');
            m_TreasureType = int.Parse(datas[1]);
            m_LevelMin = int.Parse(datas[2]);
            m_LevelMax = int.Parse(datas[3]);
            m_RateShowTitle = int.Parse(datas[4]);
            m_RateShowDesc = int.Parse(datas[5]);
            m_FreeDrop = int.Parse(datas[6]);
            m_MdId = int.Parse(datas[7]);
            m_DropId = int.Parse(datas[8]);
            m_Big = datas[9];
            // The pairing order must stay identical to the eager branch, or the two lists would
            // fall out of step.
            m_ShowItemIDList.Add(int.Parse(datas[10]));
            m_ItemNumList.Add(int.Parse(datas[11]));
            m_ShowItemIDList.Add(int.Parse(datas[12]));
            m_ItemNumList.Add(int.Parse(datas[13]));
            m_ShowItemIDList.Add(int.Parse(datas[14]));
            m_ItemNumList.Add(int.Parse(datas[15]));
            m_ShowItemIDList.Add(int.Parse(datas[16]));
            m_ItemNumList.Add(int.Parse(datas[17]));
            m_ShowItemIDList.Add(int.Parse(datas[18]));
            m_ItemNumList.Add(int.Parse(datas[19]));
            m_ShowItemIDList.Add(int.Parse(datas[20]));
            m_ItemNumList.Add(int.Parse(datas[21]));
            m_ShowItemIDList.Add(int.Parse(datas[22]));
            m_ItemNumList.Add(int.Parse(datas[23]));
            m_ShowItemIDList.Add(int.Parse(datas[24]));
            m_ItemNumList.Add(int.Parse(datas[25]));
            m_ShowItemIDList.Add(int.Parse(datas[26]));
            m_ItemNumList.Add(int.Parse(datas[27]));
            m_ShowItemIDList.Add(int.Parse(datas[28]));
            m_ItemNumList.Add(int.Parse(datas[29]));
            m_ShowItemIDList.Add(int.Parse(datas[30]));
            m_ItemNumList.Add(int.Parse(datas[31]));
            m_ShowItemIDList.Add(int.Parse(datas[32]));
            m_ItemNumList.Add(int.Parse(datas[33]));
            m_ShowItemIDList.Add(int.Parse(datas[34]));
            m_ItemNumList.Add(int.Parse(datas[35]));
            m_ShowItemIDList.Add(int.Parse(datas[36]));
            m_ItemNumList.Add(int.Parse(datas[37]));
            m_ShowItemIDList.Add(int.Parse(datas[38]));
            m_ItemNumList.Add(int.Parse(datas[39]));
            m_ShowItemIDList.Add(int.Parse(datas[40]));
            m_ItemNumList.Add(int.Parse(datas[41]));
            mIsInit = true;
            // The raw text is dropped once parsed; mIsInit keeps Init from reading the now-empty
            // string.
            dataRow = string.Empty;
        }
    }
}
