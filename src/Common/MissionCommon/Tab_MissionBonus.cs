/*
 * Holds one tab-separated row of mission reward data. Load parses all 21 columns at once unless
 * DataProvider.IsDelayLoad is set; in that case it stores the row, parses only the Id column, and
 * the first read of any other property runs Init. Columns 3 to 10 fill one pair of parallel lists
 * in alternating id and count order, and columns 11 to 16 fill a second pair in the same way, so
 * entries at the same index belong together. Tab_MissionBonusProvider adds no members to
 * DataInstance<Tab_MissionBonus>.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionBonus : IDataUnit
    {
        /// <summary>
        /// MenPaiItemIDList[k] pairs with MenPaiNumList[k]; one parse gives each list four entries.
        /// </summary>
        private List<int> m_MenPaiItemIDList = new List<int>();
        private List<int> m_MenPaiNumList = new List<int>();
        /// <summary>
        /// ItemIDList[k] pairs with ItemNumList[k]; one parse gives each list three entries.
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();
        private List<int> m_ItemNumList = new List<int>();
        private string dataRow = string.Empty;
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }
        private long m_BindMoney;
        /// <summary>
        /// The long columns use long.Parse, so values above the int range are accepted; text that
        /// is not a whole number throws FormatException.
        /// </summary>
        public long BindMoney { get { if (!mIsInit) Init(); return m_BindMoney; } set { m_BindMoney = value; } }
        private long m_Exp;
        public long Exp { get { if (!mIsInit) Init(); return m_Exp; } set { m_Exp = value; } }
        public List<int> MenPaiItemIDList { get { if (!mIsInit) Init(); return m_MenPaiItemIDList; } set { m_MenPaiItemIDList = value; } }
        public List<int> MenPaiNumList { get { if (!mIsInit) Init(); return m_MenPaiNumList; } set { m_MenPaiNumList = value; } }
        public List<int> ItemIDList { get { if (!mIsInit) Init(); return m_ItemIDList; } set { m_ItemIDList = value; } }
        public List<int> ItemNumList { get { if (!mIsInit) Init(); return m_ItemNumList; } set { m_ItemNumList = value; } }
        private int m_DoubleBonusCost;
        public int DoubleBonusCost { get { if (!mIsInit) Init(); return m_DoubleBonusCost; } set { m_DoubleBonusCost = value; } }
        private int m_SectionProcess;
        public int SectionProcess { get { if (!mIsInit) Init(); return m_SectionProcess; } set { m_SectionProcess = value; } }
        private int m_ItemFlagIndex;
        public int ItemFlagIndex { get { if (!mIsInit) Init(); return m_ItemFlagIndex; } set { m_ItemFlagIndex = value; } }
        private long m_YuanShenExp;
        public long YuanShenExp { get { if (!mIsInit) Init(); return m_YuanShenExp; } set { m_YuanShenExp = value; } }
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the id from the text before the first tab, as in the other row types; a
                // row with no tab throws ArgumentOutOfRangeException from Substring.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else 
            {
                string[] strArray = dataRow.Split('\t');
                m_Id = int.Parse(strArray[0]);
                m_BindMoney = long.Parse(strArray[1]);
                m_Exp = long.Parse(strArray[2]);
                // The columns alternate id then count: with columns 3 to 10 set to 11 1 12 2 13 3
                // 14 4, the id list becomes [11, 12, 13, 14] and the count list becomes [1, 2, 3,
                // 4].
                m_MenPaiItemIDList.Add(int.Parse(strArray[3]));
                m_MenPaiNumList.Add(int.Parse(strArray[4]));
                m_MenPaiItemIDList.Add(int.Parse(strArray[5]));
                m_MenPaiNumList.Add(int.Parse(strArray[6]));
                m_MenPaiItemIDList.Add(int.Parse(strArray[7]));
                m_MenPaiNumList.Add(int.Parse(strArray[8]));
                m_MenPaiItemIDList.Add(int.Parse(strArray[9]));
                m_MenPaiNumList.Add(int.Parse(strArray[10]));
                // With columns 11 to 16 set to 5 2 6 1 7 3, ItemIDList becomes [5, 6, 7] and
                // ItemNumList becomes [2, 1, 3].
                m_ItemIDList.Add(int.Parse(strArray[11]));
                m_ItemNumList.Add(int.Parse(strArray[12]));
                m_ItemIDList.Add(int.Parse(strArray[13]));
                m_ItemNumList.Add(int.Parse(strArray[14]));
                m_ItemIDList.Add(int.Parse(strArray[15]));
                m_ItemNumList.Add(int.Parse(strArray[16]));
                m_DoubleBonusCost = int.Parse(strArray[17]);
                m_SectionProcess = int.Parse(strArray[18]);
                m_ItemFlagIndex = int.Parse(strArray[19]);
                m_YuanShenExp = long.Parse(strArray[20]);
                // Set only after all columns have parsed, so an exception above leaves the lazy
                // getters still calling Init.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }
        private bool mIsInit = false;
        /// <summary>
        /// Called by the first lazy getter read in delay-load mode. It parses columns 1 to 20 with
        /// the same mapping as the eager branch of Load, appending to the four lists, and then
        /// marks the row as parsed.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split('\t');
            m_BindMoney = long.Parse(strArray[1]);
            m_Exp = long.Parse(strArray[2]);
            m_MenPaiItemIDList.Add(int.Parse(strArray[3]));
            m_MenPaiNumList.Add(int.Parse(strArray[4]));
            m_MenPaiItemIDList.Add(int.Parse(strArray[5]));
            m_MenPaiNumList.Add(int.Parse(strArray[6]));
            m_MenPaiItemIDList.Add(int.Parse(strArray[7]));
            m_MenPaiNumList.Add(int.Parse(strArray[8]));
            m_MenPaiItemIDList.Add(int.Parse(strArray[9]));
            m_MenPaiNumList.Add(int.Parse(strArray[10]));
            m_ItemIDList.Add(int.Parse(strArray[11]));
            m_ItemNumList.Add(int.Parse(strArray[12]));
            m_ItemIDList.Add(int.Parse(strArray[13]));
            m_ItemNumList.Add(int.Parse(strArray[14]));
            m_ItemIDList.Add(int.Parse(strArray[15]));
            m_ItemNumList.Add(int.Parse(strArray[16]));
            m_DoubleBonusCost = int.Parse(strArray[17]);
            m_SectionProcess = int.Parse(strArray[18]);
            m_ItemFlagIndex = int.Parse(strArray[19]);
            m_YuanShenExp = long.Parse(strArray[20]);
            mIsInit = true;
            // Clears the stored row only after a full successful parse; a thrown exception keeps
            // the row so the next read can try again.
            dataRow = string.Empty;
        }
    }
	public class Tab_MissionBonusProvider : DataInstance<Tab_MissionBonus>
	{
	}
}
