/*
 * Converts one tab-separated row into an Id, an EventLogicId and a ParamList of twenty integers
 * from columns 2 to 21, with ParamList[i] coming from column i + 2. Load parses everything
 * immediately unless DataProvider.IsDelayLoad is set. In that case it keeps the row in dataRow and
 * stores only Id, and the first read of EventLogicId or ParamList calls Init to finish parsing.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_MissionEvent : IDataUnit
    {
        #region Id

        private int m_Id;

        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            // Id is the only property whose getter never triggers Init, since Load parses it in
            // both modes.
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

        #region EventLogicId

        private int m_EventLogicId;

        

        public int EventLogicId
        {
            get
            {
                if (!mIsInit) Init();
                return m_EventLogicId;
            }
            set
            {
                m_EventLogicId = value;
            }
        }

        #endregion

        #region Param

		/// <summary>
		/// 事件参数
		/// </summary>
		private List<int> m_ParamList = new List<int>();

        /// <summary>
        /// Hands out the stored list rather than a copy, so changes made by a caller are seen by
        /// every later reader of this row.
        /// </summary>
        public List<int> ParamList
        {
            get
            {
                if (!mIsInit) Init();
                return m_ParamList;
            }
            set
            {
                m_ParamList = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row such as "5\t12\t..." this yields Id 5 and leaves the rest unparsed. A
                // row with no tab throws because IndexOf returns -1.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Every parameter cell must be an integer, blanks included, and the row needs at least
            // twenty-two columns or the indexing throws.
            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_EventLogicId = int.Parse(splitResult[1]);
            // Each Add appends, so a second Load on the same instance grows ParamList to forty
            // entries.
            m_ParamList.Add(int.Parse(splitResult[2]));
            m_ParamList.Add(int.Parse(splitResult[3]));
            m_ParamList.Add(int.Parse(splitResult[4]));
            m_ParamList.Add(int.Parse(splitResult[5]));
            m_ParamList.Add(int.Parse(splitResult[6]));
            m_ParamList.Add(int.Parse(splitResult[7]));
            m_ParamList.Add(int.Parse(splitResult[8]));
            m_ParamList.Add(int.Parse(splitResult[9]));
            m_ParamList.Add(int.Parse(splitResult[10]));
            m_ParamList.Add(int.Parse(splitResult[11]));
            m_ParamList.Add(int.Parse(splitResult[12]));
            m_ParamList.Add(int.Parse(splitResult[13]));
            m_ParamList.Add(int.Parse(splitResult[14]));
            m_ParamList.Add(int.Parse(splitResult[15]));
            m_ParamList.Add(int.Parse(splitResult[16]));
            m_ParamList.Add(int.Parse(splitResult[17]));
            m_ParamList.Add(int.Parse(splitResult[18]));
            m_ParamList.Add(int.Parse(splitResult[19]));
            m_ParamList.Add(int.Parse(splitResult[20]));
            m_ParamList.Add(int.Parse(splitResult[21]));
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
		/// Uses the same column mapping as the eager branch of Load, skipping column 0.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_EventLogicId = int.Parse(splitResult[1]);
            m_ParamList.Add(int.Parse(splitResult[2]));
            m_ParamList.Add(int.Parse(splitResult[3]));
            m_ParamList.Add(int.Parse(splitResult[4]));
            m_ParamList.Add(int.Parse(splitResult[5]));
            m_ParamList.Add(int.Parse(splitResult[6]));
            m_ParamList.Add(int.Parse(splitResult[7]));
            m_ParamList.Add(int.Parse(splitResult[8]));
            m_ParamList.Add(int.Parse(splitResult[9]));
            m_ParamList.Add(int.Parse(splitResult[10]));
            m_ParamList.Add(int.Parse(splitResult[11]));
            m_ParamList.Add(int.Parse(splitResult[12]));
            m_ParamList.Add(int.Parse(splitResult[13]));
            m_ParamList.Add(int.Parse(splitResult[14]));
            m_ParamList.Add(int.Parse(splitResult[15]));
            m_ParamList.Add(int.Parse(splitResult[16]));
            m_ParamList.Add(int.Parse(splitResult[17]));
            m_ParamList.Add(int.Parse(splitResult[18]));
            m_ParamList.Add(int.Parse(splitResult[19]));
            m_ParamList.Add(int.Parse(splitResult[20]));
            m_ParamList.Add(int.Parse(splitResult[21]));
            mIsInit = true;
            // Dropping the raw row once it is parsed lets its text be collected, and mIsInit
            // prevents any further Init call.
            dataRow = string.Empty;
        }
		
        
    }
}
