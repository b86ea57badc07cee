/*
 * Holds one row of a tab-separated guild red packet table: a key, two names, two notice values, 21
 * paired accomplish and award entries and a count limit. Under DataProvider.IsDelayLoad, Load
 * stores the raw line and parses only the key, and the first read of any other property runs Init
 * to fill in the rest. Otherwise Load parses the whole line at once. Both parsing paths read the
 * same 48-column layout, and mIsInit decides whether a getter must parse first.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_GuildRedPacket : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Load fills this in both modes, so this getter never parses the row.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID; 
            }
            set
            {
                m_ID = value; 
            }
        }
        private string m_FirstName;
        /// <summary>
        /// Lazy, like every property below: in delayed mode its first read parses all remaining
        /// columns at once.
        /// </summary>
        public string FirstName
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_FirstName; 
            }
            set
            {
                m_FirstName = value; 
            }
        }
        private string m_AccumulatedName;
        public string AccumulatedName
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AccumulatedName; 
            }
            set
            {
                m_AccumulatedName = value; 
            }
        }
        private int m_FirstNotice;
        public int FirstNotice
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_FirstNotice; 
            }
            set
            {
                m_FirstNotice = value; 
            }
        }
        private int m_AccumulatedNotice;
        public int AccumulatedNotice
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AccumulatedNotice; 
            }
            set
            {
                m_AccumulatedNotice = value; 
            }
        }
        /// <summary>
        /// Index-aligned with AwardList: AccomplishList[i] comes from column 5 + 2i and
        /// AwardList[i] from column 6 + 2i. For i = 3 that is columns 11 and 12; the last pair, i =
        /// 20, is columns 45 and 46.
        /// </summary>
        private List<int> m_AccomplishList = new List<int>();
        public List<int> AccomplishList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AccomplishList; 
            }
            set
            {
                m_AccomplishList = value; 
            }
        }
        /// <summary>
        /// Holds 21 entries after parsing, one for each AccomplishList entry.
        /// </summary>
        private List<int> m_AwardList = new List<int>();
        public List<int> AwardList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AwardList; 
            }
            set
            {
                m_AwardList = value; 
            }
        }
        private int m_CountLimit;
        public int CountLimit
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CountLimit; 
            }
            set
            {
                m_CountLimit = value; 
            }
        }
    
        /// <summary>
        /// The raw row is retained only between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only column 0 is parsed here, so "3\t..." yields 3. A line with no tab makes
                // IndexOf return -1 and Substring throw.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells in place, so column positions never shift. The line
                // needs at least 48 columns or indexing throws IndexOutOfRangeException, and every
                // numeric cell must parse as an int or Int32.Parse throws.
                string[] splitStr = dataRow.Split('\t');
                m_ID = Int32.Parse(splitStr[0]);
                m_FirstName=  splitStr[1];
                m_AccumulatedName=  splitStr[2];
                m_FirstNotice=  Int32.Parse(splitStr[3]);
                m_AccumulatedNotice=  Int32.Parse(splitStr[4]);
                // The two lists are filled alternately from adjacent columns so that their indexes
                // line up pair by pair.
                m_AccomplishList.Add(Int32.Parse(splitStr[5]));
                m_AwardList.Add(Int32.Parse(splitStr[6]));
                m_AccomplishList.Add(Int32.Parse(splitStr[7]));
                m_AwardList.Add(Int32.Parse(splitStr[8]));
                m_AccomplishList.Add(Int32.Parse(splitStr[9]));
                m_AwardList.Add(Int32.Parse(splitStr[10]));
                m_AccomplishList.Add(Int32.Parse(splitStr[11]));
                m_AwardList.Add(Int32.Parse(splitStr[12]));
                m_AccomplishList.Add(Int32.Parse(splitStr[13]));
                m_AwardList.Add(Int32.Parse(splitStr[14]));
                m_AccomplishList.Add(Int32.Parse(splitStr[15]));
                m_AwardList.Add(Int32.Parse(splitStr[16]));
                m_AccomplishList.Add(Int32.Parse(splitStr[17]));
                m_AwardList.Add(Int32.Parse(splitStr[18]));
                m_AccomplishList.Add(Int32.Parse(splitStr[19]));
                m_AwardList.Add(Int32.Parse(splitStr[20]));
                m_AccomplishList.Add(Int32.Parse(splitStr[21]));
                m_AwardList.Add(Int32.Parse(splitStr[22]));
                m_AccomplishList.Add(Int32.Parse(splitStr[23]));
                m_AwardList.Add(Int32.Parse(splitStr[24]));
                m_AccomplishList.Add(Int32.Parse(splitStr[25]));
                m_AwardList.Add(Int32.Parse(splitStr[26]));
                m_AccomplishList.Add(Int32.Parse(splitStr[27]));
                m_AwardList.Add(Int32.Parse(splitStr[28]));
                m_AccomplishList.Add(Int32.Parse(splitStr[29]));
                m_AwardList.Add(Int32.Parse(splitStr[30]));
                m_AccomplishList.Add(Int32.Parse(splitStr[31]));
                m_AwardList.Add(Int32.Parse(splitStr[32]));
                m_AccomplishList.Add(Int32.Parse(splitStr[33]));
                m_AwardList.Add(Int32.Parse(splitStr[34]));
                m_AccomplishList.Add(Int32.Parse(splitStr[35]));
                m_AwardList.Add(Int32.Parse(splitStr[36]));
                m_AccomplishList.Add(Int32.Parse(splitStr[37]));
                m_AwardList.Add(Int32.Parse(splitStr[38]));
                m_AccomplishList.Add(Int32.Parse(splitStr[39]));
                m_AwardList.Add(Int32.Parse(splitStr[40]));
                m_AccomplishList.Add(Int32.Parse(splitStr[41]));
                m_AwardList.Add(Int32.Parse(splitStr[42]));
                m_AccomplishList.Add(Int32.Parse(splitStr[43]));
                m_AwardList.Add(Int32.Parse(splitStr[44]));
                m_AccomplishList.Add(Int32.Parse(splitStr[45]));
                m_AwardList.Add(Int32.Parse(splitStr[46]));
                // Column 47 follows the last award column, so the pair count and this index must
                // be changed together.
                m_CountLimit=  Int32.Parse(splitStr[47]);

                // Stops the getters from calling Init later, which would split an empty dataRow.
                mIsInit = true;
            }
        }
       
        /// <summary>
        /// Returns ID, which needs no parsing, so it is usable straight after a delayed Load.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        #region 延迟加载方案

        /// <summary>
        /// False after a delayed Load; becomes true when Init or the eager Load branch finishes.
        /// Setters leave it unchanged, so a value stored through a setter before the first read is
        /// replaced when Init runs.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Mirrors Load's eager branch for columns 1 to 47, skipping column 0 because the key is
        /// already stored; the two copies must stay in step.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_FirstName=  splitStr[1];
                m_AccumulatedName=  splitStr[2];
                m_FirstNotice=  Int32.Parse(splitStr[3]);
                m_AccumulatedNotice=  Int32.Parse(splitStr[4]);
                // Uses the same alternating order as Load, keeping the two lists index-aligned.
                m_AccomplishList.Add(Int32.Parse(splitStr[5]));
                m_AwardList.Add(Int32.Parse(splitStr[6]));
                m_AccomplishList.Add(Int32.Parse(splitStr[7]));
                m_AwardList.Add(Int32.Parse(splitStr[8]));
                m_AccomplishList.Add(Int32.Parse(splitStr[9]));
                m_AwardList.Add(Int32.Parse(splitStr[10]));
                m_AccomplishList.Add(Int32.Parse(splitStr[11]));
                m_AwardList.Add(Int32.Parse(splitStr[12]));
                m_AccomplishList.Add(Int32.Parse(splitStr[13]));
                m_AwardList.Add(Int32.Parse(splitStr[14]));
                m_AccomplishList.Add(Int32.Parse(splitStr[15]));
                m_AwardList.Add(Int32.Parse(splitStr[16]));
                m_AccomplishList.Add(Int32.Parse(splitStr[17]));
                m_AwardList.Add(Int32.Parse(splitStr[18]));
                m_AccomplishList.Add(Int32.Parse(splitStr[19]));
                m_AwardList.Add(Int32.Parse(splitStr[20]));
                m_AccomplishList.Add(Int32.Parse(splitStr[21]));
                m_AwardList.Add(Int32.Parse(splitStr[22]));
                m_AccomplishList.Add(Int32.Parse(splitStr[23]));
                m_AwardList.Add(Int32.Parse(splitStr[24]));
                m_AccomplishList.Add(Int32.Parse(splitStr[25]));
                m_AwardList.Add(Int32.Parse(splitStr[26]));
                m_AccomplishList.Add(Int32.Parse(splitStr[27]));
                m_AwardList.Add(Int32.Parse(splitStr[28]));
                m_AccomplishList.Add(Int32.Parse(splitStr[29]));
                m_AwardList.Add(Int32.Parse(splitStr[30]));
                m_AccomplishList.Add(Int32.Parse(splitStr[31]));
                m_AwardList.Add(Int32.Parse(splitStr[32]));
                m_AccomplishList.Add(Int32.Parse(splitStr[33]));
                m_AwardList.Add(Int32.Parse(splitStr[34]));
                m_AccomplishList.Add(Int32.Parse(splitStr[35]));
                m_AwardList.Add(Int32.Parse(splitStr[36]));
                m_AccomplishList.Add(Int32.Parse(splitStr[37]));
                m_AwardList.Add(Int32.Parse(splitStr[38]));
                m_AccomplishList.Add(Int32.Parse(splitStr[39]));
                m_AwardList.Add(Int32.Parse(splitStr[40]));
                m_AccomplishList.Add(Int32.Parse(splitStr[41]));
                m_AwardList.Add(Int32.Parse(splitStr[42]));
                m_AccomplishList.Add(Int32.Parse(splitStr[43]));
                m_AwardList.Add(Int32.Parse(splitStr[44]));
                m_AccomplishList.Add(Int32.Parse(splitStr[45]));
                m_AwardList.Add(Int32.Parse(splitStr[46]));
                m_CountLimit=  Int32.Parse(splitStr[47]);
            mIsInit = true;
            // Releases the raw line after parsing so this object no longer references it.
            dataRow = string.Empty;
        }
        #endregion
    }
}
