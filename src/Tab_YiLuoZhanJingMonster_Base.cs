/*
 * Parses one tab-separated table row into an ID and a list of 24 integers, either at once or
 * lazily. Load reads column 0 as the ID in both modes. When DataProvider.IsDelayLoad is set, Load
 * keeps the raw row and the first RoleBaseIdList read calls Init to parse columns 1 to 24.
 * Otherwise Load parses everything immediately and marks the row initialised. Either way, the list
 * is filled exactly once per loaded row, and later reads return the stored values.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Shark
{
    /// <summary>
    /// 伊洛战场怪物
    /// </summary>
    public class Tab_YiLuoZhanJingMonster : IDataUnit
    {
        /// <summary>
        /// Filled by Load in both modes, so reading ID or GetId never triggers Init.
        /// </summary>
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }

        private System.Collections.Generic.List<int> m_RoleBaseIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// The getter parses the stored row on first access. The setter replaces the list but
        /// leaves mIsInit unchanged.
        /// </summary>
        public System.Collections.Generic.List<int> RoleBaseIdList { get { if (!mIsInit) Init(); return m_RoleBaseIdList; } set { m_RoleBaseIdList = value; } }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init, then is emptied.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set by the eager Load path or by Init, and stops any later getter from parsing the row
        /// again.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Expects a row of at least 25 tab-separated integer columns. Fewer columns throw
        /// IndexOutOfRangeException, and non-numeric text throws FormatException from
        /// Convert.ToInt32.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed. For "7\t101\t..." the ID is 7. A
                // row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
                
                return;
            }
            // String.Split keeps empty fields, so an empty column still takes its index and then
            // fails in Convert.ToInt32.
            string[] strArray = dataRow.Split('\t');
            this.m_ID = Convert.ToInt32(strArray[0]);
            // Columns 1 to 24 go in order, so RoleBaseIdList[i] comes from column i+1.
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[1]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[2]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[3]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[4]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[5]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[6]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[7]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[8]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[9]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[10]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[11]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[12]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[13]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[14]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[15]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[16]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[17]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[18]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[19]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[20]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[21]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[22]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[23]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[24]));
            mIsInit = true;
        }

        /// <summary>
        /// Returns the ID parsed by Load, with no lazy parsing.
        /// </summary>
        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Repeats the eager column mapping, minus the ID that Load already set. It relies on
        /// dataRow still holding the row from a delayed Load.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split('\t');
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[1]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[2]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[3]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[4]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[5]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[6]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[7]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[8]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[9]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[10]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[11]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[12]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[13]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[14]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[15]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[16]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[17]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[18]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[19]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[20]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[21]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[22]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[23]));
            m_RoleBaseIdList.Add(Convert.ToInt32(strArray[24]));
            mIsInit = true;
            // Drops the raw text once parsed, so the row string is no longer held by this object.
            dataRow = string.Empty;
        }
    }

}
