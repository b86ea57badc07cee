/*
 * Holds one row of a tab-separated table with fifteen columns: Id, Level, Step, Quality, the
 * strings StepSprite and Info, ItemID, ItemCount, RealityItemID, and three attribute pairs. The
 * pairs are stored as parallel lists indexed together. When DataProvider.IsDelayLoad is set, Load
 * keeps the raw row and parses only the Id. The first read of any other property then calls Init
 * to parse the rest. Otherwise Load parses every column at once and marks the row initialised.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JiLingJingJie : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// Every getter except Id's checks mIsInit first. As a result, the first read of any one
        /// column parses all of them together rather than just the one asked for.
        /// </summary>
        public int Level
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Level;
            }
            set { m_Level = value; }
        }

        public int Step
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Step;
            }
            set { m_Step = value; }
        }

        public int Quality
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Quality;
            }
            set { m_Quality = value; }
        }

        public string StepSprite
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_StepSprite;
            }
            set { m_StepSprite = value; }
        }

        public string Info
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Info;
            }
            set { m_Info = value; }
        }

        public int ItemID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemID;
            }
            set { m_ItemID = value; }
        }

        public int ItemCount
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemCount;
            }
            set { m_ItemCount = value; }
        }

        public int RealityItemID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RealityItemID;
            }
            set { m_RealityItemID = value; }
        }

        /// <summary>
        /// Init appends into the list this field holds when it runs, so a list assigned through the
        /// setter before the first read receives the parsed pairs as well.
        /// </summary>
        public List<int> AttrIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIDList;
            }
            set { m_AttrIDList = value; }
        }

        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        private int m_Id;
        private int m_Level;
        private int m_Step;
        private int m_Quality;
        private string m_StepSprite;
        private string m_Info;
        private int m_ItemID;
        private int m_ItemCount;
        private int m_RealityItemID;
        private List<int> m_AttrIDList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the Id is parsed here, so lookups by key work without touching the other
                // columns. If the row has no tab, Substring is called with -1 and throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // At least fifteen columns are required; a shorter row throws
                // IndexOutOfRangeException at the first missing index. Non-numeric text in an int
                // column makes int.Parse throw.
                var strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_Level = int.Parse(strs[1]);
                m_Step = int.Parse(strs[2]);
                m_Quality = int.Parse(strs[3]);
                // StepSprite and Info are copied as raw text with no parsing, so an empty column
                // yields an empty string.
                m_StepSprite = strs[4];
                m_Info = strs[5];
                m_ItemID = int.Parse(strs[6]);
                m_ItemCount = int.Parse(strs[7]);
                m_RealityItemID = int.Parse(strs[8]);
                // Columns 9/10, 11/12 and 13/14 become pairs 0, 1 and 2; for example,
                // AttrValueList[1] comes from column 12. The lists are only appended to, so
                // loading the same instance twice would leave six entries.
                m_AttrIDList.Add(int.Parse(strs[9]));
                m_AttrValueList.Add(int.Parse(strs[10]));
                m_AttrIDList.Add(int.Parse(strs[11]));
                m_AttrValueList.Add(int.Parse(strs[12]));
                m_AttrIDList.Add(int.Parse(strs[13]));
                m_AttrValueList.Add(int.Parse(strs[14]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 14 from the kept row, in the same order as the eager branch of Load,
        /// because the Id was already set there.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_Level = int.Parse(strs[1]);
            m_Step = int.Parse(strs[2]);
            m_Quality = int.Parse(strs[3]);
            m_StepSprite = strs[4];
            m_Info = strs[5];
            m_ItemID = int.Parse(strs[6]);
            m_ItemCount = int.Parse(strs[7]);
            m_RealityItemID = int.Parse(strs[8]);
            m_AttrIDList.Add(int.Parse(strs[9]));
            m_AttrValueList.Add(int.Parse(strs[10]));
            m_AttrIDList.Add(int.Parse(strs[11]));
            m_AttrValueList.Add(int.Parse(strs[12]));
            m_AttrIDList.Add(int.Parse(strs[13]));
            m_AttrValueList.Add(int.Parse(strs[14]));

            mIsInit = true;
            // Clearing the kept text after parsing means the row string is held only between a
            // delayed Load and the first read.
            dataRow = string.Empty;
        }

        /// <summary>
        /// Raw row text, filled only by a delayed Load and emptied by Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
