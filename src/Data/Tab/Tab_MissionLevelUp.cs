/*
 * Parses a three-column row into Id, Level and Type integers. Parsing happens immediately in Load
 * or, with DataProvider.IsDelayLoad set, through Init on the first read of Level or Type.
 */
using System;

namespace Shark
{
    public class Tab_MissionLevelUp : IDataUnit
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

        #region Level

        private int m_Level;

        

        public int Level
        {
            get
            {
                if (!mIsInit) Init();
                return m_Level;
            }
            set
            {
                m_Level = value;
            }
        }

        #endregion

        #region Type

        private int m_Type;

        

        public int Type
        {
            get
            {
                if (!mIsInit) Init();
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Stores the row and extracts Id from the text before the first tab; a row lacking
                // a tab makes Substring throw.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Needs at least three integer columns; later columns are ignored.
            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_Level = int.Parse(splitResult[1]);
            m_Type = int.Parse(splitResult[2]);
            mIsInit = true;
        }

        /// <summary>
        /// Works without Init because Id is read directly.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

		/// <summary>
		/// Fills Level and Type from columns 1 and 2 of the kept row, then marks the row parsed and
		/// releases it.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_Level = int.Parse(splitResult[1]);
            m_Type = int.Parse(splitResult[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
		
        
    }
}
