/*
 * Holds one row of a tab-separated table: an integer Id, a Name, an UnlockingLevel and three
 * attribute pairs. The pairs are stored as two parallel lists, so AttrIDList[i] goes with
 * AttrValueList[i]. Load parses everything at once unless DataProvider.IsDelayLoad is set. In that
 * case it stores the raw row and parses only the Id, and the first read of any other property runs
 * Init to parse the rest. Id and GetId never trigger that parse.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JiLingDestinyAddAttr : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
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

        public int UnlockingLevel
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UnlockingLevel;
            }
            set { m_UnlockingLevel = value; }
        }

        /// <summary>
        /// Under delayed loading, Init appends to whichever list this field holds when Init runs.
        /// That includes a list assigned through the setter before the first read.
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
        private string m_Name;
        private int m_UnlockingLevel;
        private List<int> m_AttrIDList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. If the row has no tab,
                // IndexOf gives -1 and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                // Name is taken as raw text and is not parsed, so an empty column gives an empty
                // string rather than an error.
                m_Name = strs[1];
                m_UnlockingLevel = int.Parse(strs[2]);
                // Columns 3 to 8 alternate id and value: 3/4, 5/6 and 7/8 fill index 0, 1 and 2 of
                // the two lists. The lists are appended to and never cleared, so a second Load on
                // the same instance would add three more pairs.
                m_AttrIDList.Add(int.Parse(strs[3]));
                m_AttrValueList.Add(int.Parse(strs[4]));
                m_AttrIDList.Add(int.Parse(strs[5]));
                m_AttrValueList.Add(int.Parse(strs[6]));
                m_AttrIDList.Add(int.Parse(strs[7]));
                m_AttrValueList.Add(int.Parse(strs[8]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Re-splits the kept row and parses columns 1 to 8 in the same layout as the eager branch
        /// of Load. It then sets mIsInit and empties dataRow, so later reads skip this method.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_Name = strs[1];
            m_UnlockingLevel = int.Parse(strs[2]);
            m_AttrIDList.Add(int.Parse(strs[3]));
            m_AttrValueList.Add(int.Parse(strs[4]));
            m_AttrIDList.Add(int.Parse(strs[5]));
            m_AttrValueList.Add(int.Parse(strs[6]));
            m_AttrIDList.Add(int.Parse(strs[7]));
            m_AttrValueList.Add(int.Parse(strs[8]));

            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
