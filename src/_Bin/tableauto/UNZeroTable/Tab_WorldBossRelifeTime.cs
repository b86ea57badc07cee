/*
 * Holds one row of a table with an integer key in column 0 followed by 61 integer columns, which
 * are collected in order into DAYList. Load either parses the whole row at once or, with
 * DataProvider.IsDelayLoad set, parses only the key and keeps the raw text; the first read of
 * DAYList then calls Init to fill the list. Both paths map column k to DAYList[k - 1], so a row
 * needs at least 62 tab-separated cells. Tab_WorldBossRelifeTimeProvider closes DataInstance over
 * this type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    using System;
using System.Collections.Generic;

    public class Tab_WorldBossRelifeTime : IDataUnit
    {
        #region 变量
        /// <summary>
        /// Key from column 0; reading Id or GetId never parses the remaining columns.
        /// </summary>
        private int m_Id;
        #endregion

        #region 属性
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        	public List<int> DAYList
        {
            // Returns the list itself, not a copy, so callers that add or change entries alter the
            // data of this row.
            get { if(!mIsInit) Init(); return m_DAYList; }
            // Replacing the list before the first getter in delay-load mode does not stop Init:
            // the getter still parses and appends all 61 values to the new list.
            set { m_DAYList = value; }
        }

        #endregion
        	/// <summary>
        	/// Declared after the properties but created with the object, so Load and Init can
        	/// append to it without a null check.
        	/// </summary>
        	private List<int> m_DAYList = new List<int>();

        private string dataRow = string.Empty;
        /// <summary>
        /// Guards the appends: once true, Init is not called again, so repeated reads do not grow
        /// the list past 61 entries.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here, so "7\t0\t..." gives Id 7; a
                // row with no tab throws because IndexOf returns -1.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so two adjacent tabs give an empty string and int.Parse
                // throws on it.
                string[] strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                // Column 1 becomes DAYList[0]; each following line advances one column, ending
                // with column 61 as DAYList[60]. Columns after 61 are ignored and a shorter row
                // throws at the first missing index.
                m_DAYList.Add(int.Parse( strs[1]));
                m_DAYList.Add(int.Parse( strs[2]));
                m_DAYList.Add(int.Parse( strs[3]));
                m_DAYList.Add(int.Parse( strs[4]));
                m_DAYList.Add(int.Parse( strs[5]));
                m_DAYList.Add(int.Parse( strs[6]));
                m_DAYList.Add(int.Parse( strs[7]));
                m_DAYList.Add(int.Parse( strs[8]));
                m_DAYList.Add(int.Parse( strs[9]));
                m_DAYList.Add(int.Parse( strs[10]));
                m_DAYList.Add(int.Parse( strs[11]));
                m_DAYList.Add(int.Parse( strs[12]));
                m_DAYList.Add(int.Parse( strs[13]));
                m_DAYList.Add(int.Parse( strs[14]));
                m_DAYList.Add(int.Parse( strs[15]));
                m_DAYList.Add(int.Parse( strs[16]));
                m_DAYList.Add(int.Parse( strs[17]));
                m_DAYList.Add(int.Parse( strs[18]));
                m_DAYList.Add(int.Parse( strs[19]));
                m_DAYList.Add(int.Parse( strs[20]));
                m_DAYList.Add(int.Parse( strs[21]));
                m_DAYList.Add(int.Parse( strs[22]));
                m_DAYList.Add(int.Parse( strs[23]));
                m_DAYList.Add(int.Parse( strs[24]));
                m_DAYList.Add(int.Parse( strs[25]));
                m_DAYList.Add(int.Parse( strs[26]));
                m_DAYList.Add(int.Parse( strs[27]));
                m_DAYList.Add(int.Parse( strs[28]));
                m_DAYList.Add(int.Parse( strs[29]));
                m_DAYList.Add(int.Parse( strs[30]));
                m_DAYList.Add(int.Parse( strs[31]));
                m_DAYList.Add(int.Parse( strs[32]));
                m_DAYList.Add(int.Parse( strs[33]));
                m_DAYList.Add(int.Parse( strs[34]));
                m_DAYList.Add(int.Parse( strs[35]));
                m_DAYList.Add(int.Parse( strs[36]));
                m_DAYList.Add(int.Parse( strs[37]));
                m_DAYList.Add(int.Parse( strs[38]));
                m_DAYList.Add(int.Parse( strs[39]));
                m_DAYList.Add(int.Parse( strs[40]));
                m_DAYList.Add(int.Parse( strs[41]));
                m_DAYList.Add(int.Parse( strs[42]));
                m_DAYList.Add(int.Parse( strs[43]));
                m_DAYList.Add(int.Parse( strs[44]));
                m_DAYList.Add(int.Parse( strs[45]));
                m_DAYList.Add(int.Parse( strs[46]));
                m_DAYList.Add(int.Parse( strs[47]));
                m_DAYList.Add(int.Parse( strs[48]));
                m_DAYList.Add(int.Parse( strs[49]));
                m_DAYList.Add(int.Parse( strs[50]));
                m_DAYList.Add(int.Parse( strs[51]));
                m_DAYList.Add(int.Parse( strs[52]));
                m_DAYList.Add(int.Parse( strs[53]));
                m_DAYList.Add(int.Parse( strs[54]));
                m_DAYList.Add(int.Parse( strs[55]));
                m_DAYList.Add(int.Parse( strs[56]));
                m_DAYList.Add(int.Parse( strs[57]));
                m_DAYList.Add(int.Parse( strs[58]));
                m_DAYList.Add(int.Parse( strs[59]));
                m_DAYList.Add(int.Parse( strs[60]));
                m_DAYList.Add(int.Parse( strs[61]));
                // Set only after all 61 values are parsed; an exception above leaves it false.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Column 0 is skipped because Load already parsed the key from the same text.
            string[] strs = dataRow.Split('\t');
            // Same column-to-index mapping as the eager path: column 30, for instance, ends up in
            // DAYList[29].
            m_DAYList.Add(int.Parse( strs[1]));
            m_DAYList.Add(int.Parse( strs[2]));
            m_DAYList.Add(int.Parse( strs[3]));
            m_DAYList.Add(int.Parse( strs[4]));
            m_DAYList.Add(int.Parse( strs[5]));
            m_DAYList.Add(int.Parse( strs[6]));
            m_DAYList.Add(int.Parse( strs[7]));
            m_DAYList.Add(int.Parse( strs[8]));
            m_DAYList.Add(int.Parse( strs[9]));
            m_DAYList.Add(int.Parse( strs[10]));
            m_DAYList.Add(int.Parse( strs[11]));
            m_DAYList.Add(int.Parse( strs[12]));
            m_DAYList.Add(int.Parse( strs[13]));
            m_DAYList.Add(int.Parse( strs[14]));
            m_DAYList.Add(int.Parse( strs[15]));
            m_DAYList.Add(int.Parse( strs[16]));
            m_DAYList.Add(int.Parse( strs[17]));
            m_DAYList.Add(int.Parse( strs[18]));
            m_DAYList.Add(int.Parse( strs[19]));
            m_DAYList.Add(int.Parse( strs[20]));
            m_DAYList.Add(int.Parse( strs[21]));
            m_DAYList.Add(int.Parse( strs[22]));
            m_DAYList.Add(int.Parse( strs[23]));
            m_DAYList.Add(int.Parse( strs[24]));
            m_DAYList.Add(int.Parse( strs[25]));
            m_DAYList.Add(int.Parse( strs[26]));
            m_DAYList.Add(int.Parse( strs[27]));
            m_DAYList.Add(int.Parse( strs[28]));
            m_DAYList.Add(int.Parse( strs[29]));
            m_DAYList.Add(int.Parse( strs[30]));
            m_DAYList.Add(int.Parse( strs[31]));
            m_DAYList.Add(int.Parse( strs[32]));
            m_DAYList.Add(int.Parse( strs[33]));
            m_DAYList.Add(int.Parse( strs[34]));
            m_DAYList.Add(int.Parse( strs[35]));
            m_DAYList.Add(int.Parse( strs[36]));
            m_DAYList.Add(int.Parse( strs[37]));
            m_DAYList.Add(int.Parse( strs[38]));
            m_DAYList.Add(int.Parse( strs[39]));
            m_DAYList.Add(int.Parse( strs[40]));
            m_DAYList.Add(int.Parse( strs[41]));
            m_DAYList.Add(int.Parse( strs[42]));
            m_DAYList.Add(int.Parse( strs[43]));
            m_DAYList.Add(int.Parse( strs[44]));
            m_DAYList.Add(int.Parse( strs[45]));
            m_DAYList.Add(int.Parse( strs[46]));
            m_DAYList.Add(int.Parse( strs[47]));
            m_DAYList.Add(int.Parse( strs[48]));
            m_DAYList.Add(int.Parse( strs[49]));
            m_DAYList.Add(int.Parse( strs[50]));
            m_DAYList.Add(int.Parse( strs[51]));
            m_DAYList.Add(int.Parse( strs[52]));
            m_DAYList.Add(int.Parse( strs[53]));
            m_DAYList.Add(int.Parse( strs[54]));
            m_DAYList.Add(int.Parse( strs[55]));
            m_DAYList.Add(int.Parse( strs[56]));
            m_DAYList.Add(int.Parse( strs[57]));
            m_DAYList.Add(int.Parse( strs[58]));
            m_DAYList.Add(int.Parse( strs[59]));
            m_DAYList.Add(int.Parse( strs[60]));
            m_DAYList.Add(int.Parse( strs[61]));
            // Set before the text is cleared, so a parse that throws above leaves the flag false
            // and the row text in place.
            mIsInit = true;
            // Releases the row text, which is not needed once the list is filled.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass that closes DataInstance over this row type.
    /// </summary>
    public class Tab_WorldBossRelifeTimeProvider : DataInstance<Tab_WorldBossRelifeTime>{}
}
