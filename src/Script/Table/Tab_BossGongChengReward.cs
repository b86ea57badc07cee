/*
 * Holds one tab-separated reward row with ten item id and count pairs and four drop box ids,
 * parsed eagerly or on first use. Load always parses the ID from column 0. In delayed mode
 * (DataProvider.IsDelayLoad) it keeps the text, and the first getter other than ID calls Init to
 * parse columns 1 to 24. In eager mode Load parses all 25 columns and marks the row initialised.
 * ItemIdList and ItemCountList are filled together and stay parallel.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;
    
    public class Tab_BossGongChengReward : IDataUnit {
        /// <summary>
        /// Row text pending lazy parsing; cleared by Init once the columns are parsed.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards every getter except ID; false means columns 1 to 24 are still unparsed.
        /// </summary>
        private bool mIsInit = false;
        
        public Tab_BossGongChengReward() {
            // Both lists start empty and are only appended to by Load or Init, one entry per pair.
            this.m_ItemIdList = new System.Collections.Generic.List<int>();
            this.m_ItemCountList = new System.Collections.Generic.List<int>();
        }
        
        private int m_ID;
        
        /// <summary>
        /// Read without Init because Load sets it in both modes, so reading it never parses the
        /// rest of the row.
        /// </summary>
        public int ID {
            get {
                return this.m_ID;
            }
            set {
                this.m_ID = value;
            }
        }
        
        private System.Collections.Generic.List<int> m_ItemIdList;
        
        /// <summary>
        /// Entry k comes from column 1 + 2k and matches ItemCountList entry k from column 2 + 2k;
        /// for k = 3 these are columns 7 and 8. Each list holds ten entries after one parse.
        /// </summary>
        public System.Collections.Generic.List<int> ItemIdList {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_ItemIdList;
            }
            // Init appends to whatever list is assigned here, so a list set before the first
            // getter in delayed mode gets ten parsed entries on top of its own.
            set {
                this.m_ItemIdList = value;
            }
        }
        
        private System.Collections.Generic.List<int> m_ItemCountList;
        
        public System.Collections.Generic.List<int> ItemCountList {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_ItemCountList;
            }
            set {
                this.m_ItemCountList = value;
            }
        }
        
        private int m_DelHpDropBoxId;
        
        /// <summary>
        /// The four drop box ids sit in columns 21 to 24, after the twenty pair columns.
        /// </summary>
        public int DelHpDropBoxId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_DelHpDropBoxId;
            }
            // Setters leave mIsInit unchanged, so in delayed mode a value set before the first
            // getter call is overwritten when Init parses the row.
            set {
                this.m_DelHpDropBoxId = value;
            }
        }
        
        private int m_BigBossDieDropBoxId;
        
        public int BigBossDieDropBoxId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_BigBossDieDropBoxId;
            }
            set {
                this.m_BigBossDieDropBoxId = value;
            }
        }
        
        private int m_NormalBossDieDropBoxId;
        
        public int NormalBossDieDropBoxId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_NormalBossDieDropBoxId;
            }
            set {
                this.m_NormalBossDieDropBoxId = value;
            }
        }
        
        private int m_SmallBossDieDropBoxId;
        
        public int SmallBossDieDropBoxId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_SmallBossDieDropBoxId;
            }
            set {
                this.m_SmallBossDieDropBoxId = value;
            }
        }
        
        /// <summary>
        /// A row with fewer than 25 columns throws IndexOutOfRangeException, and a blank or
        /// non-numeric cell makes int.Parse throw. A second eager Load on the same instance appends
        /// ten more pairs to each list.
        /// </summary>
        public void Load(string dataRow) {
            // Delayed mode parses only the text before the first tab; a row without a tab makes
            // Substring throw.
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // ID
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Split keeps empty cells, so column indexes stay fixed even when a cell is blank.
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // ID
                this.m_ID = int.Parse(items[0]);
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[1]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[2]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[3]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[4]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[5]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[6]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[7]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[8]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[9]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[10]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[11]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[12]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[13]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[14]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[15]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[16]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[17]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[18]));
                // ItemId
                this.m_ItemIdList.Add(int.Parse(items[19]));
                // ItemCount
                this.m_ItemCountList.Add(int.Parse(items[20]));
                // DelHpDropBoxId
                this.m_DelHpDropBoxId = int.Parse(items[21]);
                // BigBossDieDropBoxId
                this.m_BigBossDieDropBoxId = int.Parse(items[22]);
                // NormalBossDieDropBoxId
                this.m_NormalBossDieDropBoxId = int.Parse(items[23]);
                // SmallBossDieDropBoxId
                this.m_SmallBossDieDropBoxId = int.Parse(items[24]);
                // Marks the row complete so getters skip Init.
                this.mIsInit = true;
            }
        }
        
        /// <summary>
        /// Returns the ID from Load without triggering Init.
        /// </summary>
        public int GetId() {
            return this.ID;
        }
        
        /// <summary>
        /// Repeats the eager parse for columns 1 to 24 in the same order; a change to the column
        /// layout must be made here and in Load together.
        /// </summary>
        private void Init() {
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[1]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[2]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[3]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[4]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[5]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[6]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[7]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[8]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[9]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[10]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[11]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[12]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[13]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[14]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[15]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[16]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[17]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[18]));
            // ItemId
            this.m_ItemIdList.Add(int.Parse(items[19]));
            // ItemCount
            this.m_ItemCountList.Add(int.Parse(items[20]));
            // DelHpDropBoxId
            this.m_DelHpDropBoxId = int.Parse(items[21]);
            // BigBossDieDropBoxId
            this.m_BigBossDieDropBoxId = int.Parse(items[22]);
            // NormalBossDieDropBoxId
            this.m_NormalBossDieDropBoxId = int.Parse(items[23]);
            // SmallBossDieDropBoxId
            this.m_SmallBossDieDropBoxId = int.Parse(items[24]);
            // Prevents a second Init, which would append another ten pairs to each list.
            this.mIsInit = true;
            // Releases the row text once it has been parsed.
            dataRow = string.Empty;
        }
    }
}
