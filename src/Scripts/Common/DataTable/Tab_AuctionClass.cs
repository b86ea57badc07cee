/*
 * Turns one tab-separated row into an auction class record: an ID, a name, a rarity flag and a
 * list of 36 type numbers. Load either parses every column or, with DataProvider.IsDelayLoad set,
 * stores the row and parses just the ID from the text before the first tab. Each property other
 * than ID checks mIsInit and runs Init on first read. Init splits the stored row, fills the
 * remaining fields, marks the record initialized and empties the stored text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_AuctionClass : IDataUnit
    {
        private int m_ID;                                                  //ID
        
        /// <summary>
        /// Copied from column 1 without trimming or parsing, so an empty cell gives an empty
        /// string, not null.
        /// </summary>
        private string m_Name;                                             //名称
        
        /// <summary>
        /// Set only when column 2 reads TRUE in any letter case; every other text gives false.
        /// </summary>
        private bool m_IsRare;                                             //是否稀有
        
        /// <summary>
        /// Holds 36 entries after parsing, taken from columns 3 to 38 in order, so TypeList[k]
        /// comes from column k + 3: TypeList[0] from column 3, TypeList[35] from column 38. Each
        /// cell goes through int.Parse, so an empty cell throws instead of being skipped.
        /// </summary>
        private List<int> m_TypeList = new List<int>();                    //拍卖行类型
        
        /// <summary>
        /// Non-empty only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Setters leave this flag alone, so in delayed mode a value set before the first read is
        /// overwritten when that read calls Init.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }
        
        public bool IsRare
        {
            get { if (!mIsInit) Init(); return m_IsRare; }
            set { m_IsRare = value; }
        }
        
        public List<int> TypeList
        {
            get { if (!mIsInit) Init(); return m_TypeList; }
            set { m_TypeList = value; }
        }
        /// <summary>
        /// A row needs at least 39 tab-separated columns on either path; with fewer, indexing
        /// columnStr throws IndexOutOfRangeException, eagerly here or later in Init.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting "7\t..." this parses 7; a row with no tab makes Substring(0,
                // -1) throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_ID = int.Parse(columnStr[0]);
                m_Name = columnStr[1];
                m_IsRare = columnStr[2].ToUpper().Equals("TRUE") ? true : false;
                                // Appends to the list created with the field, so a second Load on
                                // the same instance would add another 36 entries.
                                m_TypeList.Add(int.Parse(columnStr[3]));
                                m_TypeList.Add(int.Parse(columnStr[4]));
                                m_TypeList.Add(int.Parse(columnStr[5]));
                                m_TypeList.Add(int.Parse(columnStr[6]));
                                m_TypeList.Add(int.Parse(columnStr[7]));
                                m_TypeList.Add(int.Parse(columnStr[8]));
                                m_TypeList.Add(int.Parse(columnStr[9]));
                                m_TypeList.Add(int.Parse(columnStr[10]));
                                m_TypeList.Add(int.Parse(columnStr[11]));
                                m_TypeList.Add(int.Parse(columnStr[12]));
                                m_TypeList.Add(int.Parse(columnStr[13]));
                                m_TypeList.Add(int.Parse(columnStr[14]));
                                m_TypeList.Add(int.Parse(columnStr[15]));
                                m_TypeList.Add(int.Parse(columnStr[16]));
                                m_TypeList.Add(int.Parse(columnStr[17]));
                                m_TypeList.Add(int.Parse(columnStr[18]));
                                m_TypeList.Add(int.Parse(columnStr[19]));
                                m_TypeList.Add(int.Parse(columnStr[20]));
                                m_TypeList.Add(int.Parse(columnStr[21]));
                                m_TypeList.Add(int.Parse(columnStr[22]));
                                m_TypeList.Add(int.Parse(columnStr[23]));
                                m_TypeList.Add(int.Parse(columnStr[24]));
                                m_TypeList.Add(int.Parse(columnStr[25]));
                                m_TypeList.Add(int.Parse(columnStr[26]));
                                m_TypeList.Add(int.Parse(columnStr[27]));
                                m_TypeList.Add(int.Parse(columnStr[28]));
                                m_TypeList.Add(int.Parse(columnStr[29]));
                                m_TypeList.Add(int.Parse(columnStr[30]));
                                m_TypeList.Add(int.Parse(columnStr[31]));
                                m_TypeList.Add(int.Parse(columnStr[32]));
                                m_TypeList.Add(int.Parse(columnStr[33]));
                                m_TypeList.Add(int.Parse(columnStr[34]));
                                m_TypeList.Add(int.Parse(columnStr[35]));
                                m_TypeList.Add(int.Parse(columnStr[36]));
                                m_TypeList.Add(int.Parse(columnStr[37]));
                                m_TypeList.Add(int.Parse(columnStr[38]));
                // Without this, the first getter would call Init on the still-empty dataRow and
                // throw when indexing column 1.
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Skips column 0 since Load already set m_ID; in delayed mode every exception from a bad
        /// or short row surfaces here, on the first read of Name, IsRare or TypeList.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_Name = columnStr[1];
            
            m_IsRare = columnStr[2].ToUpper().Equals("TRUE") ? true : false;
            
            m_TypeList.Add(int.Parse(columnStr[3]));
            
            m_TypeList.Add(int.Parse(columnStr[4]));
            
            m_TypeList.Add(int.Parse(columnStr[5]));
            
            m_TypeList.Add(int.Parse(columnStr[6]));
            
            m_TypeList.Add(int.Parse(columnStr[7]));
            
            m_TypeList.Add(int.Parse(columnStr[8]));
            
            m_TypeList.Add(int.Parse(columnStr[9]));
            
            m_TypeList.Add(int.Parse(columnStr[10]));
            
            m_TypeList.Add(int.Parse(columnStr[11]));
            
            m_TypeList.Add(int.Parse(columnStr[12]));
            
            m_TypeList.Add(int.Parse(columnStr[13]));
            
            m_TypeList.Add(int.Parse(columnStr[14]));
            
            m_TypeList.Add(int.Parse(columnStr[15]));
            
            m_TypeList.Add(int.Parse(columnStr[16]));
            
            m_TypeList.Add(int.Parse(columnStr[17]));
            
            m_TypeList.Add(int.Parse(columnStr[18]));
            
            m_TypeList.Add(int.Parse(columnStr[19]));
            
            m_TypeList.Add(int.Parse(columnStr[20]));
            
            m_TypeList.Add(int.Parse(columnStr[21]));
            
            m_TypeList.Add(int.Parse(columnStr[22]));
            
            m_TypeList.Add(int.Parse(columnStr[23]));
            
            m_TypeList.Add(int.Parse(columnStr[24]));
            
            m_TypeList.Add(int.Parse(columnStr[25]));
            
            m_TypeList.Add(int.Parse(columnStr[26]));
            
            m_TypeList.Add(int.Parse(columnStr[27]));
            
            m_TypeList.Add(int.Parse(columnStr[28]));
            
            m_TypeList.Add(int.Parse(columnStr[29]));
            
            m_TypeList.Add(int.Parse(columnStr[30]));
            
            m_TypeList.Add(int.Parse(columnStr[31]));
            
            m_TypeList.Add(int.Parse(columnStr[32]));
            
            m_TypeList.Add(int.Parse(columnStr[33]));
            
            m_TypeList.Add(int.Parse(columnStr[34]));
            
            m_TypeList.Add(int.Parse(columnStr[35]));
            
            m_TypeList.Add(int.Parse(columnStr[36]));
            
            m_TypeList.Add(int.Parse(columnStr[37]));
            
            m_TypeList.Add(int.Parse(columnStr[38]));
            // Reached only after all columns parsed; if one throws, mIsInit stays false and the
            // next read runs Init again, appending to TypeList once more.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members of its own and only closes DataInstance over Tab_AuctionClass.
    /// </summary>
    public class Tab_AuctionClassProvider : DataInstance<Tab_AuctionClass>
    {
    }
}
