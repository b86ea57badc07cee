/*
 * Holds one tab-separated row of seven columns: an integer ID, a text Name and five integer
 * values. Load always parses the ID. Outside DataProvider.IsDelayLoad mode it also parses every
 * other column. In delayed mode the text is kept, and the first getter other than ID calls Init to
 * parse columns 1 to 6.
 */
namespace Shark
{
    using System;
    
    public class Tab_BossInvest : IDataUnit {
        /// <summary>
        /// Row text awaiting Init in delayed mode; cleared after parsing.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until columns 1 to 6 are parsed; checked by every getter except ID.
        /// </summary>
        private bool mIsInit = false;
        
        public Tab_BossInvest() {
        }
        
        private int m_ID;
        
        /// <summary>
        /// Set by Load in both modes, so no Init check is needed.
        /// </summary>
        public int ID {
            get {
                return this.m_ID;
            }
            set {
                this.m_ID = value;
            }
        }
        
        private string m_Name;
        
        /// <summary>
        /// Returned exactly as the cell text, untrimmed; a blank cell gives an empty string once
        /// parsed.
        /// </summary>
        public string Name {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_Name;
            }
            // Setters leave mIsInit unchanged, so in delayed mode a value set before the first
            // getter is overwritten when Init runs.
            set {
                this.m_Name = value;
            }
        }
        
        private int m_MoneyType;
        
        public int MoneyType {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_MoneyType;
            }
            set {
                this.m_MoneyType = value;
            }
        }
        
        private int m_MoneyNum;
        
        public int MoneyNum {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_MoneyNum;
            }
            set {
                this.m_MoneyNum = value;
            }
        }
        
        private int m_StrId;
        
        public int StrId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_StrId;
            }
            set {
                this.m_StrId = value;
            }
        }
        
        private int m_AchievementBaseId;
        
        public int AchievementBaseId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_AchievementBaseId;
            }
            set {
                this.m_AchievementBaseId = value;
            }
        }
        
        private int m_ExtraReward;
        
        public int ExtraReward {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_ExtraReward;
            }
            set {
                this.m_ExtraReward = value;
            }
        }
        
        /// <summary>
        /// Needs at least seven columns. int.Parse throws on a blank or non-numeric integer cell,
        /// and in delayed mode a row without a tab throws when Substring gets length -1.
        /// </summary>
        public void Load(string dataRow) {
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // ID
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Split keeps blank cells, so indexes 1 to 6 always refer to the same columns.
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // ID
                this.m_ID = int.Parse(items[0]);
                // Name
                this.m_Name = items[1];
                // MoneyType
                this.m_MoneyType = int.Parse(items[2]);
                // MoneyNum
                this.m_MoneyNum = int.Parse(items[3]);
                // StrId
                this.m_StrId = int.Parse(items[4]);
                // AchievementBaseId
                this.m_AchievementBaseId = int.Parse(items[5]);
                // ExtraReward
                this.m_ExtraReward = int.Parse(items[6]);
                this.mIsInit = true;
            }
        }
        
        public int GetId() {
            return this.ID;
        }
        
        /// <summary>
        /// Parses the same columns as the eager branch of Load, skipping the ID already set; the
        /// two must change together.
        /// </summary>
        private void Init() {
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // Name
            this.m_Name = items[1];
            // MoneyType
            this.m_MoneyType = int.Parse(items[2]);
            // MoneyNum
            this.m_MoneyNum = int.Parse(items[3]);
            // StrId
            this.m_StrId = int.Parse(items[4]);
            // AchievementBaseId
            this.m_AchievementBaseId = int.Parse(items[5]);
            // ExtraReward
            this.m_ExtraReward = int.Parse(items[6]);
            // Set before returning so later getters read fields directly and Init never runs
            // twice.
            this.mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
