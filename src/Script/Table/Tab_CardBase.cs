/*
 * Holds one 51-column tab-separated card row: an integer ID, four text cells, five integers, and
 * 41 star map ids collected into a list. Load always parses the ID from column 0. When
 * DataProvider.IsDelayLoad is set, it keeps the raw text, and the first read of any other property
 * calls Init to parse columns 1 to 50. Otherwise Load parses every column and marks the row
 * initialised, so Init never runs. Load and Init use identical column indexes.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;
    
    public class Tab_CardBase : IDataUnit {
        /// <summary>
        /// Kept only in delayed mode, from Load until Init parses it, so a 51-column row stays in
        /// memory as text until a property other than ID is first read.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Every getter but ID calls Init while this is false, so the first property read in
        /// delayed mode parses all 50 remaining columns.
        /// </summary>
        private bool mIsInit = false;
        
        public Tab_CardBase() {
            // The only list field; created here so Load or Init can append to it, and never
            // cleared.
            this.m_StarmapID_List = new System.Collections.Generic.List<int>();
        }
        
        private int m_ID;
        
        /// <summary>
        /// Unguarded because both Load branches set the ID, which lets GetId work without parsing
        /// the row.
        /// </summary>
        public int ID {
            get {
                return this.m_ID;
            }
            set {
                this.m_ID = value;
            }
        }
        
        private string m_CardName;
        
        /// <summary>
        /// Text cells like this one are stored as the raw cell, with no trimming or conversion; a
        /// blank cell becomes an empty string.
        /// </summary>
        public string CardName {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CardName;
            }
            // Setters leave mIsInit unchanged, so in delayed mode a value assigned before the
            // first getter is overwritten when Init runs.
            set {
                this.m_CardName = value;
            }
        }
        
        private string m_Tips;
        
        public string Tips {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_Tips;
            }
            set {
                this.m_Tips = value;
            }
        }
        
        private int m_LogType;
        
        /// <summary>
        /// Integer cells use int.Parse, which throws FormatException for a blank or non-numeric
        /// cell, so every numeric column needs a value in the table.
        /// </summary>
        public int LogType {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_LogType;
            }
            set {
                this.m_LogType = value;
            }
        }
        
        private int m_Quality;
        
        public int Quality {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_Quality;
            }
            set {
                this.m_Quality = value;
            }
        }
        
        private string m_CardImage;
        
        public string CardImage {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CardImage;
            }
            set {
                this.m_CardImage = value;
            }
        }
        
        private string m_CardIcon;
        
        public string CardIcon {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CardIcon;
            }
            set {
                this.m_CardIcon = value;
            }
        }
        
        private int m_CompoundId;
        
        public int CompoundId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CompoundId;
            }
            set {
                this.m_CompoundId = value;
            }
        }
        
        private int m_DecomposeId;
        
        public int DecomposeId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_DecomposeId;
            }
            set {
                this.m_DecomposeId = value;
            }
        }
        
        private int m_GetWayStrId;
        
        public int GetWayStrId {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_GetWayStrId;
            }
            set {
                this.m_GetWayStrId = value;
            }
        }
        
        private System.Collections.Generic.List<int> m_StarmapID_List;
        
        /// <summary>
        /// Holds 41 entries from columns 10 to 50 in order: entry k comes from column 10 + k, so
        /// entry 0 is column 10 and entry 40 is column 50. The group labels count from 1, so
        /// StarmapID_11 is entry 10 in column 20, and the 41~50 group supplies only column 50.
        /// </summary>
        public System.Collections.Generic.List<int> StarmapID_List {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_StarmapID_List;
            }
            // Assigning a new list before the first getter in delayed mode makes Init append its
            // 41 ids to that list.
            set {
                this.m_StarmapID_List = value;
            }
        }
        
        /// <summary>
        /// Needs at least 51 columns. A shorter row throws IndexOutOfRangeException at the first
        /// missing index, and a blank or non-numeric numeric cell throws FormatException. A second
        /// eager Load on the same instance appends 41 more star map ids instead of replacing them.
        /// </summary>
        public void Load(string dataRow) {
            // Delayed mode reads only the text before the first tab; a row without a tab makes
            // IndexOf return -1 and Substring throw.
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // ID
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Splitting on tab keeps consecutive tabs as empty cells, so every fixed index
                // still lands on its column even when cells are blank.
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // ID
                this.m_ID = int.Parse(items[0]);
                // CardName
                this.m_CardName = items[1];
                // Tips
                this.m_Tips = items[2];
                // LogType
                this.m_LogType = int.Parse(items[3]);
                // Quality
                this.m_Quality = int.Parse(items[4]);
                // CardImage
                this.m_CardImage = items[5];
                // CardIcon
                this.m_CardIcon = items[6];
                // CompoundId
                this.m_CompoundId = int.Parse(items[7]);
                // DecomposeId
                this.m_DecomposeId = int.Parse(items[8]);
                // GetWayStrId
                this.m_GetWayStrId = int.Parse(items[9]);
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[10]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[11]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[12]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[13]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[14]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[15]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[16]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[17]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[18]));
                // StarmapID_1~10
                this.m_StarmapID_List.Add(int.Parse(items[19]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[20]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[21]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[22]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[23]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[24]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[25]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[26]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[27]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[28]));
                // StarmapID_11~20
                this.m_StarmapID_List.Add(int.Parse(items[29]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[30]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[31]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[32]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[33]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[34]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[35]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[36]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[37]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[38]));
                // StarmapID_21~30
                this.m_StarmapID_List.Add(int.Parse(items[39]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[40]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[41]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[42]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[43]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[44]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[45]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[46]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[47]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[48]));
                // StarmapID_31~40
                this.m_StarmapID_List.Add(int.Parse(items[49]));
                // StarmapID_41~50
                this.m_StarmapID_List.Add(int.Parse(items[50]));
                // Set only here in eager mode; getters then return fields without calling Init.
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
        /// Parses columns 1 to 50 with the same indexes as the eager branch of Load, skipping
        /// column 0 because the ID is already set. Adding or moving a column needs the same edit in
        /// both places, or delayed and eager loading will disagree.
        /// </summary>
        private void Init() {
            // The row is split again here because delayed mode keeps only the raw text.
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // CardName
            this.m_CardName = items[1];
            // Tips
            this.m_Tips = items[2];
            // LogType
            this.m_LogType = int.Parse(items[3]);
            // Quality
            this.m_Quality = int.Parse(items[4]);
            // CardImage
            this.m_CardImage = items[5];
            // CardIcon
            this.m_CardIcon = items[6];
            // CompoundId
            this.m_CompoundId = int.Parse(items[7]);
            // DecomposeId
            this.m_DecomposeId = int.Parse(items[8]);
            // GetWayStrId
            this.m_GetWayStrId = int.Parse(items[9]);
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[10]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[11]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[12]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[13]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[14]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[15]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[16]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[17]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[18]));
            // StarmapID_1~10
            this.m_StarmapID_List.Add(int.Parse(items[19]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[20]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[21]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[22]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[23]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[24]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[25]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[26]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[27]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[28]));
            // StarmapID_11~20
            this.m_StarmapID_List.Add(int.Parse(items[29]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[30]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[31]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[32]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[33]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[34]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[35]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[36]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[37]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[38]));
            // StarmapID_21~30
            this.m_StarmapID_List.Add(int.Parse(items[39]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[40]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[41]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[42]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[43]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[44]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[45]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[46]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[47]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[48]));
            // StarmapID_31~40
            this.m_StarmapID_List.Add(int.Parse(items[49]));
            // StarmapID_41~50
            this.m_StarmapID_List.Add(int.Parse(items[50]));
            // Setting the flag stops any later getter from re-running Init, which would append
            // another 41 ids.
            this.mIsInit = true;
            // Frees the row text once all fields hold typed values.
            dataRow = string.Empty;
        }
    }
}
