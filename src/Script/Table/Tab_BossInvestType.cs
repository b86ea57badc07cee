/*
 * Holds one four-column tab-separated row: an ID and three integers. Load parses the ID in both
 * modes. Unless DataProvider.IsDelayLoad is set, it parses the other columns too. Otherwise the
 * first getter other than ID calls Init to parse columns 1 to 3 from the kept text.
 */
namespace Shark
{
    using System;
    
    public class Tab_BossInvestType : IDataUnit {
        private string dataRow = string.Empty;
        /// <summary>
        /// Checked by the three lazy getters; ID skips it because Load always parses the ID.
        /// </summary>
        private bool mIsInit = false;
        
        public Tab_BossInvestType() {
        }
        
        private int m_ID;
        
        public int ID {
            get {
                return this.m_ID;
            }
            set {
                this.m_ID = value;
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
            // Setters leave mIsInit unchanged, so in delayed mode a value set before the first
            // getter is overwritten when Init runs.
            set {
                this.m_MoneyNum = value;
            }
        }
        
        private int m_MoneyConsum;
        
        public int MoneyConsum {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_MoneyConsum;
            }
            set {
                this.m_MoneyConsum = value;
            }
        }
        
        private int m_Type;
        
        public int Type {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_Type;
            }
            set {
                this.m_Type = value;
            }
        }
        
        /// <summary>
        /// In delayed mode a row without a tab makes Substring throw; in eager mode a row with
        /// fewer than four columns throws at index 3, and a blank numeric cell makes int.Parse
        /// throw.
        /// </summary>
        public void Load(string dataRow) {
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // ID
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // ID
                this.m_ID = int.Parse(items[0]);
                // MoneyNum
                this.m_MoneyNum = int.Parse(items[1]);
                // MoneyConsum
                this.m_MoneyConsum = int.Parse(items[2]);
                // Type
                this.m_Type = int.Parse(items[3]);
                this.mIsInit = true;
            }
        }
        
        public int GetId() {
            return this.ID;
        }
        
        /// <summary>
        /// Mirrors the eager branch for columns 1 to 3, so both must change together.
        /// </summary>
        private void Init() {
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // MoneyNum
            this.m_MoneyNum = int.Parse(items[1]);
            // MoneyConsum
            this.m_MoneyConsum = int.Parse(items[2]);
            // Type
            this.m_Type = int.Parse(items[3]);
            this.mIsInit = true;
            // Drops the row text after parsing; mIsInit stops Init from running on it again.
            dataRow = string.Empty;
        }
    }
}
