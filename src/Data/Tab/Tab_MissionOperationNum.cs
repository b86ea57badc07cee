/*
 * Represents a three-column row of integers: Id, OperationType and OperationCount. Load parses it
 * all at once or, if DataProvider.IsDelayLoad is set, Init parses it lazily when OperationType or
 * OperationCount is first read.
 */
using System;

namespace Shark
{
    public class Tab_MissionOperationNum : IDataUnit
    {
        #region Id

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

        #region OperationType

        private int m_OperationType;

        

        public int OperationType
        {
            get
            {
                // Both non-Id getters share mIsInit, so the first read of either parses both
                // columns.
                if (!mIsInit) Init();
                return m_OperationType;
            }
            set
            {
                m_OperationType = value;
            }
        }

        #endregion

        #region OperationCount

        private int m_OperationCount;

        

        public int OperationCount
        {
            get
            {
                if (!mIsInit) Init();
                return m_OperationCount;
            }
            set
            {
                m_OperationCount = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Keeps the raw row for Init and parses only the leading id. With no tab present,
                // IndexOf gives -1 and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Short rows throw IndexOutOfRangeException, and non-integer cells throw from
            // int.Parse.
            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_OperationType = int.Parse(splitResult[1]);
            m_OperationCount = int.Parse(splitResult[2]);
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
		/// Reads columns 1 and 2 only, since Id was already set by Load; dataRow is cleared after
		/// the flag is set.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_OperationType = int.Parse(splitResult[1]);
            m_OperationCount = int.Parse(splitResult[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
		
        
    }
}
