/*
 * Turns one tab-separated row of 75 or more fields into a scene record: a key, sixteen monster
 * IDs, sixteen position and rotation triples, and two five-entry integer lists. Load either parses
 * everything at once or, when DataProvider.IsDelayLoad is set, keeps the row and parses only the
 * key. In the delayed case the first read of any list property calls Init, which repeats the full
 * parse from the stored row, sets mIsInit and discards the text. Load and Init read the same
 * column indices, so a layout change must be made in both.
 */
using System;
using System.Globalization;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// Every property except Id goes through the mIsInit check, so any of them can trigger the one
    /// deferred parse.
    /// </summary>
    public class Tab_CombatPetCopyScene : IDataUnit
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
        /// Filled with 16 entries from columns 1 to 16, in column order.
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

        /// <summary>
        /// The X, Z and rotation lists each receive 16 entries, filled together one triple at a
        /// time, so index k of each list comes from the same triple.
        /// </summary>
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
        /// Five entries from columns 65 to 69.
        /// </summary>
        private List<int> m_ImapactList = new List<int>();

        public List<int> ImapactList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ImapactList;
            }
            set
            {
                m_ImapactList = value;
            }
        }

        /// <summary>
        /// Five entries from columns 70 to 74, the last columns read.
        /// </summary>
        private List<int> m_BuffMonsterIdList = new List<int>();

        public List<int> BuffMonsterIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BuffMonsterIdList;
            }
            set
            {
                m_BuffMonsterIdList = value;
            }
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init; it is empty before
        /// Load and after Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until either full-parse path finishes; the list getters check it before returning.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// In delayed mode a bad value in any column after the key is only detected when a list
        /// property is first read, not here.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; a row with no tab makes IndexOf return
                // -1 and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The highest index read is 74, so a row with fewer than 75 fields throws
                // IndexOutOfRangeException part-way, leaving the lists partly filled; extra fields
                // are ignored.
                string[] splitRow = dataRow.Split('\t');
                m_Id = int.Parse(splitRow[0]);
// Columns 1 to 16 are the monster IDs, parsed with the current culture.
m_MonsterIDList.Add(int.Parse(splitRow[1]));
m_MonsterIDList.Add(int.Parse(splitRow[2]));
m_MonsterIDList.Add(int.Parse(splitRow[3]));
m_MonsterIDList.Add(int.Parse(splitRow[4]));
m_MonsterIDList.Add(int.Parse(splitRow[5]));
m_MonsterIDList.Add(int.Parse(splitRow[6]));
m_MonsterIDList.Add(int.Parse(splitRow[7]));
m_MonsterIDList.Add(int.Parse(splitRow[8]));
m_MonsterIDList.Add(int.Parse(splitRow[9]));
m_MonsterIDList.Add(int.Parse(splitRow[10]));
m_MonsterIDList.Add(int.Parse(splitRow[11]));
m_MonsterIDList.Add(int.Parse(splitRow[12]));
m_MonsterIDList.Add(int.Parse(splitRow[13]));
m_MonsterIDList.Add(int.Parse(splitRow[14]));
m_MonsterIDList.Add(int.Parse(splitRow[15]));
m_MonsterIDList.Add(int.Parse(splitRow[16]));
m_MonsterPosXList.Add(float.Parse(splitRow[17], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[18], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[19], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[20], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[21], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[22], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[23], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[24], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[25], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[26], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[27], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[28], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[29], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[30], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[31], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[32], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[33], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[34], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[35], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[36], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[37], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[38], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[39], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[40], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[41], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[42], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[43], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[44], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[45], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[46], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[47], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[48], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[49], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[50], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[51], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[52], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[53], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[54], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[55], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[56], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[57], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[58], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[59], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[60], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[61], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[62], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[63], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[64], CultureInfo.InvariantCulture));
// The five columns after the last triple (k = 15 ends at column 64).
m_ImapactList.Add(int.Parse(splitRow[65]));
m_ImapactList.Add(int.Parse(splitRow[66]));
m_ImapactList.Add(int.Parse(splitRow[67]));
m_ImapactList.Add(int.Parse(splitRow[68]));
m_ImapactList.Add(int.Parse(splitRow[69]));
// Columns 70 to 74; no check ties these to the IDs in MonsterIDList.
m_BuffMonsterIdList.Add(int.Parse(splitRow[70]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[71]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[72]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[73]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[74]));
                // The lists are appended to, not replaced, so calling Load twice on one instance
                // doubles every list.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key without going through Init, so it works in delayed mode without parsing
        /// the rest of the row.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Repeats Load's full parse minus the key, which Load already set; it relies on dataRow
        /// still holding the row Load stored.
        /// </summary>
        private void Init()
        {
            // If Load was never called, dataRow is empty, Split yields one field and the first
            // index below throws.
            string[] splitRow = dataRow.Split('\t');
m_MonsterIDList.Add(int.Parse(splitRow[1]));
m_MonsterIDList.Add(int.Parse(splitRow[2]));
m_MonsterIDList.Add(int.Parse(splitRow[3]));
m_MonsterIDList.Add(int.Parse(splitRow[4]));
m_MonsterIDList.Add(int.Parse(splitRow[5]));
m_MonsterIDList.Add(int.Parse(splitRow[6]));
m_MonsterIDList.Add(int.Parse(splitRow[7]));
m_MonsterIDList.Add(int.Parse(splitRow[8]));
m_MonsterIDList.Add(int.Parse(splitRow[9]));
m_MonsterIDList.Add(int.Parse(splitRow[10]));
m_MonsterIDList.Add(int.Parse(splitRow[11]));
m_MonsterIDList.Add(int.Parse(splitRow[12]));
m_MonsterIDList.Add(int.Parse(splitRow[13]));
m_MonsterIDList.Add(int.Parse(splitRow[14]));
m_MonsterIDList.Add(int.Parse(splitRow[15]));
m_MonsterIDList.Add(int.Parse(splitRow[16]));
// Same triple layout as in Load: columns 17+3k, 18+3k and 19+3k for triple k.
m_MonsterPosXList.Add(float.Parse(splitRow[17], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[18], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[19], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[20], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[21], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[22], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[23], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[24], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[25], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[26], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[27], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[28], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[29], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[30], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[31], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[32], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[33], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[34], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[35], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[36], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[37], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[38], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[39], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[40], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[41], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[42], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[43], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[44], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[45], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[46], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[47], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[48], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[49], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[50], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[51], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[52], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[53], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[54], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[55], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[56], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[57], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[58], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[59], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[60], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[61], CultureInfo.InvariantCulture));
m_MonsterPosXList.Add(float.Parse(splitRow[62], CultureInfo.InvariantCulture));
m_MonsterPosZList.Add(float.Parse(splitRow[63], CultureInfo.InvariantCulture));
m_MonsterRotationList.Add(float.Parse(splitRow[64], CultureInfo.InvariantCulture));
m_ImapactList.Add(int.Parse(splitRow[65]));
m_ImapactList.Add(int.Parse(splitRow[66]));
m_ImapactList.Add(int.Parse(splitRow[67]));
m_ImapactList.Add(int.Parse(splitRow[68]));
m_ImapactList.Add(int.Parse(splitRow[69]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[70]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[71]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[72]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[73]));
m_BuffMonsterIdList.Add(int.Parse(splitRow[74]));
            // Set only after all 75 fields parse; if a parse throws, the flag stays false and the
            // next read runs Init again, appending to the partly filled lists.
            mIsInit = true;
            // Frees the row text once the parsed lists hold its values.
            dataRow = string.Empty;
        }

    }

    /// <summary>
    /// Adds nothing of its own; all table behaviour comes from
    /// DataInstance&lt;Tab_CombatPetCopyScene&gt;.
    /// </summary>
    public  class Tab_CombatPetCopySceneProvider : DataInstance<Tab_CombatPetCopyScene>
    {
        public Tab_CombatPetCopySceneProvider()
        {
        }
    }
}
