/*
 * Parses one tab-separated row of at least 34 columns into an ID, a name, two integers and a list
 * of 30 strings. Load parses everything at once unless DataProvider.IsDelayLoad is set. In that
 * case it stores the row, reads only the ID, and leaves the other fields for Init on the first
 * read of any non-ID property. Init parses once, sets mIsInit and empties the stored row.
 */
using System;
using System.Collections.Generic;
using Database;

namespace Shark
{
    /// <summary>
    /// 月卡返利
    /// </summary>
    public class Tab_YueKaRebate : IDataUnit
    {
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }

        private string m_Name;
        /// <summary>
        /// Column 1 is taken as raw text, so it may be empty, and no conversion can fail here.
        /// </summary>
        public string Name { get { if (!mIsInit) Init(); return m_Name; } set { m_Name = value; } }

        private int m_Glod;
        /// <summary>
        /// Column 2, parsed with Convert.ToInt32.
        /// </summary>
        public int Glod { get { if (!mIsInit) Init(); return m_Glod; } set { m_Glod = value; } }

        private int m_EffectiveDays;
        /// <summary>
        /// Column 3, parsed with Convert.ToInt32.
        /// </summary>
        public int EffectiveDays { get { if (!mIsInit) Init(); return m_EffectiveDays; } set { m_EffectiveDays = value; } }

        private System.Collections.Generic.List<string> m_RewardItemIdList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Columns 4 to 33 are stored as unparsed strings, so RewardItemIdList[i] is column i+4. An
        /// empty field stays as an empty string, and nothing here checks the contents.
        /// </summary>
        public System.Collections.Generic.List<string> RewardItemIdList { get { if (!mIsInit) Init(); return m_RewardItemIdList; } set { m_RewardItemIdList = value; } }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only columns 0, 2 and 3 are converted to numbers, and they throw FormatException on bad
        /// text. Fewer than 34 columns throw IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab. A row with no tab throws
                // ArgumentOutOfRangeException.
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
                
                return;
            }
            // Split keeps empty fields, so blank reward columns still count towards the 34
            // positions.
            string[] strArray = dataRow.Split('\t');
            this.m_ID = Convert.ToInt32(strArray[0]);
            this.m_Name = strArray[1];
            this.m_Glod = Convert.ToInt32(strArray[2]);
            this.m_EffectiveDays = Convert.ToInt32(strArray[3]);
            // The thirty reward columns follow the three scalar columns without a gap.
            m_RewardItemIdList.Add(strArray[4]);
            m_RewardItemIdList.Add(strArray[5]);
            m_RewardItemIdList.Add(strArray[6]);
            m_RewardItemIdList.Add(strArray[7]);
            m_RewardItemIdList.Add(strArray[8]);
            m_RewardItemIdList.Add(strArray[9]);
            m_RewardItemIdList.Add(strArray[10]);
            m_RewardItemIdList.Add(strArray[11]);
            m_RewardItemIdList.Add(strArray[12]);
            m_RewardItemIdList.Add(strArray[13]);
            m_RewardItemIdList.Add(strArray[14]);
            m_RewardItemIdList.Add(strArray[15]);
            m_RewardItemIdList.Add(strArray[16]);
            m_RewardItemIdList.Add(strArray[17]);
            m_RewardItemIdList.Add(strArray[18]);
            m_RewardItemIdList.Add(strArray[19]);
            m_RewardItemIdList.Add(strArray[20]);
            m_RewardItemIdList.Add(strArray[21]);
            m_RewardItemIdList.Add(strArray[22]);
            m_RewardItemIdList.Add(strArray[23]);
            m_RewardItemIdList.Add(strArray[24]);
            m_RewardItemIdList.Add(strArray[25]);
            m_RewardItemIdList.Add(strArray[26]);
            m_RewardItemIdList.Add(strArray[27]);
            m_RewardItemIdList.Add(strArray[28]);
            m_RewardItemIdList.Add(strArray[29]);
            m_RewardItemIdList.Add(strArray[30]);
            m_RewardItemIdList.Add(strArray[31]);
            m_RewardItemIdList.Add(strArray[32]);
            m_RewardItemIdList.Add(strArray[33]);
            mIsInit = true;
        }

        public int GetId()
        {
            return this.ID;
        }

        /// <summary>
        /// Uses the same layout as Load for columns 1–33, relying on the row that the delayed Load
        /// stored.
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split('\t');
            this.m_Name = strArray[1];
            this.m_Glod = Convert.ToInt32(strArray[2]);
            this.m_EffectiveDays = Convert.ToInt32(strArray[3]);
            m_RewardItemIdList.Add(strArray[4]);
            m_RewardItemIdList.Add(strArray[5]);
            m_RewardItemIdList.Add(strArray[6]);
            m_RewardItemIdList.Add(strArray[7]);
            m_RewardItemIdList.Add(strArray[8]);
            m_RewardItemIdList.Add(strArray[9]);
            m_RewardItemIdList.Add(strArray[10]);
            m_RewardItemIdList.Add(strArray[11]);
            m_RewardItemIdList.Add(strArray[12]);
            m_RewardItemIdList.Add(strArray[13]);
            m_RewardItemIdList.Add(strArray[14]);
            m_RewardItemIdList.Add(strArray[15]);
            m_RewardItemIdList.Add(strArray[16]);
            m_RewardItemIdList.Add(strArray[17]);
            m_RewardItemIdList.Add(strArray[18]);
            m_RewardItemIdList.Add(strArray[19]);
            m_RewardItemIdList.Add(strArray[20]);
            m_RewardItemIdList.Add(strArray[21]);
            m_RewardItemIdList.Add(strArray[22]);
            m_RewardItemIdList.Add(strArray[23]);
            m_RewardItemIdList.Add(strArray[24]);
            m_RewardItemIdList.Add(strArray[25]);
            m_RewardItemIdList.Add(strArray[26]);
            m_RewardItemIdList.Add(strArray[27]);
            m_RewardItemIdList.Add(strArray[28]);
            m_RewardItemIdList.Add(strArray[29]);
            m_RewardItemIdList.Add(strArray[30]);
            m_RewardItemIdList.Add(strArray[31]);
            m_RewardItemIdList.Add(strArray[32]);
            m_RewardItemIdList.Add(strArray[33]);
            mIsInit = true;
            // Clears the raw row once parsed so it is not kept.
            dataRow = string.Empty;
        }
    }

}
