/*
 * Holds one row of a tab-separated table as typed fields, parsed either at once or on first use.
 * Load receives the row text. When DataProvider.IsDelayLoad is set, it keeps the text and parses
 * only the leading ID, and the first read of any other property calls Init to parse the remaining
 * columns. Otherwise Load parses all 18 columns itself and marks the row initialised, so getters
 * never call Init. ID is read without triggering Init, and GetId exposes it through IDataUnit.
 */
namespace Shark
{
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    
    public class Tab_BloodPossessedModel : IDataUnit {
        /// <summary>
        /// Raw row text, kept only in delayed mode between Load and Init; Init empties it once the
        /// columns are parsed.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once columns 1 to 17 are parsed; every getter except ID checks it and calls Init
        /// while it is false.
        /// </summary>
        private bool mIsInit = false;
        
        public Tab_BloodPossessedModel() {
            // Created here so both Load and Init can append to it; it is never cleared, so its
            // entries come only from those appends.
            this.m_SkillIDList = new System.Collections.Generic.List<int>();
        }
        
        private int m_ID;
        
        /// <summary>
        /// Not guarded by mIsInit because Load parses the ID in both modes, so reading it never
        /// forces the rest of the row to be parsed.
        /// </summary>
        public int ID {
            get {
                return this.m_ID;
            }
            set {
                this.m_ID = value;
            }
        }
        
        private int m_CharModelID;
        
        /// <summary>
        /// Like every lazy getter below, the first read in delayed mode parses the whole row, not
        /// only this column.
        /// </summary>
        public int CharModelID {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CharModelID;
            }
            // Setters leave mIsInit unchanged, so in delayed mode a value set before the first
            // getter call is overwritten when Init runs.
            set {
                this.m_CharModelID = value;
            }
        }
        
        private int m_EffectID;
        
        public int EffectID {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_EffectID;
            }
            set {
                this.m_EffectID = value;
            }
        }
        
        private System.Collections.Generic.List<int> m_SkillIDList;
        
        /// <summary>
        /// Holds the six skill columns 3 to 8 in order, so entry 0 comes from column 3 and entry 5
        /// from column 8.
        /// </summary>
        public System.Collections.Generic.List<int> SkillIDList {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_SkillIDList;
            }
            // Init appends to whatever list is assigned here, so a list set before the first
            // getter in delayed mode receives the six parsed IDs on top of its own entries.
            set {
                this.m_SkillIDList = value;
            }
        }
        
        private int m_AnimID;
        
        public int AnimID {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_AnimID;
            }
            set {
                this.m_AnimID = value;
            }
        }
        
        private int m_EndEffectID;
        
        public int EndEffectID {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_EndEffectID;
            }
            set {
                this.m_EndEffectID = value;
            }
        }
        
        private float m_CameraOffsetX;
        
        /// <summary>
        /// Camera values are parsed with the invariant culture, so a cell such as 1.5 reads as 1.5
        /// whatever the device locale.
        /// </summary>
        public float CameraOffsetX {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraOffsetX;
            }
            set {
                this.m_CameraOffsetX = value;
            }
        }
        
        private float m_CameraOffsetY;
        
        public float CameraOffsetY {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraOffsetY;
            }
            set {
                this.m_CameraOffsetY = value;
            }
        }
        
        private float m_CameraOffsetZ;
        
        public float CameraOffsetZ {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraOffsetZ;
            }
            set {
                this.m_CameraOffsetZ = value;
            }
        }
        
        private float m_CameraRotateX;
        
        public float CameraRotateX {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraRotateX;
            }
            set {
                this.m_CameraRotateX = value;
            }
        }
        
        private float m_CameraRotateY;
        
        public float CameraRotateY {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraRotateY;
            }
            set {
                this.m_CameraRotateY = value;
            }
        }
        
        private float m_CameraRotateZ;
        
        public float CameraRotateZ {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraRotateZ;
            }
            set {
                this.m_CameraRotateZ = value;
            }
        }
        
        private float m_CameraDistance;
        
        public float CameraDistance {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CameraDistance;
            }
            set {
                this.m_CameraDistance = value;
            }
        }
        
        /// <summary>
        /// Expects a tab-separated row with the integer ID in column 0. int.Parse throws on a blank
        /// or non-numeric cell, and a row with fewer than 18 columns throws when an index past its
        /// end is read. A second eager Load on the same instance appends six more skill IDs instead
        /// of replacing them.
        /// </summary>
        public void Load(string dataRow) {
            // In delayed mode only the text before the first tab is parsed; a row with no tab
            // makes IndexOf return -1 and Substring throw.
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // ID
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Splitting on tab keeps empty cells as empty strings, so a blank column still
                // occupies its index and the fixed indexes below stay aligned.
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // ID
                this.m_ID = int.Parse(items[0]);
                // CharModelID
                this.m_CharModelID = int.Parse(items[1]);
                // EffectID
                this.m_EffectID = int.Parse(items[2]);
                // SkillID
                this.m_SkillIDList.Add(int.Parse(items[3]));
                // SkillID
                this.m_SkillIDList.Add(int.Parse(items[4]));
                // SkillID
                this.m_SkillIDList.Add(int.Parse(items[5]));
                // SkillID
                this.m_SkillIDList.Add(int.Parse(items[6]));
                // SkillID
                this.m_SkillIDList.Add(int.Parse(items[7]));
                // SkillID
                this.m_SkillIDList.Add(int.Parse(items[8]));
                // AnimID
                this.m_AnimID = int.Parse(items[9]);
                // EndEffectID
                this.m_EndEffectID = int.Parse(items[10]);
                // CameraOffsetX
                this.m_CameraOffsetX = float.Parse(items[11], CultureInfo.InvariantCulture);
                // CameraOffsetY
                this.m_CameraOffsetY = float.Parse(items[12], CultureInfo.InvariantCulture);
                // CameraOffsetZ
                this.m_CameraOffsetZ = float.Parse(items[13], CultureInfo.InvariantCulture);
                // CameraRotateX
                this.m_CameraRotateX = float.Parse(items[14], CultureInfo.InvariantCulture);
                // CameraRotateY
                this.m_CameraRotateY = float.Parse(items[15], CultureInfo.InvariantCulture);
                // CameraRotateZ
                this.m_CameraRotateZ = float.Parse(items[16], CultureInfo.InvariantCulture);
                // CameraDistance
                this.m_CameraDistance = float.Parse(items[17], CultureInfo.InvariantCulture);
                // Set only in eager mode; afterwards getters return fields directly and Init is
                // never called.
                this.mIsInit = true;
            }
        }
        
        /// <summary>
        /// Returns the ID parsed in Load without calling Init.
        /// </summary>
        public int GetId() {
            return this.ID;
        }
        
        /// <summary>
        /// Parses columns 1 to 17 from the stored row with the same indexes as the eager branch of
        /// Load, skipping column 0 because Load already set the ID. Changing a column in one place
        /// needs the same change in the other.
        /// </summary>
        private void Init() {
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // CharModelID
            this.m_CharModelID = int.Parse(items[1]);
            // EffectID
            this.m_EffectID = int.Parse(items[2]);
            // SkillID
            this.m_SkillIDList.Add(int.Parse(items[3]));
            // SkillID
            this.m_SkillIDList.Add(int.Parse(items[4]));
            // SkillID
            this.m_SkillIDList.Add(int.Parse(items[5]));
            // SkillID
            this.m_SkillIDList.Add(int.Parse(items[6]));
            // SkillID
            this.m_SkillIDList.Add(int.Parse(items[7]));
            // SkillID
            this.m_SkillIDList.Add(int.Parse(items[8]));
            // AnimID
            this.m_AnimID = int.Parse(items[9]);
            // EndEffectID
            this.m_EndEffectID = int.Parse(items[10]);
            // CameraOffsetX
            this.m_CameraOffsetX = float.Parse(items[11], CultureInfo.InvariantCulture);
            // CameraOffsetY
            this.m_CameraOffsetY = float.Parse(items[12], CultureInfo.InvariantCulture);
            // CameraOffsetZ
            this.m_CameraOffsetZ = float.Parse(items[13], CultureInfo.InvariantCulture);
            // CameraRotateX
            this.m_CameraRotateX = float.Parse(items[14], CultureInfo.InvariantCulture);
            // CameraRotateY
            this.m_CameraRotateY = float.Parse(items[15], CultureInfo.InvariantCulture);
            // CameraRotateZ
            this.m_CameraRotateZ = float.Parse(items[16], CultureInfo.InvariantCulture);
            // CameraDistance
            this.m_CameraDistance = float.Parse(items[17], CultureInfo.InvariantCulture);
            // Setting the flag stops later getters from re-running Init, which would otherwise
            // append the six skills again.
            this.mIsInit = true;
            // Dropping the text releases it once every field holds its typed value.
            dataRow = string.Empty;
        }
    }
}
