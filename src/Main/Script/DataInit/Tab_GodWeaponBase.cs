/*
 * Turns one tab-separated row of at least 20 columns into typed properties. Load parses it fully,
 * or, under DataProvider.IsDelayLoad, keeps the text and reads only ID. The first getter call
 * after that runs Init, which parses the rest once, sets mIsInit and clears the stored row.
 */
using System.Collections.Generic;

namespace Shark {
    public class Tab_GodWeaponBase : IDataUnit {
        private int m_ID;
        /// <summary>
        /// No mIsInit check here, so ID is usable straight after a delayed Load.
        /// </summary>
        public int ID {
            set {
                m_ID = value;
            }
            get {
                return m_ID;
            }
        }

        private string m_Desc;
        public string Desc {
            set {
                m_Desc = value;
            }
            get {
                if (!mIsInit) Init();
                return m_Desc;
            }
        }

        private string m_Name;
        public string Name {
            set {
                m_Name = value;
            }
            get {
                if (!mIsInit) Init();
                return m_Name;
            }
        }

        /// <summary>
        /// Ids come from columns 3 to 5 and ItemExpList takes columns 6 to 8, so index i of each
        /// list refers to the same position in its block.
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();
        public List<int> ItemIDList {
            set {
                m_ItemIDList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_ItemIDList;
            }
        }

        private List<int> m_ItemExpList = new List<int>();
        public List<int> ItemExpList {
            set {
                m_ItemExpList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_ItemExpList;
            }
        }

        private int m_FakeobjID;
        public int FakeobjID {
            set {
                m_FakeobjID = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FakeobjID;
            }
        }

        /// <summary>
        /// Four entries from columns 10 to 13. UnlockLevelList takes the next four, columns 14 to
        /// 17.
        /// </summary>
        private List<int> m_PassiveSkillIdList = new List<int>();
        public List<int> PassiveSkillIdList {
            set {
                m_PassiveSkillIdList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_PassiveSkillIdList;
            }
        }

        private List<int> m_UnlockLevelList = new List<int>();
        public List<int> UnlockLevelList {
            set {
                m_UnlockLevelList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_UnlockLevelList;
            }
        }

        private string m_Icon;
        public string Icon {
            set {
                m_Icon = value;
            }
            get {
                if (!mIsInit) Init();
                return m_Icon;
            }
        }

        private int m_Order;
        public int Order {
            set {
                m_Order = value;
            }
            get {
                if (!mIsInit) Init();
                return m_Order;
            }
        }

        /// <summary>
        /// Holds the unparsed row between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region IDataUnit interface

        /// <summary>
        /// Eager mode parses every column now; delay mode defers all but ID.
        /// </summary>
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Reads the digits before the first tab: for "7\tsword\t..." ID is 7. A row
                // without a tab throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] vals = dataRow.Split('\t');

                this.ID = int.Parse(vals[0]);
                this.Desc = vals[1];
                this.Name = vals[2];
                // Appends three entries to the initially empty list.
                m_ItemIDList.Add(int.Parse(vals[3]));
                m_ItemIDList.Add(int.Parse(vals[4]));
                m_ItemIDList.Add(int.Parse(vals[5]));
                m_ItemExpList.Add(int.Parse(vals[6]));
                m_ItemExpList.Add(int.Parse(vals[7]));
                m_ItemExpList.Add(int.Parse(vals[8]));
                this.FakeobjID = int.Parse(vals[9]);
                m_PassiveSkillIdList.Add(int.Parse(vals[10]));
                m_PassiveSkillIdList.Add(int.Parse(vals[11]));
                m_PassiveSkillIdList.Add(int.Parse(vals[12]));
                m_PassiveSkillIdList.Add(int.Parse(vals[13]));
                m_UnlockLevelList.Add(int.Parse(vals[14]));
                m_UnlockLevelList.Add(int.Parse(vals[15]));
                m_UnlockLevelList.Add(int.Parse(vals[16]));
                m_UnlockLevelList.Add(int.Parse(vals[17]));
                this.Icon = vals[18];
                this.Order = int.Parse(vals[19]);
                // Set only after every column parsed without throwing.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Reads ID without triggering Init.
        /// </summary>
        public int GetId() {
            return ID;
        }

        #endregion

        /// <summary>
        /// Runs once, on the first getter call after a delayed Load.
        /// </summary>
        private void Init() {
            string[] vals = dataRow.Split('\t');

            // Starts at column 1 because column 0 was parsed into ID during Load.
            this.Desc = vals[1];
            this.Name = vals[2];
            m_ItemIDList.Add(int.Parse(vals[3]));
            m_ItemIDList.Add(int.Parse(vals[4]));
            m_ItemIDList.Add(int.Parse(vals[5]));
            m_ItemExpList.Add(int.Parse(vals[6]));
            m_ItemExpList.Add(int.Parse(vals[7]));
            m_ItemExpList.Add(int.Parse(vals[8]));
            this.FakeobjID = int.Parse(vals[9]);
            m_PassiveSkillIdList.Add(int.Parse(vals[10]));
            m_PassiveSkillIdList.Add(int.Parse(vals[11]));
            m_PassiveSkillIdList.Add(int.Parse(vals[12]));
            m_PassiveSkillIdList.Add(int.Parse(vals[13]));
            m_UnlockLevelList.Add(int.Parse(vals[14]));
            m_UnlockLevelList.Add(int.Parse(vals[15]));
            m_UnlockLevelList.Add(int.Parse(vals[16]));
            m_UnlockLevelList.Add(int.Parse(vals[17]));
            this.Icon = vals[18];
            this.Order = int.Parse(vals[19]);
            mIsInit = true;
            // Releases the raw row; mIsInit prevents another parse.
            dataRow = string.Empty;
        }
    }
}
