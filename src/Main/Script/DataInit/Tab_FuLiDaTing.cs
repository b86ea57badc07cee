/*
 * Holds one row of a tab-separated data table with at least 38 columns and exposes each cell as a
 * typed property. Load runs in one of two modes chosen by DataProvider.IsDelayLoad. In eager mode
 * it splits and parses every column at once. In delay mode it keeps the raw row, parses only the
 * leading Id, and leaves the rest to Init, which the first property read triggers. The mIsInit
 * flag is the state both paths share: once it is true, getters return the cached fields and the
 * row is never parsed again.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark {
    public class Tab_FuLiDaTing : IDataUnit {
        /// <summary>
        /// A plain auto-property with no mIsInit check, so it is readable right after a delayed
        /// Load without forcing the full parse.
        /// </summary>
        public int Id { set; get; }

        private string m_Name;
        /// <summary>
        /// Every getter below follows the same pattern: the first read of any of them parses the
        /// whole stored row through Init, not just this one column. Setters never call Init, so
        /// Load and Init can assign through them without recursion.
        /// </summary>
        public string Name {
            set {
                m_Name = value;
            }
            get {
                if (!mIsInit) Init();
                return m_Name;
            }
        }

        private bool m_IsAcitve;
        /// <summary>
        /// True only when the cell equals "true" in any letter case ("True", "TRUE"); any other
        /// text, including "1" or an empty cell, gives false.
        /// </summary>
        public bool IsAcitve {
            set {
                m_IsAcitve = value;
            }
            get {
                if (!mIsInit) Init();
                return m_IsAcitve;
            }
        }

        private int m_ActivityId;
        public int ActivityId {
            set {
                m_ActivityId = value;
            }
            get {
                if (!mIsInit) Init();
                return m_ActivityId;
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

        private int m_ExpIndex;
        public int ExpIndex {
            set {
                m_ExpIndex = value;
            }
            get {
                if (!mIsInit) Init();
                return m_ExpIndex;
            }
        }

        private bool m_CanUseAddExpRate;
        public bool CanUseAddExpRate {
            set {
                m_CanUseAddExpRate = value;
            }
            get {
                if (!mIsInit) Init();
                return m_CanUseAddExpRate;
            }
        }

        private int m_MoneyType;
        public int MoneyType {
            set {
                m_MoneyType = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MoneyType;
            }
        }

        private int m_MoneyCost;
        public int MoneyCost {
            set {
                m_MoneyCost = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MoneyCost;
            }
        }

        /// <summary>
        /// Parsed with the invariant culture, so "1.5" means one and a half whatever the device
        /// locale is.
        /// </summary>
        private float m_YBAddExpRate;
        public float YBAddExpRate {
            set {
                m_YBAddExpRate = value;
            }
            get {
                if (!mIsInit) Init();
                return m_YBAddExpRate;
            }
        }

        /// <summary>
        /// Filled from columns 11, 13 and 15, while YBItemCountList takes the interleaved columns
        /// 12, 14 and 16, so index i of one list pairs with index i of the other. Each list ends up
        /// with exactly three entries.
        /// </summary>
        private List<int> m_YBItemIdList = new List<int>();
        public List<int> YBItemIdList {
            set {
                m_YBItemIdList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_YBItemIdList;
            }
        }

        private List<int> m_YBItemCountList = new List<int>();
        public List<int> YBItemCountList {
            set {
                m_YBItemCountList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_YBItemCountList;
            }
        }

        private int m_YBMoneyType;
        public int YBMoneyType {
            set {
                m_YBMoneyType = value;
            }
            get {
                if (!mIsInit) Init();
                return m_YBMoneyType;
            }
        }

        /// <summary>
        /// A long, so the cost cell may hold values beyond the int range, such as 3000000000.
        /// </summary>
        private long m_YBMoneyCost;
        public long YBMoneyCost {
            set {
                m_YBMoneyCost = value;
            }
            get {
                if (!mIsInit) Init();
                return m_YBMoneyCost;
            }
        }

        private int m_YBMoneyShow;
        public int YBMoneyShow {
            set {
                m_YBMoneyShow = value;
            }
            get {
                if (!mIsInit) Init();
                return m_YBMoneyShow;
            }
        }

        /// <summary>
        /// Built the same way as the YB pair: ids from columns 20, 22 and 24 and counts from 21, 23
        /// and 25, three entries each, matched by index.
        /// </summary>
        private List<int> m_NormalItemIdList = new List<int>();
        public List<int> NormalItemIdList {
            set {
                m_NormalItemIdList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_NormalItemIdList;
            }
        }

        private List<int> m_NormalItemCountList = new List<int>();
        public List<int> NormalItemCountList {
            set {
                m_NormalItemCountList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_NormalItemCountList;
            }
        }

        private int m_NormalMoneyType;
        public int NormalMoneyType {
            set {
                m_NormalMoneyType = value;
            }
            get {
                if (!mIsInit) Init();
                return m_NormalMoneyType;
            }
        }

        private long m_NormalMoneyCost;
        public long NormalMoneyCost {
            set {
                m_NormalMoneyCost = value;
            }
            get {
                if (!mIsInit) Init();
                return m_NormalMoneyCost;
            }
        }

        private int m_NormalMoneyShow;
        public int NormalMoneyShow {
            set {
                m_NormalMoneyShow = value;
            }
            get {
                if (!mIsInit) Init();
                return m_NormalMoneyShow;
            }
        }

        private int m_MdId;
        public int MdId {
            set {
                m_MdId = value;
            }
            get {
                if (!mIsInit) Init();
                return m_MdId;
            }
        }

        private int m_Count;
        public int Count {
            set {
                m_Count = value;
            }
            get {
                if (!mIsInit) Init();
                return m_Count;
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

        /// <summary>
        /// Types come from columns 32, 34 and 36 and points from 33, 35 and 37, so
        /// AchievementTypeList[i] goes with AchievementPointList[i].
        /// </summary>
        private List<int> m_AchievementTypeList = new List<int>();
        public List<int> AchievementTypeList {
            set {
                m_AchievementTypeList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_AchievementTypeList;
            }
        }

        private List<int> m_AchievementPointList = new List<int>();
        public List<int> AchievementPointList {
            set {
                m_AchievementPointList = value;
            }
            get {
                if (!mIsInit) Init();
                return m_AchievementPointList;
            }
        }

        /// <summary>
        /// The raw row kept in delay mode until Init consumes it. In eager mode it stays empty
        /// because Init never runs.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until one full parse has filled the fields. Both Load in eager mode and Init set
        /// it, so the parse happens at most once per Load.
        /// </summary>
        private bool mIsInit = false;

        #region IDataUnit interface

        public void Load(string dataRow) {
            // Delay mode stores the row and reads only the id, so many rows can be indexed
            // cheaply; the other fields keep their defaults until a getter runs Init.
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Takes the text before the first tab: for "1024\tAbc\t..." IndexOf gives 4,
                // Substring(0, 4) is "1024" and Id becomes 1024. A row with no tab makes IndexOf
                // return -1, and Substring then throws.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Eager mode reads every column by fixed position. A row with fewer than 38 cells
                // throws IndexOutOfRangeException, and an empty or non-numeric numeric cell makes
                // int.Parse throw FormatException.
                string[] vals = dataRow.Split('\t');

                this.Id = int.Parse(vals[0]);
                this.Name = vals[1];
                this.IsAcitve = vals[2].ToUpper().Equals("TRUE");
                this.ActivityId = int.Parse(vals[3]);
                this.UnlockType = int.Parse(vals[4]);
                this.UnlockParam = int.Parse(vals[5]);
                this.ExpIndex = int.Parse(vals[6]);
                this.CanUseAddExpRate = vals[7].ToUpper().Equals("TRUE");
                this.MoneyType = int.Parse(vals[8]);
                this.MoneyCost = int.Parse(vals[9]);
                this.YBAddExpRate = float.Parse(vals[10], CultureInfo.InvariantCulture);
                // The lists are appended to rather than replaced, relying on them starting empty
                // from their field initialisers.
                m_YBItemIdList.Add(int.Parse(vals[11]));
                m_YBItemCountList.Add(int.Parse(vals[12]));
                m_YBItemIdList.Add(int.Parse(vals[13]));
                m_YBItemCountList.Add(int.Parse(vals[14]));
                m_YBItemIdList.Add(int.Parse(vals[15]));
                m_YBItemCountList.Add(int.Parse(vals[16]));
                this.YBMoneyType = int.Parse(vals[17]);
                this.YBMoneyCost = long.Parse(vals[18]);
                this.YBMoneyShow = int.Parse(vals[19]);
                m_NormalItemIdList.Add(int.Parse(vals[20]));
                m_NormalItemCountList.Add(int.Parse(vals[21]));
                m_NormalItemIdList.Add(int.Parse(vals[22]));
                m_NormalItemCountList.Add(int.Parse(vals[23]));
                m_NormalItemIdList.Add(int.Parse(vals[24]));
                m_NormalItemCountList.Add(int.Parse(vals[25]));
                this.NormalMoneyType = int.Parse(vals[26]);
                this.NormalMoneyCost = long.Parse(vals[27]);
                this.NormalMoneyShow = int.Parse(vals[28]);
                this.MdId = int.Parse(vals[29]);
                this.Count = int.Parse(vals[30]);
                this.MFId = int.Parse(vals[31]);
                m_AchievementTypeList.Add(int.Parse(vals[32]));
                m_AchievementPointList.Add(int.Parse(vals[33]));
                m_AchievementTypeList.Add(int.Parse(vals[34]));
                m_AchievementPointList.Add(int.Parse(vals[35]));
                m_AchievementTypeList.Add(int.Parse(vals[36]));
                m_AchievementPointList.Add(int.Parse(vals[37]));
                // Set last, after every column parsed, so a parse that throws partway leaves the
                // flag false.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns Id directly; because Id skips the mIsInit check, this never triggers Init.
        /// </summary>
        public int GetId() {
            return Id;
        }

        #endregion

        /// <summary>
        /// Completes a delayed Load: it parses the same columns as the eager branch and then marks
        /// the row done.
        /// </summary>
        private void Init() {
            string[] vals = dataRow.Split('\t');

            // Starts at column 1 because Load already parsed column 0 into Id.
            this.Name = vals[1];
            this.IsAcitve = vals[2].ToUpper().Equals("TRUE");
            this.ActivityId = int.Parse(vals[3]);
            this.UnlockType = int.Parse(vals[4]);
            this.UnlockParam = int.Parse(vals[5]);
            this.ExpIndex = int.Parse(vals[6]);
            this.CanUseAddExpRate = vals[7].ToUpper().Equals("TRUE");
            this.MoneyType = int.Parse(vals[8]);
            this.MoneyCost = int.Parse(vals[9]);
            this.YBAddExpRate = float.Parse(vals[10], CultureInfo.InvariantCulture);
            // Appends to the lists. This is correct only because mIsInit is set below, so Init
            // runs once and each list ends with its three entries.
            m_YBItemIdList.Add(int.Parse(vals[11]));
            m_YBItemCountList.Add(int.Parse(vals[12]));
            m_YBItemIdList.Add(int.Parse(vals[13]));
            m_YBItemCountList.Add(int.Parse(vals[14]));
            m_YBItemIdList.Add(int.Parse(vals[15]));
            m_YBItemCountList.Add(int.Parse(vals[16]));
            this.YBMoneyType = int.Parse(vals[17]);
            this.YBMoneyCost = long.Parse(vals[18]);
            this.YBMoneyShow = int.Parse(vals[19]);
            m_NormalItemIdList.Add(int.Parse(vals[20]));
            m_NormalItemCountList.Add(int.Parse(vals[21]));
            m_NormalItemIdList.Add(int.Parse(vals[22]));
            m_NormalItemCountList.Add(int.Parse(vals[23]));
            m_NormalItemIdList.Add(int.Parse(vals[24]));
            m_NormalItemCountList.Add(int.Parse(vals[25]));
            this.NormalMoneyType = int.Parse(vals[26]);
            this.NormalMoneyCost = long.Parse(vals[27]);
            this.NormalMoneyShow = int.Parse(vals[28]);
            this.MdId = int.Parse(vals[29]);
            this.Count = int.Parse(vals[30]);
            this.MFId = int.Parse(vals[31]);
            m_AchievementTypeList.Add(int.Parse(vals[32]));
            m_AchievementPointList.Add(int.Parse(vals[33]));
            m_AchievementTypeList.Add(int.Parse(vals[34]));
            m_AchievementPointList.Add(int.Parse(vals[35]));
            m_AchievementTypeList.Add(int.Parse(vals[36]));
            m_AchievementPointList.Add(int.Parse(vals[37]));
            mIsInit = true;
            // Drops the stored row once parsed, since every later read is served from the fields
            // and the string is no longer needed.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Binds this row type to the generic DataInstance, with no members of its own.
    /// </summary>
    public class Tab_FuLiDaTingProvider : DataInstance<Tab_FuLiDaTing> { }
}
