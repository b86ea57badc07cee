/*
 * Turns tab-separated table rows into typed records, one class per table, each paired with an
 * empty provider class deriving from DataInstance over that record type. A record's Load either
 * parses every column at once, or, when DataProvider.IsDelayLoad is set, keeps the raw row and
 * reads only the leading ID column. In the delayed case every property getter except the ID calls
 * Init on first use. Init splits the kept row, fills the remaining fields and lists, marks the
 * record initialised and drops the row text. Multi-valued columns are gathered into parallel lists
 * whose entries match up by index.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Security.Cryptography;

namespace Shark
{
    /// <summary>
    /// Record for one row of an equip-star table. Column 0 is ID, 1 is HuanJingEquipLevel and 2 is
    /// HuanJingEquipStar. Columns 3 to 8 are three cost item id/count pairs, and columns 9 to 20
    /// are six attribute id/value pairs. A row therefore needs at least 21 tab-separated columns;
    /// any extra columns are ignored.
    /// </summary>
    public class Tab_HuanJingEquipStar : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Reads the backing field directly without calling Init, because Load sets m_ID in both
        /// modes. This lets GetId work on a delayed record without parsing the rest of the row.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_HuanJingEquipLevel;
        public int HuanJingEquipLevel
        {
            // On the first read of a delayed record this runs Init, which parses the whole row, so
            // one getter call fills every field at once. Later reads, and all reads after an eager
            // Load, return the stored value.
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingEquipLevel;
            }
            set { m_HuanJingEquipLevel = value; }
        }

        private int m_HuanJingEquipStar;
        public int HuanJingEquipStar
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingEquipStar;
            }
            set { m_HuanJingEquipStar = value; }
        }

        /// <summary>
        /// Holds cost item ids in row order. Entry i pairs with CostItemCountList entry i, taken
        /// from columns 3+2i and 4+2i; with i = 1 the id comes from column 5 and the count from
        /// column 6.
        /// </summary>
        private List<int> m_CostItemIdList = new List<int>();
        public List<int> CostItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                // Returns the list object itself rather than a copy, so changes a caller makes to
                // it are seen by every later reader of this record.
                return m_CostItemIdList;
            }
            set { m_CostItemIdList = value; }
        }

        private List<int> m_CostItemCountList = new List<int>();
        public List<int> CostItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemCountList;
            }
            set { m_CostItemCountList = value; }
        }

        /// <summary>
        /// Attribute ids and values sit in six alternating pairs. Entry i of AttrIdList comes from
        /// column 9+2i and entry i of AttrValueList from column 10+2i, so the last pair (i = 5)
        /// reads columns 19 and 20.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set { m_AttrIdList = value; }
        }

        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        /// <summary>
        /// Raw row text, kept only between a delayed Load and the first Init. It stays empty after
        /// an eager Load and is emptied again once Init has parsed it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until the row has been fully parsed. The lazy getters test it so that a successful
        /// Init happens once and the lists are not filled a second time.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Takes the full tab-separated text of one row. The parameter hides the dataRow field, so
        /// only this.dataRow refers to the stored copy. In eager mode the lists are appended to, so
        /// each call adds another set of entries rather than replacing earlier ones.
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read when Load runs, so the mode that applies to a record is fixed by
            // the flag's value at that moment.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab: for a row beginning "1203\t5\t2" this
                // gives 1203. A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty entries, so an empty column still occupies its index and later
                // columns keep their positions. An empty numeric column makes int.Parse throw
                // FormatException, and a short row throws IndexOutOfRangeException when a missing
                // column is indexed.
                string[] dataStr = dataRow.Split('\t');
                m_ID = int.Parse(dataStr[0]);
                m_HuanJingEquipLevel = int.Parse(dataStr[1]);
                m_HuanJingEquipStar = int.Parse(dataStr[2]);
                // Ids and counts alternate column by column, so each Add to one list is followed
                // by an Add to its partner list, keeping both lists the same length.
                m_CostItemIdList.Add(int.Parse(dataStr[3]));
                m_CostItemCountList.Add(int.Parse(dataStr[4]));
                m_CostItemIdList.Add(int.Parse(dataStr[5]));
                m_CostItemCountList.Add(int.Parse(dataStr[6]));
                m_CostItemIdList.Add(int.Parse(dataStr[7]));
                m_CostItemCountList.Add(int.Parse(dataStr[8]));
                m_AttrIdList.Add(int.Parse(dataStr[9]));
                m_AttrValueList.Add(int.Parse(dataStr[10]));
                m_AttrIdList.Add(int.Parse(dataStr[11]));
                m_AttrValueList.Add(int.Parse(dataStr[12]));
                m_AttrIdList.Add(int.Parse(dataStr[13]));
                m_AttrValueList.Add(int.Parse(dataStr[14]));
                m_AttrIdList.Add(int.Parse(dataStr[15]));
                m_AttrValueList.Add(int.Parse(dataStr[16]));
                m_AttrIdList.Add(int.Parse(dataStr[17]));
                m_AttrValueList.Add(int.Parse(dataStr[18]));
                m_AttrIdList.Add(int.Parse(dataStr[19]));
                m_AttrValueList.Add(int.Parse(dataStr[20]));
                // Marks the record complete, so the lazy getters never call Init, which would
                // otherwise split the empty dataRow field.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Goes through ID, which never triggers Init, so calling it on a delayed record costs no
        /// extra parsing.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed record from the stored row, using the same column positions as the
        /// eager branch of Load. Load must have run in delayed mode first: with dataRow empty,
        /// Split yields a single empty entry and reading column 1 throws IndexOutOfRangeException.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            // Starts at column 1 because Load has already parsed ID from column 0.
            m_HuanJingEquipLevel = int.Parse(dataStr[1]);
            m_HuanJingEquipStar = int.Parse(dataStr[2]);
            m_CostItemIdList.Add(int.Parse(dataStr[3]));
            m_CostItemCountList.Add(int.Parse(dataStr[4]));
            m_CostItemIdList.Add(int.Parse(dataStr[5]));
            m_CostItemCountList.Add(int.Parse(dataStr[6]));
            m_CostItemIdList.Add(int.Parse(dataStr[7]));
            m_CostItemCountList.Add(int.Parse(dataStr[8]));
            m_AttrIdList.Add(int.Parse(dataStr[9]));
            m_AttrValueList.Add(int.Parse(dataStr[10]));
            m_AttrIdList.Add(int.Parse(dataStr[11]));
            m_AttrValueList.Add(int.Parse(dataStr[12]));
            m_AttrIdList.Add(int.Parse(dataStr[13]));
            m_AttrValueList.Add(int.Parse(dataStr[14]));
            m_AttrIdList.Add(int.Parse(dataStr[15]));
            m_AttrValueList.Add(int.Parse(dataStr[16]));
            m_AttrIdList.Add(int.Parse(dataStr[17]));
            m_AttrValueList.Add(int.Parse(dataStr[18]));
            m_AttrIdList.Add(int.Parse(dataStr[19]));
            m_AttrValueList.Add(int.Parse(dataStr[20]));
            mIsInit = true;
            // Releases the row text once its values live in the fields; the getters check mIsInit,
            // not dataRow.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HuanJingEquipStar.
    /// </summary>
    public class Tab_HuanJingEquipStarProvider : DataInstance<Tab_HuanJingEquipStar>
    {

    }
    /// <summary>
    /// Record for one row of a bond table. Columns 0 to 3 are Id, Group, HuanJingJiBanLv and
    /// PassiveSkillId, and columns 4 to 6 are kept as raw text. Columns 7 to 10 are two cost item
    /// id/count pairs, and columns 11 to 30 are five groups of four values, so a row needs at least
    /// 31 columns.
    /// </summary>
    public class Tab_HuanJingJiBan : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Plain accessor: Load sets m_Id in both modes, so no lazy parse is needed here.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private int m_Group;
        public int Group
        {
            // Like every other getter in this class except Id, runs Init on the first read of a
            // delayed record and then returns the stored field.
            get
            {
                if (!mIsInit)
                    Init();
                return m_Group;
            }
            set { m_Group = value; }
        }

        private int m_HuanJingJiBanLv;
        public int HuanJingJiBanLv
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingJiBanLv;
            }
            set { m_HuanJingJiBanLv = value; }
        }

        private int m_PassiveSkillId;
        public int PassiveSkillId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_PassiveSkillId;
            }
            set { m_PassiveSkillId = value; }
        }

        /// <summary>
        /// Text columns are stored as read, with no trimming or parsing, so an empty column gives
        /// an empty string once the row is parsed.
        /// </summary>
        private string m_SkillTitle;
        public string SkillTitle
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SkillTitle;
            }
            set { m_SkillTitle = value; }
        }

        private string m_SkillInfo;
        public string SkillInfo
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SkillInfo;
            }
            set { m_SkillInfo = value; }
        }

        private string m_RequireInfo;
        public string RequireInfo
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RequireInfo;
            }
            set { m_RequireInfo = value; }
        }

        /// <summary>
        /// Two cost pairs: entry i of CostItemIdList comes from column 7+2i, and entry i of
        /// CostItemCountList from column 8+2i.
        /// </summary>
        private List<int> m_CostItemIdList = new List<int>();
        public List<int> CostItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemIdList;
            }
            set { m_CostItemIdList = value; }
        }

        private List<int> m_CostItemCountList = new List<int>();
        public List<int> CostItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemCountList;
            }
            set { m_CostItemCountList = value; }
        }

        /// <summary>
        /// This list and the three below it are filled together, one entry per group of four
        /// columns, so index i across them describes the same group. The base id comes from column
        /// 11+4i, level from 12+4i, skill level from 13+4i and equip star from 14+4i; for i = 2
        /// these are columns 19, 20, 21 and 22.
        /// </summary>
        private List<int> m_HuanJingBaseIdList = new List<int>();
        public List<int> HuanJingBaseIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingBaseIdList;
            }
            set { m_HuanJingBaseIdList = value; }
        }

        private List<int> m_HuanJingLevelList = new List<int>();
        public List<int> HuanJingLevelList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingLevelList;
            }
            set { m_HuanJingLevelList = value; }
        }

        private List<int> m_HuanJingSkillLevelList = new List<int>();
        public List<int> HuanJingSkillLevelList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingSkillLevelList;
            }
            set { m_HuanJingSkillLevelList = value; }
        }

        private List<int> m_HuanJingEquipStarList = new List<int>();
        public List<int> HuanJingEquipStarList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingEquipStarList;
            }
            set { m_HuanJingEquipStarList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Same two-mode load as the other records: delayed mode keeps the row and parses only Id,
        /// while eager mode fills everything and marks the record initialised.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Convert.ToInt32 on the leading column gives the same number int.Parse gives for
                // column 0 in the eager branch, for example 42 from a row starting "42\t".
                m_Id = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataStr = dataRow.Split('\t');
                m_Id = int.Parse(dataStr[0]);
                m_Group = int.Parse(dataStr[1]);
                m_HuanJingJiBanLv = int.Parse(dataStr[2]);
                m_PassiveSkillId = int.Parse(dataStr[3]);
                // Columns 4 to 6 are copied as strings without parsing, so any text, including an
                // empty column, is accepted there.
                m_SkillTitle = dataStr[4];
                m_SkillInfo = dataStr[5];
                m_RequireInfo = dataStr[6];
                m_CostItemIdList.Add(int.Parse(dataStr[7]));
                m_CostItemCountList.Add(int.Parse(dataStr[8]));
                m_CostItemIdList.Add(int.Parse(dataStr[9]));
                m_CostItemCountList.Add(int.Parse(dataStr[10]));
                // From column 11 on, each group of four columns appends one entry to each of the
                // four lists. This keeps the four lists the same length, five entries after one
                // load.
                m_HuanJingBaseIdList.Add(int.Parse(dataStr[11]));
                m_HuanJingLevelList.Add(int.Parse(dataStr[12]));
                m_HuanJingSkillLevelList.Add(int.Parse(dataStr[13]));
                m_HuanJingEquipStarList.Add(int.Parse(dataStr[14]));
                m_HuanJingBaseIdList.Add(int.Parse(dataStr[15]));
                m_HuanJingLevelList.Add(int.Parse(dataStr[16]));
                m_HuanJingSkillLevelList.Add(int.Parse(dataStr[17]));
                m_HuanJingEquipStarList.Add(int.Parse(dataStr[18]));
                m_HuanJingBaseIdList.Add(int.Parse(dataStr[19]));
                m_HuanJingLevelList.Add(int.Parse(dataStr[20]));
                m_HuanJingSkillLevelList.Add(int.Parse(dataStr[21]));
                m_HuanJingEquipStarList.Add(int.Parse(dataStr[22]));
                m_HuanJingBaseIdList.Add(int.Parse(dataStr[23]));
                m_HuanJingLevelList.Add(int.Parse(dataStr[24]));
                m_HuanJingSkillLevelList.Add(int.Parse(dataStr[25]));
                m_HuanJingEquipStarList.Add(int.Parse(dataStr[26]));
                m_HuanJingBaseIdList.Add(int.Parse(dataStr[27]));
                m_HuanJingLevelList.Add(int.Parse(dataStr[28]));
                m_HuanJingSkillLevelList.Add(int.Parse(dataStr[29]));
                m_HuanJingEquipStarList.Add(int.Parse(dataStr[30]));
                // After this the getters return fields directly, and dataRow stays empty for the
                // life of an eagerly loaded record.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns Id without running Init, because the id is already known after either kind of
        /// Load.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Mirrors the eager branch of Load from column 1 on. A change to the column layout has to
        /// be made in both places, or delayed and eager records will read different columns.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            m_Group = int.Parse(dataStr[1]);
            m_HuanJingJiBanLv = int.Parse(dataStr[2]);
            m_PassiveSkillId = int.Parse(dataStr[3]);
            m_SkillTitle = dataStr[4];
            m_SkillInfo = dataStr[5];
            m_RequireInfo = dataStr[6];
            m_CostItemIdList.Add(int.Parse(dataStr[7]));
            m_CostItemCountList.Add(int.Parse(dataStr[8]));
            m_CostItemIdList.Add(int.Parse(dataStr[9]));
            m_CostItemCountList.Add(int.Parse(dataStr[10]));
            m_HuanJingBaseIdList.Add(int.Parse(dataStr[11]));
            m_HuanJingLevelList.Add(int.Parse(dataStr[12]));
            m_HuanJingSkillLevelList.Add(int.Parse(dataStr[13]));
            m_HuanJingEquipStarList.Add(int.Parse(dataStr[14]));
            m_HuanJingBaseIdList.Add(int.Parse(dataStr[15]));
            m_HuanJingLevelList.Add(int.Parse(dataStr[16]));
            m_HuanJingSkillLevelList.Add(int.Parse(dataStr[17]));
            m_HuanJingEquipStarList.Add(int.Parse(dataStr[18]));
            m_HuanJingBaseIdList.Add(int.Parse(dataStr[19]));
            m_HuanJingLevelList.Add(int.Parse(dataStr[20]));
            m_HuanJingSkillLevelList.Add(int.Parse(dataStr[21]));
            m_HuanJingEquipStarList.Add(int.Parse(dataStr[22]));
            m_HuanJingBaseIdList.Add(int.Parse(dataStr[23]));
            m_HuanJingLevelList.Add(int.Parse(dataStr[24]));
            m_HuanJingSkillLevelList.Add(int.Parse(dataStr[25]));
            m_HuanJingEquipStarList.Add(int.Parse(dataStr[26]));
            m_HuanJingBaseIdList.Add(int.Parse(dataStr[27]));
            m_HuanJingLevelList.Add(int.Parse(dataStr[28]));
            m_HuanJingSkillLevelList.Add(int.Parse(dataStr[29]));
            m_HuanJingEquipStarList.Add(int.Parse(dataStr[30]));
            mIsInit = true;
            // The getters check mIsInit, so clearing the row afterwards has no effect on later
            // reads.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HuanJingJiBan.
    /// </summary>
    public class Tab_HuanJingJiBanProvider : DataInstance<Tab_HuanJingJiBan>
    {

    }
    /// <summary>
    /// Record for one row of a level table. Column 0 is Id, then HuanJingBaseId, HuanJingLevel and
    /// BreakThrough sit in columns 1 to 3. Three cost pairs follow in columns 4 to 9, and six
    /// attribute pairs in columns 10 to 21, so at least 22 columns are read.
    /// </summary>
    public class Tab_HuanJingLevel : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Set by Load in both modes, so reading it never triggers the lazy parse.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private int m_HuanJingBaseId;
        public int HuanJingBaseId
        {
            // First read on a delayed record parses the whole row through Init; later reads return
            // the stored value.
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingBaseId;
            }
            set { m_HuanJingBaseId = value; }
        }

        private int m_HuanJingLevel;
        public int HuanJingLevel
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingLevel;
            }
            set { m_HuanJingLevel = value; }
        }

        private int m_BreakThrough;
        public int BreakThrough
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BreakThrough;
            }
            set { m_BreakThrough = value; }
        }

        /// <summary>
        /// Cost pairs start one column later than in the equip-star record. Entry i of
        /// CostItemIdList reads column 4+2i and CostItemCountList column 5+2i, so the third pair (i
        /// = 2) is columns 8 and 9.
        /// </summary>
        private List<int> m_CostItemIdList = new List<int>();
        public List<int> CostItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemIdList;
            }
            set { m_CostItemIdList = value; }
        }

        private List<int> m_CostItemCountList = new List<int>();
        public List<int> CostItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemCountList;
            }
            set { m_CostItemCountList = value; }
        }

        /// <summary>
        /// Attribute pair i reads its id from column 10+2i and its value from column 11+2i; the
        /// sixth pair uses columns 20 and 21.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set { m_AttrIdList = value; }
        }

        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Delayed mode stores the row and the id; eager mode parses every column below and marks
        /// the record complete.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is converted; a row with no tab throws from
                // Substring.
                m_Id = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataStr = dataRow.Split('\t');
                m_Id = int.Parse(dataStr[0]);
                m_HuanJingBaseId = int.Parse(dataStr[1]);
                m_HuanJingLevel = int.Parse(dataStr[2]);
                // BreakThrough is read as a plain integer; no range is checked here.
                m_BreakThrough = int.Parse(dataStr[3]);
                m_CostItemIdList.Add(int.Parse(dataStr[4]));
                m_CostItemCountList.Add(int.Parse(dataStr[5]));
                m_CostItemIdList.Add(int.Parse(dataStr[6]));
                m_CostItemCountList.Add(int.Parse(dataStr[7]));
                m_CostItemIdList.Add(int.Parse(dataStr[8]));
                m_CostItemCountList.Add(int.Parse(dataStr[9]));
                m_AttrIdList.Add(int.Parse(dataStr[10]));
                m_AttrValueList.Add(int.Parse(dataStr[11]));
                m_AttrIdList.Add(int.Parse(dataStr[12]));
                m_AttrValueList.Add(int.Parse(dataStr[13]));
                m_AttrIdList.Add(int.Parse(dataStr[14]));
                m_AttrValueList.Add(int.Parse(dataStr[15]));
                m_AttrIdList.Add(int.Parse(dataStr[16]));
                m_AttrValueList.Add(int.Parse(dataStr[17]));
                m_AttrIdList.Add(int.Parse(dataStr[18]));
                m_AttrValueList.Add(int.Parse(dataStr[19]));
                m_AttrIdList.Add(int.Parse(dataStr[20]));
                m_AttrValueList.Add(int.Parse(dataStr[21]));
                // Set last, after every column has parsed, so getters skip Init from here on.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Uses Id, which is available immediately after Load in either mode.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Same column positions as the eager branch of Load, starting at column 1 because Id is
        /// already set. It needs a stored row, so Load in delayed mode must come first.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            m_HuanJingBaseId = int.Parse(dataStr[1]);
            m_HuanJingLevel = int.Parse(dataStr[2]);
            m_BreakThrough = int.Parse(dataStr[3]);
            m_CostItemIdList.Add(int.Parse(dataStr[4]));
            m_CostItemCountList.Add(int.Parse(dataStr[5]));
            m_CostItemIdList.Add(int.Parse(dataStr[6]));
            m_CostItemCountList.Add(int.Parse(dataStr[7]));
            m_CostItemIdList.Add(int.Parse(dataStr[8]));
            m_CostItemCountList.Add(int.Parse(dataStr[9]));
            m_AttrIdList.Add(int.Parse(dataStr[10]));
            m_AttrValueList.Add(int.Parse(dataStr[11]));
            m_AttrIdList.Add(int.Parse(dataStr[12]));
            m_AttrValueList.Add(int.Parse(dataStr[13]));
            m_AttrIdList.Add(int.Parse(dataStr[14]));
            m_AttrValueList.Add(int.Parse(dataStr[15]));
            m_AttrIdList.Add(int.Parse(dataStr[16]));
            m_AttrValueList.Add(int.Parse(dataStr[17]));
            m_AttrIdList.Add(int.Parse(dataStr[18]));
            m_AttrValueList.Add(int.Parse(dataStr[19]));
            m_AttrIdList.Add(int.Parse(dataStr[20]));
            m_AttrValueList.Add(int.Parse(dataStr[21]));
            mIsInit = true;
            // Frees the stored text; mIsInit keeps Init from running again.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HuanJingLevel.
    /// </summary>
    public class Tab_HuanJingLevelProvider : DataInstance<Tab_HuanJingLevel>
    {

    }
    /// <summary>
    /// Record for one row of a skill table. ID, HuanJingBaseId and HuanJingSkillLevel occupy
    /// columns 0 to 2, and two cost pairs occupy columns 3 to 6. Two passive skill ids sit in
    /// columns 7 and 8, with SkillDes as raw text in column 9.
    /// </summary>
    public class Tab_HuanJingSkill : IDataUnit
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_HuanJingBaseId;
        public int HuanJingBaseId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingBaseId;
            }
            set { m_HuanJingBaseId = value; }
        }

        private int m_HuanJingSkillLevel;
        public int HuanJingSkillLevel
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingSkillLevel;
            }
            set { m_HuanJingSkillLevel = value; }
        }

        /// <summary>
        /// Entry i of CostItemIdList comes from column 3+2i, and its count from column 4+2i in
        /// CostItemCountList.
        /// </summary>
        private List<int> m_CostItemIdList = new List<int>();
        public List<int> CostItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemIdList;
            }
            set { m_CostItemIdList = value; }
        }

        private List<int> m_CostItemCountList = new List<int>();
        public List<int> CostItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemCountList;
            }
            set { m_CostItemCountList = value; }
        }

        /// <summary>
        /// Not paired with another list; one parsed row gives it two entries, from columns 7 and 8
        /// in that order.
        /// </summary>
        private List<int> m_PassiveSkillIdList = new List<int>();
        public List<int> PassiveSkillIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_PassiveSkillIdList;
            }
            set { m_PassiveSkillIdList = value; }
        }

        /// <summary>
        /// Taken from column 9 as written, with no parsing.
        /// </summary>
        private string m_SkillDes;
        public string SkillDes
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SkillDes;
            }
            set { m_SkillDes = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Same two-mode pattern: the delayed branch keeps the row for Init, and the eager branch
        /// parses all ten columns at once.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataStr = dataRow.Split('\t');
                m_ID = int.Parse(dataStr[0]);
                m_HuanJingBaseId = int.Parse(dataStr[1]);
                m_HuanJingSkillLevel = int.Parse(dataStr[2]);
                m_CostItemIdList.Add(int.Parse(dataStr[3]));
                m_CostItemCountList.Add(int.Parse(dataStr[4]));
                m_CostItemIdList.Add(int.Parse(dataStr[5]));
                m_CostItemCountList.Add(int.Parse(dataStr[6]));
                m_PassiveSkillIdList.Add(int.Parse(dataStr[7]));
                m_PassiveSkillIdList.Add(int.Parse(dataStr[8]));
                // Column 9 is the last one read, so the row needs at least ten columns.
                m_SkillDes = dataStr[9];
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID without triggering Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads columns 1 to 9 of the stored row in the same order as the eager branch of Load.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            m_HuanJingBaseId = int.Parse(dataStr[1]);
            m_HuanJingSkillLevel = int.Parse(dataStr[2]);
            m_CostItemIdList.Add(int.Parse(dataStr[3]));
            m_CostItemCountList.Add(int.Parse(dataStr[4]));
            m_CostItemIdList.Add(int.Parse(dataStr[5]));
            m_CostItemCountList.Add(int.Parse(dataStr[6]));
            m_PassiveSkillIdList.Add(int.Parse(dataStr[7]));
            m_PassiveSkillIdList.Add(int.Parse(dataStr[8]));
            m_SkillDes = dataStr[9];
            mIsInit = true;
            // Drops the stored row after parsing; mIsInit now prevents a second Init.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HuanJingSkill.
    /// </summary>
    public class Tab_HuanJingSkillProvider : DataInstance<Tab_HuanJingSkill>
    {

    }
    /// <summary>
    /// Record for one row of a type table that is mostly text. WorldName, Name, two icon entries,
    /// UIIcon and LeftEffect are kept as written. Only Id, WorldId and Flagid are parsed as
    /// integers, from columns 0, 2 and 6.
    /// </summary>
    public class Tab_HuanJingType : IDataUnit
    {
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private string m_WorldName;
        public string WorldName
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_WorldName;
            }
            set { m_WorldName = value; }
        }

        private int m_WorldId;
        public int WorldId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_WorldId;
            }
            set { m_WorldId = value; }
        }

        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// A list of strings, unlike the numeric lists in the other records. Column 4 becomes entry
        /// 0 and column 5 entry 1, empty columns included.
        /// </summary>
        private List<string> m_IconList = new List<string>();
        public List<string> IconList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_IconList;
            }
            set { m_IconList = value; }
        }

        private int m_Flagid;
        public int Flagid
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Flagid;
            }
            set { m_Flagid = value; }
        }

        private string m_UIIcon;
        public string UIIcon
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UIIcon;
            }
            set { m_UIIcon = value; }
        }

        private string m_LeftEffect;
        public string LeftEffect
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LeftEffect;
            }
            set { m_LeftEffect = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Delayed mode keeps the row for later; eager mode parses columns 0 to 8 at once.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id must be the leading column, followed by a tab; otherwise Substring
                // throws.
                m_Id = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Only the three integer columns can fail to parse; the string columns accept any
                // text, but the row still needs at least nine columns.
                string[] dataStr = dataRow.Split('\t');
                m_Id = int.Parse(dataStr[0]);
                m_WorldName = dataStr[1];
                m_WorldId = int.Parse(dataStr[2]);
                m_Name = dataStr[3];
                m_IconList.Add(dataStr[4]);
                m_IconList.Add(dataStr[5]);
                m_Flagid = int.Parse(dataStr[6]);
                m_UIIcon = dataStr[7];
                m_LeftEffect = dataStr[8];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Starts at column 1, since Id was read during Load, and reads the same columns as the
        /// eager branch.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            m_WorldName = dataStr[1];
            m_WorldId = int.Parse(dataStr[2]);
            m_Name = dataStr[3];
            m_IconList.Add(dataStr[4]);
            m_IconList.Add(dataStr[5]);
            m_Flagid = int.Parse(dataStr[6]);
            m_UIIcon = dataStr[7];
            m_LeftEffect = dataStr[8];
            mIsInit = true;
            // The row text is no longer needed once every field is set.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HuanJingType.
    /// </summary>
    public class Tab_HuanJingTypeProvider : DataInstance<Tab_HuanJingType>
    {

    }
    /// <summary>
    /// Record for one row of a table with MoneyType and MoneyNum in columns 1 and 2, and two
    /// attribute id/value pairs in columns 3 to 6, so seven columns are needed.
    /// </summary>
    public class Tab_HuLingBase : IDataUnit
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_MoneyType;
        public int MoneyType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MoneyType;
            }
            set { m_MoneyType = value; }
        }

        private int m_MoneyNum;
        public int MoneyNum
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MoneyNum;
            }
            set { m_MoneyNum = value; }
        }

        /// <summary>
        /// Entry i reads column 3+2i and pairs with AttrValueList entry i from column 4+2i; the
        /// second pair uses columns 5 and 6.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set { m_AttrIdList = value; }
        }

        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Delayed mode stores the row and id only; eager mode parses columns 0 to 6 and marks the
        /// record complete.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataStr = dataRow.Split('\t');
                m_ID = int.Parse(dataStr[0]);
                m_MoneyType = int.Parse(dataStr[1]);
                m_MoneyNum = int.Parse(dataStr[2]);
                m_AttrIdList.Add(int.Parse(dataStr[3]));
                m_AttrValueList.Add(int.Parse(dataStr[4]));
                m_AttrIdList.Add(int.Parse(dataStr[5]));
                m_AttrValueList.Add(int.Parse(dataStr[6]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills the fields from columns 1 to 6 of the stored row, matching the eager branch of
        /// Load.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            m_MoneyType = int.Parse(dataStr[1]);
            m_MoneyNum = int.Parse(dataStr[2]);
            m_AttrIdList.Add(int.Parse(dataStr[3]));
            m_AttrValueList.Add(int.Parse(dataStr[4]));
            m_AttrIdList.Add(int.Parse(dataStr[5]));
            m_AttrValueList.Add(int.Parse(dataStr[6]));
            mIsInit = true;
            // Clears the row once its values are stored; mIsInit stops Init from running again.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HuLingBase.
    /// </summary>
    public class Tab_HuLingBaseProvider : DataInstance<Tab_HuLingBase>
    {

    }
    /// <summary>
    /// Record for one row of a table whose attribute columns are grouped, not interleaved: three
    /// attribute ids in columns 2 to 4 come before their three values in columns 5 to 7. Column 8
    /// is parsed as a long, the only 64-bit field among these records.
    /// </summary>
    public class Tab_HunGeBase : IDataUnit
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// Entry i comes from column 2+i and pairs with AttrValueList entry i from column 5+i; for
        /// i = 1 that is id column 3 with value column 6.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set { m_AttrIdList = value; }
        }

        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        /// <summary>
        /// Parsed with long.Parse, so a value above int.MaxValue such as 3000000000 loads without
        /// overflow. A value beyond the long range still throws OverflowException.
        /// </summary>
        private long m_NeedExp;
        public long NeedExp
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_NeedExp;
            }
            set { m_NeedExp = value; }
        }

        private int m_NeedItemId;
        public int NeedItemId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_NeedItemId;
            }
            set { m_NeedItemId = value; }
        }

        private int m_NeedItemCount;
        public int NeedItemCount
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_NeedItemCount;
            }
            set { m_NeedItemCount = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Delayed mode keeps the row for Init; eager mode parses columns 0 to 10.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = Convert.ToInt32(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataStr = dataRow.Split('\t');
                m_ID = int.Parse(dataStr[0]);
                m_Name = dataStr[1];
                // All three ids are added first and the values afterwards, matching the grouped
                // column order. Using the interleaved pattern of the other records here would pair
                // ids with the wrong values.
                m_AttrIdList.Add(int.Parse(dataStr[2]));
                m_AttrIdList.Add(int.Parse(dataStr[3]));
                m_AttrIdList.Add(int.Parse(dataStr[4]));
                m_AttrValueList.Add(int.Parse(dataStr[5]));
                m_AttrValueList.Add(int.Parse(dataStr[6]));
                m_AttrValueList.Add(int.Parse(dataStr[7]));
                // The only long.Parse in the eager path; the other numeric columns use int.Parse.
                m_NeedExp = long.Parse(dataStr[8]);
                m_NeedItemId = int.Parse(dataStr[9]);
                m_NeedItemCount = int.Parse(dataStr[10]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads columns 1 to 10 of the stored row with the same grouped attribute order as the
        /// eager branch of Load.
        /// </summary>
        void Init()
        {
            string[] dataStr = dataRow.Split('\t');
            m_Name = dataStr[1];
            m_AttrIdList.Add(int.Parse(dataStr[2]));
            m_AttrIdList.Add(int.Parse(dataStr[3]));
            m_AttrIdList.Add(int.Parse(dataStr[4]));
            m_AttrValueList.Add(int.Parse(dataStr[5]));
            m_AttrValueList.Add(int.Parse(dataStr[6]));
            m_AttrValueList.Add(int.Parse(dataStr[7]));
            m_NeedExp = long.Parse(dataStr[8]);
            m_NeedItemId = int.Parse(dataStr[9]);
            m_NeedItemCount = int.Parse(dataStr[10]);
            mIsInit = true;
            // Releases the row text after parsing; the getters check mIsInit, not dataRow.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own; all its behaviour comes from DataInstance closed over
    /// Tab_HunGeBase.
    /// </summary>
    public class Tab_HunGeBaseProvider : DataInstance<Tab_HunGeBase>
    {

    }


}
