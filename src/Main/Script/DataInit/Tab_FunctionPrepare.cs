/*
 * Represents one row of a tab-separated table with at least 31 columns as typed properties. Load
 * decides, from DataProvider.IsDelayLoad, whether to parse everything now or keep the raw text and
 * parse only the ID. Any getter other than ID then calls Init on first use to finish the parse,
 * set mIsInit and free the stored row.
 */
using System.Collections.Generic;

namespace Shark {
    public class Tab_FunctionPrepare : IDataUnit {
        private int m_ID;
        /// <summary>
        /// Read without the mIsInit check, so it is valid immediately after either load mode.
        /// </summary>
        public int ID {
            set {
                m_ID = value;
            }
            get {
                return m_ID;
            }
        }

        private int m_FuncClass;
        /// <summary>
        /// First access runs Init in delay mode; reading this one value parses all columns.
        /// </summary>
        public int FuncClass {
            set {
                m_FuncClass = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FuncClass;
            }
        }

        private int m_MissionID;
        public int MissionID {
            set {
                m_MissionID = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MissionID;
            }
        }

        private int m_UnlockType;
        public int UnlockType {
            set {
                m_UnlockType = value;
            }
            get {
                if (!mIsInit) Init();
                return m_UnlockType;
            }
        }

        private string m_FuncIcon;
        public string FuncIcon {
            set {
                m_FuncIcon = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FuncIcon;
            }
        }

        private string m_FuncName;
        public string FuncName {
            set {
                m_FuncName = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FuncName;
            }
        }

        private string m_FunctionName;
        public string FunctionName {
            set {
                m_FunctionName = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FunctionName;
            }
        }

        private string m_FuncSpeaker;
        public string FuncSpeaker {
            set {
                m_FuncSpeaker = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FuncSpeaker;
            }
        }

        /// <summary>
        /// Gets eight ids from columns 8 through 15, kept in column order.
        /// </summary>
        private List<int> m_FakeObjIDList = new List<int>();
        public List<int> FakeObjIDList {
            set {
                m_FakeObjIDList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FakeObjIDList;
            }
        }

        /// <summary>
        /// Gets four ids from columns 16 through 19.
        /// </summary>
        private List<int> m_FuncIntroduceList = new List<int>();
        public List<int> FuncIntroduceList {
            set {
                m_FuncIntroduceList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FuncIntroduceList;
            }
        }

        private int m_PassIndex;
        public int PassIndex {
            set {
                m_PassIndex = value;
            }
            get {
                if (!mIsInit) Init();
                return m_PassIndex;
            }
        }

        private int m_SortID;
        public int SortID {
            set {
                m_SortID = value;
            }
            get {
                if (!mIsInit) Init();
                return m_SortID;
            }
        }

        /// <summary>
        /// Columns 22 through 25 are stored as raw strings with no parsing, so blank cells become
        /// empty entries instead of failing. DescThreeFuncList does the same with columns 26
        /// through 29.
        /// </summary>
        private List<string> m_DescTwoFuncList = new List<string>();
        public List<string> DescTwoFuncList {
            set {
                m_DescTwoFuncList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_DescTwoFuncList;
            }
        }

        private List<string> m_DescThreeFuncList = new List<string>();
        public List<string> DescThreeFuncList {
            set {
                m_DescThreeFuncList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_DescThreeFuncList;
            }
        }

        private string m_ChapterName;
        public string ChapterName {
            set {
                m_ChapterName = value;
            }
            get {
                if (!mIsInit) Init();
                return m_ChapterName;
            }
        }

        /// <summary>
        /// Kept only while a delayed row waits for Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Once true, getters return cached fields and Init never runs again.
        /// </summary>
        private bool mIsInit = false;

        #region IDataUnit interface

        /// <summary>
        /// IsDelayLoad is a global switch, so it decides the mode for every row loaded while it
        /// holds its current value.
        /// </summary>
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Parses the id from the text before the first tab: for "12\tx\t..." ID is 12. A
                // row with no tab makes Substring throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] vals = dataRow.Split('\t');

                this.ID = int.Parse(vals[0]);
                this.FuncClass = int.Parse(vals[1]);
                this.MissionID = int.Parse(vals[2]);
                this.UnlockType = int.Parse(vals[3]);
                this.FuncIcon = vals[4];
                this.FuncName = vals[5];
                this.FunctionName = vals[6];
                this.FuncSpeaker = vals[7];
                // The list grows by appending, and the field initialiser guarantees it starts
                // empty, so one load leaves exactly eight ids.
                m_FakeObjIDList.Add(int.Parse(vals[8]));
                m_FakeObjIDList.Add(int.Parse(vals[9]));
                m_FakeObjIDList.Add(int.Parse(vals[10]));
                m_FakeObjIDList.Add(int.Parse(vals[11]));
                m_FakeObjIDList.Add(int.Parse(vals[12]));
                m_FakeObjIDList.Add(int.Parse(vals[13]));
                m_FakeObjIDList.Add(int.Parse(vals[14]));
                m_FakeObjIDList.Add(int.Parse(vals[15]));
                m_FuncIntroduceList.Add(int.Parse(vals[16]));
                m_FuncIntroduceList.Add(int.Parse(vals[17]));
                m_FuncIntroduceList.Add(int.Parse(vals[18]));
                m_FuncIntroduceList.Add(int.Parse(vals[19]));
                this.PassIndex = int.Parse(vals[20]);
                this.SortID = int.Parse(vals[21]);
                // No parse, so these cells may hold any text.
                m_DescTwoFuncList.Add(vals[22]);
                m_DescTwoFuncList.Add(vals[23]);
                m_DescTwoFuncList.Add(vals[24]);
                m_DescTwoFuncList.Add(vals[25]);
                m_DescThreeFuncList.Add(vals[26]);
                m_DescThreeFuncList.Add(vals[27]);
                m_DescThreeFuncList.Add(vals[28]);
                m_DescThreeFuncList.Add(vals[29]);
                this.ChapterName = vals[30];
                // Set only after all 31 columns succeed.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Uses ID directly, so no parse is forced.
        /// </summary>
        public int GetId() {
            return ID;
        }

        #endregion

        /// <summary>
        /// Parses the row stored by a delayed Load. It fails the same ways as the eager branch when
        /// the row is short or a number is malformed.
        /// </summary>
        private void Init() {
            string[] vals = dataRow.Split('\t');

            // Begins at column 1; column 0 was consumed for ID in Load.
            this.FuncClass = int.Parse(vals[1]);
            this.MissionID = int.Parse(vals[2]);
            this.UnlockType = int.Parse(vals[3]);
            this.FuncIcon = vals[4];
            this.FuncName = vals[5];
            this.FunctionName = vals[6];
            this.FuncSpeaker = vals[7];
            // Safe to append: Init runs only while mIsInit is false, so the list is still empty.
            m_FakeObjIDList.Add(int.Parse(vals[8]));
            m_FakeObjIDList.Add(int.Parse(vals[9]));
            m_FakeObjIDList.Add(int.Parse(vals[10]));
            m_FakeObjIDList.Add(int.Parse(vals[11]));
            m_FakeObjIDList.Add(int.Parse(vals[12]));
            m_FakeObjIDList.Add(int.Parse(vals[13]));
            m_FakeObjIDList.Add(int.Parse(vals[14]));
            m_FakeObjIDList.Add(int.Parse(vals[15]));
            m_FuncIntroduceList.Add(int.Parse(vals[16]));
            m_FuncIntroduceList.Add(int.Parse(vals[17]));
            m_FuncIntroduceList.Add(int.Parse(vals[18]));
            m_FuncIntroduceList.Add(int.Parse(vals[19]));
            this.PassIndex = int.Parse(vals[20]);
            this.SortID = int.Parse(vals[21]);
            // Kept as raw strings, as in the eager branch.
            m_DescTwoFuncList.Add(vals[22]);
            m_DescTwoFuncList.Add(vals[23]);
            m_DescTwoFuncList.Add(vals[24]);
            m_DescTwoFuncList.Add(vals[25]);
            m_DescThreeFuncList.Add(vals[26]);
            m_DescThreeFuncList.Add(vals[27]);
            m_DescThreeFuncList.Add(vals[28]);
            m_DescThreeFuncList.Add(vals[29]);
            this.ChapterName = vals[30];
            mIsInit = true;
            // The raw text is no longer needed once all fields are filled.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Binds this row type to the generic DataInstance, with no members of its own.
    /// </summary>
    public class Tab_FunctionPrepareProvider : DataInstance<Tab_FunctionPrepare> { }
}
