/*
 * Holds one four-column tab-separated row: an integer Id, two integers and a sprite name. Load
 * parses the Id in both modes. Outside DataProvider.IsDelayLoad mode it also parses the other
 * columns. In delayed mode the first getter other than Id calls Init to parse columns 1 to 3.
 */
namespace Shark
{
    using System;
    
    public class Tab_CardFlopBase : IDataUnit {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public Tab_CardFlopBase() {
        }
        
        private int m_Id;
        
        /// <summary>
        /// The key column is named Id here and GetId returns it; unlike the other properties, it
        /// never calls Init.
        /// </summary>
        public int Id {
            get {
                return this.m_Id;
            }
            set {
                this.m_Id = value;
            }
        }
        
        private int m_ActiveLimit;
        
        public int ActiveLimit {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_ActiveLimit;
            }
            // Setters leave mIsInit unchanged, so in delayed mode a value set before the first
            // getter is overwritten when Init runs.
            set {
                this.m_ActiveLimit = value;
            }
        }
        
        private int m_DropBox;
        
        public int DropBox {
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_DropBox;
            }
            set {
                this.m_DropBox = value;
            }
        }
        
        private string m_CardSpriteName;
        
        public string CardSpriteName {
            // Stored as the raw cell text from column 3, with no trimming.
            get {
                if ((this.mIsInit == false)) {
                    this.Init();
                }
                return this.m_CardSpriteName;
            }
            set {
                this.m_CardSpriteName = value;
            }
        }
        
        /// <summary>
        /// In delayed mode a row without a tab makes Substring throw; in eager mode a row with
        /// fewer than four columns throws at index 3.
        /// </summary>
        public void Load(string dataRow) {
            if ((DataProvider.IsDelayLoad == true)) {
                this.dataRow = dataRow;
                // Id
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] items = dataRow.Split(new char[] {
                            '\t'});
                // Id
                this.m_Id = int.Parse(items[0]);
                // ActiveLimit
                this.m_ActiveLimit = int.Parse(items[1]);
                // DropBox
                this.m_DropBox = int.Parse(items[2]);
                // CardSpriteName
                this.m_CardSpriteName = items[3];
                this.mIsInit = true;
            }
        }
        
        public int GetId() {
            return this.Id;
        }
        
        /// <summary>
        /// Mirrors the eager branch for columns 1 to 3, so both must change together.
        /// </summary>
        private void Init() {
            string[] items = dataRow.Split(new char[] {
                        '\t'});
            // ActiveLimit
            this.m_ActiveLimit = int.Parse(items[1]);
            // DropBox
            this.m_DropBox = int.Parse(items[2]);
            // CardSpriteName
            this.m_CardSpriteName = items[3];
            this.mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
