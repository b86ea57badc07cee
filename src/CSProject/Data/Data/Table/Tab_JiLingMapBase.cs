/*
 * Holds one row of a tab-separated table: an integer ID, a Name, MaPexplain, DoubleRewIndex and
 * ten item entries. The entries are stored as an id list and a count list that share the same
 * index. When DataProvider.IsDelayLoad is set, Load stores the text and parses only the ID. The
 * first read of any other property then runs Init to parse the rest. Otherwise Load parses all
 * twenty-four columns immediately.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JiLingMapBase : IDataUnit
    {
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        public int MaPexplain
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MaPexplain;
            }
            set { m_MaPexplain = value; }
        }

        public int DoubleRewIndex
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_DoubleRewIndex;
            }
            set { m_DoubleRewIndex = value; }
        }

        /// <summary>
        /// Under delayed loading, Init appends ten ids into whatever list this field holds when it
        /// runs, including one set through the setter.
        /// </summary>
        public List<int> ItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemIdList;
            }
            set { m_ItemIdList = value; }
        }

        public List<int> ItemNumList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemNumList;
            }
            set { m_ItemNumList = value; }
        }

        private int m_ID;
        private string m_Name;
        private int m_MaPexplain;
        private int m_DoubleRewIndex;
        private List<int> m_ItemIdList = new List<int>();
        private List<int> m_ItemNumList = new List<int>();


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab. With no tab present, IndexOf returns
                // -1 and Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row needs at least twenty-four columns. A shorter row throws
                // IndexOutOfRangeException at the first missing index, and non-numeric int columns
                // make int.Parse throw.
                var strs = dataRow.Split('\t');
                m_ID = int.Parse(strs[0]);
                // Name is kept as raw text without parsing, so an empty column gives an empty
                // string.
                m_Name = strs[1];
                m_MaPexplain = int.Parse(strs[2]);
                m_DoubleRewIndex = int.Parse(strs[3]);
                // Unlike the paired attribute tables, the ids are ten consecutive columns, 4 to
                // 13, and the counts are the next ten, 14 to 23. Entry i therefore pairs column
                // 4+i with column 14+i; for i = 2 that is columns 6 and 16.
                m_ItemIdList.Add(int.Parse(strs[4]));
                m_ItemIdList.Add(int.Parse(strs[5]));
                m_ItemIdList.Add(int.Parse(strs[6]));
                m_ItemIdList.Add(int.Parse(strs[7]));
                m_ItemIdList.Add(int.Parse(strs[8]));
                m_ItemIdList.Add(int.Parse(strs[9]));
                m_ItemIdList.Add(int.Parse(strs[10]));
                m_ItemIdList.Add(int.Parse(strs[11]));
                m_ItemIdList.Add(int.Parse(strs[12]));
                m_ItemIdList.Add(int.Parse(strs[13]));
                m_ItemNumList.Add(int.Parse(strs[14]));
                m_ItemNumList.Add(int.Parse(strs[15]));
                m_ItemNumList.Add(int.Parse(strs[16]));
                m_ItemNumList.Add(int.Parse(strs[17]));
                m_ItemNumList.Add(int.Parse(strs[18]));
                m_ItemNumList.Add(int.Parse(strs[19]));
                m_ItemNumList.Add(int.Parse(strs[20]));
                m_ItemNumList.Add(int.Parse(strs[21]));
                m_ItemNumList.Add(int.Parse(strs[22]));
                m_ItemNumList.Add(int.Parse(strs[23]));

                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID through the property, which does not check mIsInit, so looking up the key
        /// never forces the rest of the row to be parsed.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Re-splits the kept row and fills columns 1 to 23 in the same order as the eager branch
        /// of Load. The lists are appended to, so each list ends with ten entries only if it
        /// started empty.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_Name = strs[1];
            m_MaPexplain = int.Parse(strs[2]);
            m_DoubleRewIndex = int.Parse(strs[3]);
            m_ItemIdList.Add(int.Parse(strs[4]));
            m_ItemIdList.Add(int.Parse(strs[5]));
            m_ItemIdList.Add(int.Parse(strs[6]));
            m_ItemIdList.Add(int.Parse(strs[7]));
            m_ItemIdList.Add(int.Parse(strs[8]));
            m_ItemIdList.Add(int.Parse(strs[9]));
            m_ItemIdList.Add(int.Parse(strs[10]));
            m_ItemIdList.Add(int.Parse(strs[11]));
            m_ItemIdList.Add(int.Parse(strs[12]));
            m_ItemIdList.Add(int.Parse(strs[13]));
            m_ItemNumList.Add(int.Parse(strs[14]));
            m_ItemNumList.Add(int.Parse(strs[15]));
            m_ItemNumList.Add(int.Parse(strs[16]));
            m_ItemNumList.Add(int.Parse(strs[17]));
            m_ItemNumList.Add(int.Parse(strs[18]));
            m_ItemNumList.Add(int.Parse(strs[19]));
            m_ItemNumList.Add(int.Parse(strs[20]));
            m_ItemNumList.Add(int.Parse(strs[21]));
            m_ItemNumList.Add(int.Parse(strs[22]));
            m_ItemNumList.Add(int.Parse(strs[23]));

            // Setting the flag and emptying the kept text together mean later reads return the
            // stored fields and the raw row is no longer held.
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Raw row, present only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
