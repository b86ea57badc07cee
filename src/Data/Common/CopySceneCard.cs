/*
 * Turns one tab-separated row of at least 22 fields into a record with a key, a text name and five
 * monster entries, each an ID with an X, a Z and a rotation. With DataProvider.IsDelayLoad set,
 * Load keeps the row and parses only the key, and the first read of Name or any list calls Init to
 * parse the rest. Otherwise Load parses all columns immediately. Load and Init use the same
 * indices and must change together.
 */
using System;
using System.Globalization;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_CopySceneCard : IDataUnit
    {
        private int m_Id;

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

        /// <summary>
        /// Taken from column 1 as raw text, with no parsing or trimming.
        /// </summary>
        private string m_Name;

        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Five entries, one per four-column group; index k here lines up with index k of the three
        /// float lists.
        /// </summary>
        private List<int> m_MonsterIDList = new List<int>();

        public List<int> MonsterIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterIDList;
            }
            set
            {
                m_MonsterIDList = value;
            }
        }

        private List<float> m_MonsterPosXList = new List<float>();

        public List<float> MonsterPosXList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterPosXList;
            }
            set
            {
                m_MonsterPosXList = value;
            }
        }

        private List<float> m_MonsterPosZList = new List<float>();

        public List<float> MonsterPosZList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterPosZList;
            }
            set
            {
                m_MonsterPosZList = value;
            }
        }

        private List<float> m_MonsterRotationList = new List<float>();

        public List<float> MonsterRotationList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterRotationList;
            }
            set
            {
                m_MonsterRotationList = value;
            }
        }

        /// <summary>
        /// Holds the row only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; with no tab, IndexOf returns -1 and
                // Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Index 21 is the highest read, so a row with fewer than 22 fields throws part-way
                // through the lists.
                string[] splitRow = dataRow.Split('\t');
                m_Id = int.Parse(splitRow[0]);
                 m_Name = splitRow[1];
// Each monster uses four consecutive columns, ID, X, Z and rotation, starting at 2+4k: k = 3 reads
// columns 14, 15, 16 and 17. Floats use invariant culture, so "." is always the decimal separator.
m_MonsterIDList.Add(int.Parse(splitRow[2]));
m_MonsterPosXList.Add(float.Parse(splitRow[3], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[4], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[5], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[6]));
m_MonsterPosXList.Add(float.Parse(splitRow[7], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[8], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[9], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[10]));
m_MonsterPosXList.Add(float.Parse(splitRow[11], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[12], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[13], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[14]));
m_MonsterPosXList.Add(float.Parse(splitRow[15], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[16], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[17], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[18]));
m_MonsterPosXList.Add(float.Parse(splitRow[19], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[20], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[21], CultureInfo.InvariantCulture));
                // Lists are appended to, so a second Load on the same instance leaves ten entries
                // in each.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key without calling Init, so the rest of the row stays unparsed in delayed
        /// mode.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Mirrors the full-parse branch of Load except the key; calling it with no stored row
        /// throws at index 1.
        /// </summary>
        private void Init()
        {
            string[] splitRow = dataRow.Split('\t');
             m_Name = splitRow[1];
m_MonsterIDList.Add(int.Parse(splitRow[2]));
m_MonsterPosXList.Add(float.Parse(splitRow[3], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[4], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[5], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[6]));
m_MonsterPosXList.Add(float.Parse(splitRow[7], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[8], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[9], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[10]));
m_MonsterPosXList.Add(float.Parse(splitRow[11], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[12], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[13], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[14]));
m_MonsterPosXList.Add(float.Parse(splitRow[15], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[16], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[17], CultureInfo.InvariantCulture));
m_MonsterIDList.Add(int.Parse(splitRow[18]));
m_MonsterPosXList.Add(float.Parse(splitRow[19], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[20], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[21], CultureInfo.InvariantCulture));
            mIsInit = true;
            // Clearing the row after setting mIsInit keeps Init from ever running on empty text.
            dataRow = string.Empty;
        }

    }

    /// <summary>
    /// All table behaviour comes from DataInstance&lt;Tab_CopySceneCard&gt;; this class adds none.
    /// </summary>
    public  class Tab_CopySceneCardProvider : DataInstance<Tab_CopySceneCard>
    {
        public Tab_CopySceneCardProvider()
        {
        }
    }
}
