/*
 * Parses a six-column row into Id, Type, a long Threshold and a three-entry ParamList from columns
 * 3 to 5. Load parses all of it unless DataProvider.IsDelayLoad is set. In that case only Id is
 * read, and Init parses the rest on the first read of Type, Threshold or ParamList.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_MonitorBase : IDataUnit
    {
        #region Id

        private int m_Id;

        /// <summary>
        /// ID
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

        #region Threshold

        /// <summary>
        /// Stored as long and parsed with long.Parse, so the column may hold values beyond the int
        /// range, such as 3000000000.
        /// </summary>
        private long m_Threshold;

        

        public long Threshold
        {
            get
            {
                // In delayed mode, the first read here also parses Type and ParamList.
                if (!mIsInit) Init();
                return m_Threshold;
            }
            set
            {
                m_Threshold = value;
            }
        }

        #endregion

        #region Param

		/// <summary>
		/// 参数
		/// </summary>
		private List<int> m_ParamList = new List<int>();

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
                // The leading id is cut at the first tab; a row without a tab throws from
                // Substring.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_Type = int.Parse(splitResult[1]);
            m_Threshold = long.Parse(splitResult[2]);
            // ParamList[i] comes from column i + 3. Add appends, so loading the same instance
            // twice leaves six entries.
            m_ParamList.Add(int.Parse(splitResult[3]));
            m_ParamList.Add(int.Parse(splitResult[4]));
            m_ParamList.Add(int.Parse(splitResult[5]));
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
		/// Covers columns 1 to 5 in the same order as the eager branch, then frees the kept row.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_Type = int.Parse(splitResult[1]);
            m_Threshold = long.Parse(splitResult[2]);
            m_ParamList.Add(int.Parse(splitResult[3]));
            m_ParamList.Add(int.Parse(splitResult[4]));
            m_ParamList.Add(int.Parse(splitResult[5]));
            mIsInit = true;
            dataRow = string.Empty;
        }
		
        
    }
}
