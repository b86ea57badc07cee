/*
 * Holds one ten-column tab-separated reward row: an integer Id, an activation limit, and four
 * reward item id and count pairs kept in two parallel lists. Load parses the Id in both modes.
 * Unless DataProvider.IsDelayLoad is set, it parses everything at once. Otherwise the first getter
 * other than Id calls Init to parse columns 1 to 9.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;
    
    public class Tab_CardJiBanActivateReward : IDataUnit {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public Tab_CardJiBanActivateReward() {
            // Both lists start empty and receive one entry per pair, so each ends with four
            // entries after one parse.
            this.m_RewardItemIdList = new System.Collections.Generic.List<int>();
            this.m_RewardItemNumList = new System.Collections.Generic.List<int>();
        }
        
        private int m_Id;
        
        public int Id {
            get {
                return this.m_Id;
            }
            set {
                this.m_Id = value;
            }
        }
        
        private int m_ActivateLimitNum;
        
        public int ActivateLimitNum {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_ActivateLimitNum;
            }
            set {
                this.m_ActivateLimitNum = value;
            }
        }
        
        private System.Collections.Generic.List<int> m_RewardItemIdList;
        
        /// <summary>
        /// Entry k comes from column 2 + 2k and pairs with RewardItemNumList entry k from column 3
        /// + 2k; for k = 2 these are columns 6 and 7.
        /// </summary>
        public System.Collections.Generic.List<int> RewardItemIdList {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_RewardItemIdList;
            }
            // Init appends to whatever list is assigned here, so a list set before the first
            // getter in delayed mode gets four parsed entries on top of its own.
            set {
                this.m_RewardItemIdList = value;
            }
        }
        
        private System.Collections.Generic.List<int> m_RewardItemNumList;
        
        public System.Collections.Generic.List<int> RewardItemNumList {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_RewardItemNumList;
            }
            set {
                this.m_RewardItemNumList = value;
            }
        }
        
        /// <summary>
        /// Needs at least ten columns, each numeric; a second eager Load on the same instance
        /// appends four more pairs to each list.
        /// </summary>
        public void Load(string dataRow) {
            // Delayed mode parses only up to the first tab and keeps the rest for Init; a row
            // without a tab makes Substring throw.
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Split keeps blank cells, so the pair columns stay at fixed indexes.
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // ID
                this.m_Id = int.Parse(items[0]);
                // ActivateLimitNum
                this.m_ActivateLimitNum = int.Parse(items[1]);
                // RewardItemID
                this.m_RewardItemIdList.Add(int.Parse(items[2]));
                // RewardItemNum
                this.m_RewardItemNumList.Add(int.Parse(items[3]));
                // RewardItemID
                this.m_RewardItemIdList.Add(int.Parse(items[4]));
                // RewardItemNum
                this.m_RewardItemNumList.Add(int.Parse(items[5]));
                // RewardItemID
                this.m_RewardItemIdList.Add(int.Parse(items[6]));
                // RewardItemNum
                this.m_RewardItemNumList.Add(int.Parse(items[7]));
                // RewardItemID
                this.m_RewardItemIdList.Add(int.Parse(items[8]));
                // RewardItemNum
                this.m_RewardItemNumList.Add(int.Parse(items[9]));
                this.mIsInit = true;
            }
        }
        
        public int GetId() {
            return this.Id;
        }
        
        /// <summary>
        /// Repeats the eager column mapping for columns 1 to 9, leaving the Id that Load already
        /// set.
        /// </summary>
        private void Init() {
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // ActivateLimitNum
            this.m_ActivateLimitNum = int.Parse(items[1]);
            // RewardItemID
            this.m_RewardItemIdList.Add(int.Parse(items[2]));
            // RewardItemNum
            this.m_RewardItemNumList.Add(int.Parse(items[3]));
            // RewardItemID
            this.m_RewardItemIdList.Add(int.Parse(items[4]));
            // RewardItemNum
            this.m_RewardItemNumList.Add(int.Parse(items[5]));
            // RewardItemID
            this.m_RewardItemIdList.Add(int.Parse(items[6]));
            // RewardItemNum
            this.m_RewardItemNumList.Add(int.Parse(items[7]));
            // RewardItemID
            this.m_RewardItemIdList.Add(int.Parse(items[8]));
            // RewardItemNum
            this.m_RewardItemNumList.Add(int.Parse(items[9]));
            // Prevents Init from running again and appending the pairs twice.
            this.mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
