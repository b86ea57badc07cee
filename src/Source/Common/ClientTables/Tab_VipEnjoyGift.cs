/*
 * Parses a 12-column, tab-separated row. Two costs are followed by four ID/count pairs in columns
 * 3 to 10, with MFid in column 11 after the pairs. The timing of parsing follows
 * DataProvider.IsDelayLoad: either all columns are parsed in Load, or only ID is parsed there and
 * Init parses the rest on the first getter call. The two lists end with four aligned entries each.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_VipEnjoyGift : IDataUnit
    {
        /// <summary>
        /// ID is set by both Load branches, so its getter skips Init.
        /// </summary>
        int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        int m_OriginalCost;
        public int OriginalCost
        {
            get { if (!mIsInit) Init();return m_OriginalCost; }
            set { m_OriginalCost = value; }
        }
        int m_RealCost;
        public int RealCost
        {
            get { if (!mIsInit) Init();return m_RealCost; }
            set { m_RealCost = value; }
        }
        List<int> m_EnjoyGiftIDList = new List<int>();
        public List<int> EnjoyGiftIDList
        {
            // Returns the stored list itself, so changes made by a caller are seen by every later
            // reader of this row.
            get { if (!mIsInit) Init();return m_EnjoyGiftIDList; }
            set { m_EnjoyGiftIDList = value; }
        }
        List<int> m_EnjoyGiftNumList = new List<int>();
        public List<int> EnjoyGiftNumList
        {
            get { if (!mIsInit) Init();return m_EnjoyGiftNumList; }
            // Assigning does not set mIsInit, so a delayed row's Init still appends four entries
            // onto the assigned list.
            set { m_EnjoyGiftNumList = value; }
        }
        int m_MFid;
        public int MFid
        {
            get { if (!mIsInit) Init();return m_MFid; }
            set { m_MFid = value; }
        }
        string dataRow = string.Empty;
        bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the integer before the first tab, so "8\t..." gives 8. Without a tab,
                // Substring throws ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // At least 12 columns are needed, all integers; a short row or a blank cell
                // throws.
                var datas = dataRow.Split('\t');
                m_ID = int.Parse(datas[0]);
                m_OriginalCost = int.Parse(datas[1]);
                m_RealCost = int.Parse(datas[2]);
                // Columns 3 and 4 give entry 0, and so on up to columns 9 and 10 for entry 3.
                m_EnjoyGiftIDList.Add(int.Parse(datas[3]));
                m_EnjoyGiftNumList.Add(int.Parse(datas[4]));
                m_EnjoyGiftIDList.Add(int.Parse(datas[5]));
                m_EnjoyGiftNumList.Add(int.Parse(datas[6]));
                m_EnjoyGiftIDList.Add(int.Parse(datas[7]));
                m_EnjoyGiftNumList.Add(int.Parse(datas[8]));
                m_EnjoyGiftIDList.Add(int.Parse(datas[9]));
                m_EnjoyGiftNumList.Add(int.Parse(datas[10]));
                // MFid comes after the pairs, so adding a pair column would shift it.
                m_MFid = int.Parse(datas[11]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // The column layout must match the eager branch exactly. Errors here appear at the
            // first getter, not at Load.
            var datas = dataRow.Split('\t');
            m_OriginalCost = int.Parse(datas[1]);
            m_RealCost = int.Parse(datas[2]);
            m_EnjoyGiftIDList.Add(int.Parse(datas[3]));
            m_EnjoyGiftNumList.Add(int.Parse(datas[4]));
            m_EnjoyGiftIDList.Add(int.Parse(datas[5]));
            m_EnjoyGiftNumList.Add(int.Parse(datas[6]));
            m_EnjoyGiftIDList.Add(int.Parse(datas[7]));
            m_EnjoyGiftNumList.Add(int.Parse(datas[8]));
            m_EnjoyGiftIDList.Add(int.Parse(datas[9]));
            m_EnjoyGiftNumList.Add(int.Parse(datas[10]));
            m_MFid = int.Parse(datas[11]);
            mIsInit = true;
            // The text is cleared after parsing; mIsInit keeps Init from running again.
            dataRow = string.Empty;
        }
    }
}
