/*
 * Turns one tab-separated row of the ShenWangZhanJia copy scene table into an ID, sixteen monster
 * IDs, and sixteen X, Z and rotation values held in three parallel float lists. It also reads one
 * impact value and one buff monster ID, each kept as a single-entry list. When
 * DataProvider.IsDelayLoad is true, Load stores the raw row and parses only the ID. The first read
 * of any list property then runs Init, which parses every list at once. Otherwise Load parses
 * everything immediately. Floats are parsed with the invariant culture, while integers use plain
 * int.Parse. Tab_ShenWangZhanJiaCopySceneProvider only specialises DataInstance for this row type.
 */
using System.Collections.Generic;
using System.Globalization;
using System;

namespace Shark
{
    // 表格:神王战甲副本场景配置
    public class Tab_ShenWangZhanJiaCopyScene : IDataUnit
    {
        /// <summary>
        /// Parsed by Load in both modes from the text before the first tab, so it never waits for
        /// Init.
        /// </summary>
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// Filled from columns 1 to 16, giving 16 IDs where MonsterIDList[i] comes from column i +
        /// 1.
        /// </summary>
        private List<int> m_MonsterIDList = new List<int>();
        public List<int> MonsterIDList
        {
            // Reading any one list property in delayed mode runs Init, which fills all six lists
            // together. The other getters then find mIsInit set and parse nothing.
            get { if (!mIsInit) Init();return m_MonsterIDList; }
            set { m_MonsterIDList=value; }
        }

        /// <summary>
        /// Has 16 entries, one from every third column starting at column 17. Entry i comes from
        /// column 17 + 3i, so entry 2 comes from column 23.
        /// </summary>
        private List<float> m_MonsterPosXList = new List<float>();
        public List<float> MonsterPosXList
        {
            get { if (!mIsInit) Init();return m_MonsterPosXList; }
            set { m_MonsterPosXList=value; }
        }

        /// <summary>
        /// Has 16 entries taken from columns 18 + 3i, placed between the X and rotation value of
        /// the same group.
        /// </summary>
        private List<float> m_MonsterPosZList = new List<float>();
        public List<float> MonsterPosZList
        {
            get { if (!mIsInit) Init();return m_MonsterPosZList; }
            set { m_MonsterPosZList=value; }
        }

        /// <summary>
        /// Has 16 entries taken from columns 19 + 3i. Entry i, together with the X and Z lists at
        /// index i, forms one three-column group.
        /// </summary>
        private List<float> m_MonsterRotationList = new List<float>();
        public List<float> MonsterRotationList
        {
            get { if (!mIsInit) Init();return m_MonsterRotationList; }
            set { m_MonsterRotationList=value; }
        }

        /// <summary>
        /// Holds one value from column 65. Its getter follows the same lazy rule as the other
        /// lists.
        /// </summary>
        private List<int> m_ImapactList = new List<int>();
        public List<int> ImapactList
        {
            get { if (!mIsInit) Init();return m_ImapactList; }
            set { m_ImapactList=value; }
        }

        /// <summary>
        /// Holds one value from column 66, the last column read.
        /// </summary>
        private List<int> m_BuffMonsterIdList = new List<int>();
        public List<int> BuffMonsterIdList
        {
            get { if (!mIsInit) Init();return m_BuffMonsterIdList; }
            set { m_BuffMonsterIdList=value; }
        }

        /// <summary>
        /// Keeps the full raw line between a delayed Load and Init, then is cleared. It is empty in
        /// eager mode.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Shared by all six list getters, so one Init call satisfies all of them.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Needs at least 67 tab-separated columns, numbered 0 to 66. Fewer columns throw
        /// IndexOutOfRangeException, and bad numeric text throws FormatException from int.Parse or
        /// float.Parse.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the digits before the first tab, so "12\t..." gives ID 12. A row with no
                // tab makes IndexOf return -1, and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // In eager mode the whole row is split and parsed here, and Init is never called.
            string[] arrayTemp = dataRow.Split('\t');
            m_Id = int.Parse(arrayTemp[0]);
            // Columns 1 to 16 are the monster IDs, all appended before any position column is
            // read.
            m_MonsterIDList.Add( int.Parse(arrayTemp[1]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[2]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[3]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[4]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[5]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[6]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[7]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[8]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[9]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[10]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[11]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[12]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[13]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[14]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[15]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[16]));
            // From column 17 onward the row repeats X, Z, rotation, and each value goes to its own
            // list. Group i uses columns 17 + 3i to 19 + 3i, so group 0 uses columns 17, 18 and
            // 19.
            m_MonsterPosXList.Add( float.Parse(arrayTemp[17], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[18], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[19], CultureInfo.InvariantCulture));
            // This is group 1, columns 20, 21 and 22. Each group adds exactly one entry to each
            // float list, which keeps their counts equal.
            m_MonsterPosXList.Add( float.Parse(arrayTemp[20], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[21], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[22], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[23], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[24], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[25], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[26], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[27], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[28], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[29], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[30], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[31], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[32], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[33], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[34], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[35], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[36], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[37], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[38], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[39], CultureInfo.InvariantCulture));
            // This is group 7, columns 38, 39 and 40. Adding 3 per group means group 15 ends at
            // column 64.
            m_MonsterRotationList.Add( float.Parse(arrayTemp[40], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[41], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[42], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[43], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[44], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[45], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[46], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[47], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[48], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[49], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[50], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[51], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[52], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[53], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[54], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[55], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[56], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[57], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[58], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[59], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[60], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[61], CultureInfo.InvariantCulture));
            // This is the last group, group 15, columns 62, 63 and 64. It brings each float list
            // to 16 entries, the same count as MonsterIDList.
            m_MonsterPosXList.Add( float.Parse(arrayTemp[62], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[63], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[64], CultureInfo.InvariantCulture));
            // Column 65 follows directly after the last rotation value.
            m_ImapactList.Add( int.Parse(arrayTemp[65]));
            m_BuffMonsterIdList.Add( int.Parse(arrayTemp[66]));
            // Set only after all 67 columns parse. If a parse throws, the flag is not set here.
            mIsInit = true;
        }

        /// <summary>
        /// Returns the ID without triggering Init.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Repeats the eager parse from the row stored by a delayed Load, skipping column 0 because
        /// the ID is already set. The list column order must stay identical to Load's.
        /// </summary>
        private void Init()
        {
            // Splitting the saved row again gives the same column indexes Load would have used.
            string[] arrayTemp = dataRow.Split('\t');
            m_MonsterIDList.Add( int.Parse(arrayTemp[1]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[2]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[3]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[4]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[5]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[6]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[7]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[8]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[9]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[10]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[11]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[12]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[13]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[14]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[15]));
            m_MonsterIDList.Add( int.Parse(arrayTemp[16]));
            // Uses the same three-column stride as Load: X from column 17 + 3i, Z from column 18 +
            // 3i, rotation from column 19 + 3i.
            m_MonsterPosXList.Add( float.Parse(arrayTemp[17], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[18], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[19], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[20], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[21], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[22], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[23], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[24], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[25], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[26], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[27], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[28], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[29], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[30], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[31], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[32], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[33], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[34], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[35], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[36], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[37], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[38], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[39], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[40], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[41], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[42], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[43], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[44], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[45], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[46], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[47], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[48], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[49], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[50], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[51], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[52], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[53], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[54], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[55], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[56], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[57], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[58], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[59], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[60], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[61], CultureInfo.InvariantCulture));
            m_MonsterPosXList.Add( float.Parse(arrayTemp[62], CultureInfo.InvariantCulture));
            m_MonsterPosZList.Add( float.Parse(arrayTemp[63], CultureInfo.InvariantCulture));
            m_MonsterRotationList.Add( float.Parse(arrayTemp[64], CultureInfo.InvariantCulture));
            // The impact and buff monster columns come last, as in Load.
            m_ImapactList.Add( int.Parse(arrayTemp[65]));
            m_BuffMonsterIdList.Add( int.Parse(arrayTemp[66]));
            // Set only after every column has parsed, so an exception leaves the flag false.
            mIsInit = true;
            // Clears the raw text once all six lists hold its values.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表格实例化内部类
    /// </summary>
    public class Tab_ShenWangZhanJiaCopySceneProvider : DataInstance<Tab_ShenWangZhanJiaCopyScene>
    {
    }
}
