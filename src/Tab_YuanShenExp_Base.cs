/*
 * Parses one tab-separated row into an int ID and twelve 64-bit values, either eagerly in Load or
 * lazily on the first ParamList read when DataProvider.IsDelayLoad is set. Delayed loading keeps
 * the raw row and parses only the ID, and Init later fills ParamList and empties the stored row.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Shark
{
    /// <summary>
    /// 元神战经验配置表
    /// </summary>
    public class Tab_YuanShenExp : IDataUnit
    {
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }

        /// <summary>
        /// Parsed with Convert.ToInt64, so values above Int32.MaxValue, such as 3000000000, are
        /// accepted. The ID column is still parsed as Int32.
        /// </summary>
        private System.Collections.Generic.List<long> m_ParamList = new System.Collections.Generic.List<long>();
        public System.Collections.Generic.List<long> ParamList { get { if (!mIsInit) Init(); return m_ParamList; } set { m_ParamList = value; } }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Needs at least 13 columns, and extra columns are ignored. A missing column throws
        /// IndexOutOfRangeException, and non-numeric or empty text throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab. Without a tab, Substring(0, -1) throws
                // ArgumentOutOfRangeException.
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
                
                return;
            }
            string[] strArray = dataRow.Split('\t');
            this.m_ID = Convert.ToInt32(strArray[0]);
            // ParamList[i] is column i+1, for i from 0 to 11.
            m_ParamList.Add(Convert.ToInt64(strArray[1]));
            m_ParamList.Add(Convert.ToInt64(strArray[2]));
            m_ParamList.Add(Convert.ToInt64(strArray[3]));
            m_ParamList.Add(Convert.ToInt64(strArray[4]));
            m_ParamList.Add(Convert.ToInt64(strArray[5]));
            m_ParamList.Add(Convert.ToInt64(strArray[6]));
            m_ParamList.Add(Convert.ToInt64(strArray[7]));
            m_ParamList.Add(Convert.ToInt64(strArray[8]));
            m_ParamList.Add(Convert.ToInt64(strArray[9]));
            m_ParamList.Add(Convert.ToInt64(strArray[10]));
            m_ParamList.Add(Convert.ToInt64(strArray[11]));
            m_ParamList.Add(Convert.ToInt64(strArray[12]));
            mIsInit = true;
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Mirrors the eager mapping for columns 1–12. The ID was already set by the delayed Load.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split('\t');
            m_ParamList.Add(Convert.ToInt64(strArray[1]));
            m_ParamList.Add(Convert.ToInt64(strArray[2]));
            m_ParamList.Add(Convert.ToInt64(strArray[3]));
            m_ParamList.Add(Convert.ToInt64(strArray[4]));
            m_ParamList.Add(Convert.ToInt64(strArray[5]));
            m_ParamList.Add(Convert.ToInt64(strArray[6]));
            m_ParamList.Add(Convert.ToInt64(strArray[7]));
            m_ParamList.Add(Convert.ToInt64(strArray[8]));
            m_ParamList.Add(Convert.ToInt64(strArray[9]));
            m_ParamList.Add(Convert.ToInt64(strArray[10]));
            m_ParamList.Add(Convert.ToInt64(strArray[11]));
            m_ParamList.Add(Convert.ToInt64(strArray[12]));
            mIsInit = true;
            // Clears the raw row after parsing so it is not kept.
            dataRow = string.Empty;
        }
    }

}
