/*
 * Models one row of a tab-separated function table with at least 27 columns as typed properties.
 * Load either parses every column at once or, when DataProvider.IsDelayLoad is set, stores the raw
 * text and parses only the ID in column 0. In that case the first read of any other property calls
 * Init, which parses the stored row, sets mIsInit and clears the text. GetId reads ID without that
 * check, so the table can be indexed by ID before any row is fully parsed.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark {
    public class Tab_FunctionBase : IDataUnit {
        private int m_ID;
        /// <summary>
        /// ID is the one getter with no mIsInit check, so a delayed Load leaves it usable while
        /// every other field is still unparsed.
        /// </summary>
        public int ID {
            set {
                m_ID = value;
            }
            get {
                return m_ID;
            }
        }

        private string m_FunctionName;
        /// <summary>
        /// Like every getter after it, this runs Init on first access when the row was
        /// delay-loaded. Reading any single property therefore parses the whole row.
        /// </summary>
        public string FunctionName {
            set {
                m_FunctionName = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FunctionName;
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

        private int m_UnlockParam;
        public int UnlockParam {
            set {
                m_UnlockParam = value;
            }
            get {
                if (!mIsInit) Init();
                return m_UnlockParam;
            }
        }

        /// <summary>
        /// Receives five ids, one from each of columns 4 through 8, in column order; nothing
        /// filters out zero or repeated values.
        /// </summary>
        private List<int> m_SubFunctionList = new List<int>();
        public List<int> SubFunctionList {
            set {
                m_SubFunctionList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_SubFunctionList;
            }
        }

        private int m_LockedType;
        public int LockedType {
            set {
                m_LockedType = value;
            }
            get {
                if (!mIsInit) Init();
                return m_LockedType;
            }
        }

        private int m_LockedTipsID;
        public int LockedTipsID {
            set {
                m_LockedTipsID = value;
            }
            get {
                if (!mIsInit) Init();
                return m_LockedTipsID;
            }
        }

        /// <summary>
        /// Any cell equal to "true" in any casing yields true; every other value, blank included,
        /// yields false. The other boolean columns use the same rule.
        /// </summary>
        private bool m_IsShowTips;
        public bool IsShowTips {
            set {
                m_IsShowTips = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsShowTips;
            }
        }

        private bool m_IsShowUI;
        public bool IsShowUI {
            set {
                m_IsShowUI = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsShowUI;
            }
        }

        private int m_UIModelID;
        public int UIModelID {
            set {
                m_UIModelID = value;
            }
            get {
                if (!mIsInit) Init();
                return m_UIModelID;
            }
        }

        private int m_StrId;
        public int StrId {
            set {
                m_StrId = value;
            }
            get {
                if (!mIsInit) Init();
                return m_StrId;
            }
        }

        /// <summary>
        /// String cells are copied verbatim, so an empty cell becomes an empty string rather than
        /// null.
        /// </summary>
        private string m_SpriteName;
        public string SpriteName {
            set {
                m_SpriteName = value;
            }
            get {
                if (!mIsInit) Init();
                return m_SpriteName;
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

        private int m_FuncDescId;
        public int FuncDescId {
            set {
                m_FuncDescId = value;
            }
            get {
                if (!mIsInit) Init();
                return m_FuncDescId;
            }
        }

        private string m_UIName;
        public string UIName {
            set {
                m_UIName = value;
            }
            get {
                if (!mIsInit) Init();
                return m_UIName;
            }
        }

        private string m_MovePath;
        public string MovePath {
            set {
                m_MovePath = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MovePath;
            }
        }

        private bool m_IsSunFunc;
        public bool IsSunFunc {
            set {
                m_IsSunFunc = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsSunFunc;
            }
        }

        /// <summary>
        /// Uses the invariant culture, so "0.5" parses as a half even on devices whose locale uses
        /// a comma for decimals.
        /// </summary>
        private float m_DelayTime;
        public float DelayTime {
            set {
                m_DelayTime = value;
            }
            get {
                if (!mIsInit) Init();
                return m_DelayTime;
            }
        }

        private bool m_IsWorldEnabled;
        public bool IsWorldEnabled {
            set {
                m_IsWorldEnabled = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsWorldEnabled;
            }
        }

        private int m_MailId;
        public int MailId {
            set {
                m_MailId = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MailId;
            }
        }

        private bool m_IsShowNewIcon;
        public bool IsShowNewIcon {
            set {
                m_IsShowNewIcon = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsShowNewIcon;
            }
        }

        private int m_MFId;
        public int MFId {
            set {
                m_MFId = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MFId;
            }
        }

        private bool m_IsActivity;
        public bool IsActivity {
            set {
                m_IsActivity = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsActivity;
            }
        }

        /// <summary>
        /// Holds the unparsed row only between a delayed Load and the Init that consumes it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards against parsing twice. The eager branch sets it at the end of Load, and Init sets
        /// it after a delayed parse.
        /// </summary>
        private bool mIsInit = false;

        #region IDataUnit interface

        /// <summary>
        /// The branch depends on a global switch, so every row loaded while it is on is deferred.
        /// </summary>
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed: for "305\tBag\t..." ID becomes
                // 305. A row with no tab throws, because IndexOf returns -1 and Substring rejects
                // a negative length.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Columns are read by fixed index; a short row throws IndexOutOfRangeException and
                // a malformed number throws FormatException.
                string[] vals = dataRow.Split('\t');

                this.ID = int.Parse(vals[0]);
                this.FunctionName = vals[1];
                this.UnlockType = int.Parse(vals[2]);
                this.UnlockParam = int.Parse(vals[3]);
                // Appends to the field-initialised empty list, giving exactly five entries after
                // one load.
                m_SubFunctionList.Add(int.Parse(vals[4]));
                m_SubFunctionList.Add(int.Parse(vals[5]));
                m_SubFunctionList.Add(int.Parse(vals[6]));
                m_SubFunctionList.Add(int.Parse(vals[7]));
                m_SubFunctionList.Add(int.Parse(vals[8]));
                this.LockedType = int.Parse(vals[9]);
                this.LockedTipsID = int.Parse(vals[10]);
                this.IsShowTips = vals[11].ToUpper().Equals("TRUE");
                this.IsShowUI = vals[12].ToUpper().Equals("TRUE");
                this.UIModelID = int.Parse(vals[13]);
                this.StrId = int.Parse(vals[14]);
                this.SpriteName = vals[15];
                this.FuncIcon = vals[16];
                this.FuncDescId = int.Parse(vals[17]);
                this.UIName = vals[18];
                this.MovePath = vals[19];
                this.IsSunFunc = vals[20].ToUpper().Equals("TRUE");
                // Invariant-culture parse, matching the one in Init, so both load modes read the
                // same value.
                this.DelayTime = float.Parse(vals[21], CultureInfo.InvariantCulture);
                this.IsWorldEnabled = vals[22].ToUpper().Equals("TRUE");
                this.MailId = int.Parse(vals[23]);
                this.IsShowNewIcon = vals[24].ToUpper().Equals("TRUE");
                this.MFId = int.Parse(vals[25]);
                this.IsActivity = vals[26].ToUpper().Equals("TRUE");
                // Marks the row complete so later getter calls skip Init.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID without going through Init, so indexing by id stays cheap in delay mode.
        /// </summary>
        public int GetId() {
            return ID;
        }

        #endregion

        /// <summary>
        /// The delayed half of Load: it repeats the eager parse for columns 1 onward against the
        /// stored row.
        /// </summary>
        private void Init() {
            string[] vals = dataRow.Split('\t');

            // Column 0 is skipped here because Load already set ID from it.
            this.FunctionName = vals[1];
            this.UnlockType = int.Parse(vals[2]);
            this.UnlockParam = int.Parse(vals[3]);
            // Appending is safe because this runs only while mIsInit is false, so the list still
            // holds no entries.
            m_SubFunctionList.Add(int.Parse(vals[4]));
            m_SubFunctionList.Add(int.Parse(vals[5]));
            m_SubFunctionList.Add(int.Parse(vals[6]));
            m_SubFunctionList.Add(int.Parse(vals[7]));
            m_SubFunctionList.Add(int.Parse(vals[8]));
            this.LockedType = int.Parse(vals[9]);
            this.LockedTipsID = int.Parse(vals[10]);
            this.IsShowTips = vals[11].ToUpper().Equals("TRUE");
            this.IsShowUI = vals[12].ToUpper().Equals("TRUE");
            this.UIModelID = int.Parse(vals[13]);
            this.StrId = int.Parse(vals[14]);
            this.SpriteName = vals[15];
            this.FuncIcon = vals[16];
            this.FuncDescId = int.Parse(vals[17]);
            this.UIName = vals[18];
            this.MovePath = vals[19];
            this.IsSunFunc = vals[20].ToUpper().Equals("TRUE");
            this.DelayTime = float.Parse(vals[21], CultureInfo.InvariantCulture);
            this.IsWorldEnabled = vals[22].ToUpper().Equals("TRUE");
            this.MailId = int.Parse(vals[23]);
            this.IsShowNewIcon = vals[24].ToUpper().Equals("TRUE");
            this.MFId = int.Parse(vals[25]);
            this.IsActivity = vals[26].ToUpper().Equals("TRUE");
            mIsInit = true;
            // Frees the raw text; with mIsInit now true it is never read again.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Binds this row type to the generic DataInstance, with no members of its own.
    /// </summary>
    public class Tab_FunctionBaseProvider : DataInstance<Tab_FunctionBase> { }
}
