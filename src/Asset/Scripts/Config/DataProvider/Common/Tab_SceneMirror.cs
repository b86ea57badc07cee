/*
 * Parses one tab-separated row into a scene ID plus two parallel int lists, taking column 1 for
 * DayGapList, column 2 for MirrorCountList, and so on alternately up to column 6. With
 * DataProvider.IsDelayLoad set, Load stores the row and parses only SceneID; the first read of
 * either list runs Init, which appends the same three pairs. SceneID is also the value GetId
 * returns.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SceneMirror : IDataUnit
    {
        private int m_SceneID;
        public int SceneID { get { return m_SceneID; } set { m_SceneID = value; } }

        /// <summary>
        /// Entry i pairs with entry i of MirrorCountList. For the row "7\t1\t2\t3\t4\t5\t6", this
        /// list is [1, 3, 5] and MirrorCountList is [2, 4, 6].
        /// </summary>
        private List<int> m_DayGapList = new List<int>();
        public List<int> DayGapList
        {
            get
            {
                if (!mIsInit) Init();
                return m_DayGapList;
            }
            set { m_DayGapList = value; }
        }

        private List<int> m_MirrorCountList = new List<int>();
        public List<int> MirrorCountList
        {
            get
            {
                if (!mIsInit) Init();
                return m_MirrorCountList;
            }
            set { m_MirrorCountList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row without a tab throws
                // from Substring.
                m_SceneID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] args = dataRow.Split('\t');
            m_SceneID = int.Parse(args[0]);

            m_DayGapList.Add(int.Parse(args[1]));
            m_MirrorCountList.Add(int.Parse(args[2]));

            m_DayGapList.Add(int.Parse(args[3]));
            m_MirrorCountList.Add(int.Parse(args[4]));

            m_DayGapList.Add(int.Parse(args[5]));
            m_MirrorCountList.Add(int.Parse(args[6]));

            mIsInit = true;
        }

        public int GetId()
        {
            return SceneID;
        }

        /// <summary>
        /// Appends to lists that are still empty at this point, so afterwards each list holds
        /// exactly three entries.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');

            m_DayGapList.Add(int.Parse(args[1]));
            m_MirrorCountList.Add(int.Parse(args[2]));

            m_DayGapList.Add(int.Parse(args[3]));
            m_MirrorCountList.Add(int.Parse(args[4]));

            m_DayGapList.Add(int.Parse(args[5]));
            m_MirrorCountList.Add(int.Parse(args[6]));

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_SceneMirrorProvider : DataInstance<Tab_SceneMirror>
    {
    }
}
