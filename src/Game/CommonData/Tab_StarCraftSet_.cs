/*
 * Holds one tab-separated row of twenty-eight columns: ID, four limit values, five star counts, a
 * texture name, a mark sprite name and count, and fifteen mark sprite position strings. Load
 * parses the whole row at once unless DataProvider.IsDelayLoad is set. Then it keeps the raw text
 * with only the ID parsed, and the first read of any other getter calls Init to parse columns 1 to
 * 27 and discard the text. Tab_StarCraftSetProvider binds this row type to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StarCraftSet : IDataUnit
    {
        public int ID { get { return m_ID; } set{m_ID = value;} }
        /// <summary>
        /// The four limit values come from columns 1 to 4 in the order left, right, up, down;
        /// nothing here checks how they relate to each other.
        /// </summary>
        public int LeftLimit
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LeftLimit;
            }
            set {m_LeftLimit = value;}
        }
        public int RightLimit
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RightLimit;
            }
            set {m_RightLimit = value;}
        }
        public int UpLimit
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UpLimit;
            }
            set {m_UpLimit = value;}
        }
        public int DownLimit
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_DownLimit;
            }
            set {m_DownLimit = value;}
        }
        /// <summary>
        /// Star0Num to Star4Num come from columns 5 to 9, one column per star count.
        /// </summary>
        public int Star0Num
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Star0Num;
            }
            set {m_Star0Num = value;}
        }
        public int Star1Num
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Star1Num;
            }
            set {m_Star1Num = value;}
        }
        public int Star2Num
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Star2Num;
            }
            set {m_Star2Num = value;}
        }
        public int Star3Num
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Star3Num;
            }
            set {m_Star3Num = value;}
        }
        public int Star4Num
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Star4Num;
            }
            set {m_Star4Num = value;}
        }
        public string Texture
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Texture;
            }
            set {m_Texture = value;}
        }
        public string MarkSpriteName
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MarkSpriteName;
            }
            set {m_MarkSpriteName = value;}
        }
        /// <summary>
        /// MarkSpriteCount is parsed from column 12 independently of the position list, which gets
        /// fifteen entries whatever this count holds.
        /// </summary>
        public int MarkSpriteCount
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MarkSpriteCount;
            }
            set {m_MarkSpriteCount = value;}
        }
        /// <summary>
        /// Each position string is stored unparsed, so its format is left to callers; an empty
        /// column yields an empty string entry.
        /// </summary>
        public List<string> MarkSpritePosList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MarkSpritePosList;
            }
            set {m_MarkSpritePosList = value;}
        }
        private int m_ID;
        private int m_LeftLimit;
        private int m_RightLimit;
        private int m_UpLimit;
        private int m_DownLimit;
        private int m_Star0Num;
        private int m_Star1Num;
        private int m_Star2Num;
        private int m_Star3Num;
        private int m_Star4Num;
        private string m_Texture;
        private string m_MarkSpriteName;
        private int m_MarkSpriteCount;
        private List<string> m_MarkSpritePosList = new List<string>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, e.g. "3\t0\t..." gives ID 3; with
                // no tab, Substring gets -1 and throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_ID = int.Parse(vals[0]);
            m_LeftLimit = int.Parse(vals[1]);
            m_RightLimit = int.Parse(vals[2]);
            m_UpLimit = int.Parse(vals[3]);
            m_DownLimit = int.Parse(vals[4]);
            m_Star0Num = int.Parse(vals[5]);
            m_Star1Num = int.Parse(vals[6]);
            m_Star2Num = int.Parse(vals[7]);
            m_Star3Num = int.Parse(vals[8]);
            m_Star4Num = int.Parse(vals[9]);
            // Columns 10 and 11 are copied as text, so besides the positions they are the only
            // fields that may hold non-numeric values.
            m_Texture = vals[10];
            m_MarkSpriteName = vals[11];
            m_MarkSpriteCount = int.Parse(vals[12]);
            // Positions fill columns 13 to 27 in order, so entry i of MarkSpritePosList comes from
            // column 13+i, e.g. entry 14 from column 27; a row with fewer than twenty-eight fields
            // throws IndexOutOfRangeException.
            m_MarkSpritePosList.Add(vals[13]);
            m_MarkSpritePosList.Add(vals[14]);
            m_MarkSpritePosList.Add(vals[15]);
            m_MarkSpritePosList.Add(vals[16]);
            m_MarkSpritePosList.Add(vals[17]);
            m_MarkSpritePosList.Add(vals[18]);
            m_MarkSpritePosList.Add(vals[19]);
            m_MarkSpritePosList.Add(vals[20]);
            m_MarkSpritePosList.Add(vals[21]);
            m_MarkSpritePosList.Add(vals[22]);
            m_MarkSpritePosList.Add(vals[23]);
            m_MarkSpritePosList.Add(vals[24]);
            m_MarkSpritePosList.Add(vals[25]);
            m_MarkSpritePosList.Add(vals[26]);
            m_MarkSpritePosList.Add(vals[27]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// dataRow holds the raw text only between a delay-mode Load and the end of a successful
        /// Init; otherwise it is string.Empty.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Init repeats the full-load mapping from column 1 on; any column change must be made here
        /// and in Load alike, or delayed and eager loading would give different data.
        /// </summary>
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_LeftLimit = int.Parse(vals[1]);
            m_RightLimit = int.Parse(vals[2]);
            m_UpLimit = int.Parse(vals[3]);
            m_DownLimit = int.Parse(vals[4]);
            m_Star0Num = int.Parse(vals[5]);
            m_Star1Num = int.Parse(vals[6]);
            m_Star2Num = int.Parse(vals[7]);
            m_Star3Num = int.Parse(vals[8]);
            m_Star4Num = int.Parse(vals[9]);
            m_Texture = vals[10];
            m_MarkSpriteName = vals[11];
            m_MarkSpriteCount = int.Parse(vals[12]);
            m_MarkSpritePosList.Add(vals[13]);
            m_MarkSpritePosList.Add(vals[14]);
            m_MarkSpritePosList.Add(vals[15]);
            m_MarkSpritePosList.Add(vals[16]);
            m_MarkSpritePosList.Add(vals[17]);
            m_MarkSpritePosList.Add(vals[18]);
            m_MarkSpritePosList.Add(vals[19]);
            m_MarkSpritePosList.Add(vals[20]);
            m_MarkSpritePosList.Add(vals[21]);
            m_MarkSpritePosList.Add(vals[22]);
            m_MarkSpritePosList.Add(vals[23]);
            m_MarkSpritePosList.Add(vals[24]);
            m_MarkSpritePosList.Add(vals[25]);
            m_MarkSpritePosList.Add(vals[26]);
            m_MarkSpritePosList.Add(vals[27]);
            mIsInit = true;
            // The raw row is emptied only after every column has parsed, so an exception partway
            // through leaves dataRow and mIsInit unchanged.
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_StarCraftSetProvider : DataInstance<Tab_StarCraftSet>
    {
    }//End of Provider
}//End of namespace
