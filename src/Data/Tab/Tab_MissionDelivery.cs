/*
 * Holds a three-column row of Id, ItemAID and ItemACount, all parsed as integers. Parsing happens
 * in Load or, under DataProvider.IsDelayLoad, lazily in Init on the first read of ItemAID or
 * ItemACount.
 */
using System;

namespace Shark
{
    public class Tab_MissionDelivery : IDataUnit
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

        #region ItemAID

        private int m_ItemAID;

        

        public int ItemAID
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemAID;
            }
            set
            {
                // A value set here in delayed mode is replaced when the first getter read runs
                // Init.
                m_ItemAID = value;
            }
        }

        #endregion

        #region ItemACount

        private int m_ItemACount;

        

        public int ItemACount
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemACount;
            }
            set
            {
                m_ItemACount = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab becomes Id; a row with no tab throws from
                // Substring.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // A row must have at least three numeric columns; anything after column 2 is ignored.
            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_ItemAID = int.Parse(splitResult[1]);
            m_ItemACount = int.Parse(splitResult[2]);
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
		/// Parses columns 1 and 2 from the row kept by Load, then drops that row.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_ItemAID = int.Parse(splitResult[1]);
            m_ItemACount = int.Parse(splitResult[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
		
        
    }
}
