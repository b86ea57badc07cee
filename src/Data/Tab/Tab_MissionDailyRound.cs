/*
 * Reads one tab-separated row into an Id, a DropListID and a list of twenty integers taken in
 * order from columns 2 through 21, so GroupList[i] comes from column i + 2. Parsing happens in
 * Load or, when DataProvider.IsDelayLoad is set, in Init on the first read of DropListID or
 * GroupList, with the raw row kept in dataRow until then.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_MissionDailyRound : IDataUnit
    {
        #region Id

        /// <summary>
        /// Parsed by Load in both modes, which is why the Id getter alone skips the Init check.
        /// </summary>
        private int m_Id;

        /// <summary>
        /// 任务ID
        /// </summary>
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        #endregion

        #region DropListID

        private int m_DropListID;

        

        public int DropListID
        {
            get
            {
                if (!mIsInit) Init();
                return m_DropListID;
            }
            set
            {
                m_DropListID = value;
            }
        }

        #endregion

        #region Group

		/// <summary>
		/// 怪物组
		/// </summary>
		private List<int> m_GroupList = new List<int>();

        /// <summary>
        /// Returns the stored list itself. It holds twenty entries after one parse, and a second
        /// Load on the same instance appends twenty more.
        /// </summary>
        public List<int> GroupList
        {
            get
            {
                if (!mIsInit) Init();
                return m_GroupList;
            }
            set
            {
                m_GroupList = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        /// <summary>
        /// Chooses between eager and delayed parsing by the static DataProvider.IsDelayLoad flag,
        /// read at call time.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // IndexOf finds the first tab, so "40\t3\t..." yields Id 40. Without any tab, the
                // -1 index makes Substring throw.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Fewer than twenty-two columns throws IndexOutOfRangeException, and every cell is
            // parsed with int.Parse, so a blank cell throws FormatException.
            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_DropListID = int.Parse(splitResult[1]);
            m_GroupList.Add(int.Parse(splitResult[2]));
            m_GroupList.Add(int.Parse(splitResult[3]));
            m_GroupList.Add(int.Parse(splitResult[4]));
            m_GroupList.Add(int.Parse(splitResult[5]));
            m_GroupList.Add(int.Parse(splitResult[6]));
            m_GroupList.Add(int.Parse(splitResult[7]));
            m_GroupList.Add(int.Parse(splitResult[8]));
            m_GroupList.Add(int.Parse(splitResult[9]));
            m_GroupList.Add(int.Parse(splitResult[10]));
            m_GroupList.Add(int.Parse(splitResult[11]));
            m_GroupList.Add(int.Parse(splitResult[12]));
            m_GroupList.Add(int.Parse(splitResult[13]));
            m_GroupList.Add(int.Parse(splitResult[14]));
            m_GroupList.Add(int.Parse(splitResult[15]));
            m_GroupList.Add(int.Parse(splitResult[16]));
            m_GroupList.Add(int.Parse(splitResult[17]));
            m_GroupList.Add(int.Parse(splitResult[18]));
            m_GroupList.Add(int.Parse(splitResult[19]));
            m_GroupList.Add(int.Parse(splitResult[20]));
            m_GroupList.Add(int.Parse(splitResult[21]));
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

		/// <summary>
		/// Repeats the eager parse minus column 0, which Load already consumed.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_DropListID = int.Parse(splitResult[1]);
            m_GroupList.Add(int.Parse(splitResult[2]));
            m_GroupList.Add(int.Parse(splitResult[3]));
            m_GroupList.Add(int.Parse(splitResult[4]));
            m_GroupList.Add(int.Parse(splitResult[5]));
            m_GroupList.Add(int.Parse(splitResult[6]));
            m_GroupList.Add(int.Parse(splitResult[7]));
            m_GroupList.Add(int.Parse(splitResult[8]));
            m_GroupList.Add(int.Parse(splitResult[9]));
            m_GroupList.Add(int.Parse(splitResult[10]));
            m_GroupList.Add(int.Parse(splitResult[11]));
            m_GroupList.Add(int.Parse(splitResult[12]));
            m_GroupList.Add(int.Parse(splitResult[13]));
            m_GroupList.Add(int.Parse(splitResult[14]));
            m_GroupList.Add(int.Parse(splitResult[15]));
            m_GroupList.Add(int.Parse(splitResult[16]));
            m_GroupList.Add(int.Parse(splitResult[17]));
            m_GroupList.Add(int.Parse(splitResult[18]));
            m_GroupList.Add(int.Parse(splitResult[19]));
            m_GroupList.Add(int.Parse(splitResult[20]));
            m_GroupList.Add(int.Parse(splitResult[21]));
            // Setting the flag before clearing dataRow keeps later getter calls from splitting the
            // cleared row.
            mIsInit = true;
            dataRow = string.Empty;
        }
		
        
    }
}
