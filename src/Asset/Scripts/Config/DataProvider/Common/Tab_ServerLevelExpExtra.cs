/*
 * Parses a thirteen-column tab-separated row into an ID and four int lists that form two tables of
 * three threshold/rate pairs. Columns 1 to 6 alternate between ServerLevelLimitList and
 * ExtarRateList; columns 7 to 12 alternate the same way between the HuaShen lists. When
 * DataProvider.IsDelayLoad is set, Load keeps the row and reads only ID. Any list getter then runs
 * Init once to fill all four lists. GetId returns ID without parsing the rest.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ServerLevelExpExtra : IDataUnit
    {
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }

        /// <summary>
        /// Index i here pairs with index i of ExtarRateList. For columns 1 to 6 of
        /// "10\t20\t30\t40\t50\t60", limits are [10, 30, 50] and rates are [20, 40, 60].
        /// </summary>
        private List<int> m_ServerLevelLimitList = new List<int>();
        public List<int> ServerLevelLimitList
        {
            get
            {
                if (!mIsInit) Init();
                return m_ServerLevelLimitList;
            }
            set { m_ServerLevelLimitList = value; }
        }

        private List<int> m_ExtarRateList = new List<int>();
        public List<int> ExtarRateList
        {
            get
            {
                if (!mIsInit) Init();
                return m_ExtarRateList;
            }
            set { m_ExtarRateList = value; }
        }

        /// <summary>
        /// Same pairing as the first two lists, but filled from columns 7 to 12 and paired with
        /// HuaShenExtarRateList.
        /// </summary>
        private List<int> m_HuaShenServerLevelLimitList = new List<int>();
        public List<int> HuaShenServerLevelLimitList
        {
            get
            {
                if (!mIsInit) Init();
                return m_HuaShenServerLevelLimitList;
            }
            set { m_HuaShenServerLevelLimitList = value; }
        }

        private List<int> m_HuaShenExtarRateList = new List<int>();
        public List<int> HuaShenExtarRateList
        {
            get
            {
                if (!mIsInit) Init();
                return m_HuaShenExtarRateList;
            }
            set { m_HuaShenExtarRateList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only up to the first tab; a row without a tab throws because IndexOf
                // returns -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] args = dataRow.Split('\t');
            m_ID = int.Parse(args[0]);

            m_ServerLevelLimitList.Add(int.Parse(args[1]));
            m_ExtarRateList.Add(int.Parse(args[2]));

            m_ServerLevelLimitList.Add(int.Parse(args[3]));
            m_ExtarRateList.Add(int.Parse(args[4]));

            m_ServerLevelLimitList.Add(int.Parse(args[5]));
            m_ExtarRateList.Add(int.Parse(args[6]));

            // Column 7 starts the second group; a row shorter than thirteen columns throws here or
            // later, leaving the first lists partly filled.
            m_HuaShenServerLevelLimitList.Add(int.Parse(args[7]));
            m_HuaShenExtarRateList.Add(int.Parse(args[8]));

            m_HuaShenServerLevelLimitList.Add(int.Parse(args[9]));
            m_HuaShenExtarRateList.Add(int.Parse(args[10]));

            m_HuaShenServerLevelLimitList.Add(int.Parse(args[11]));
            m_HuaShenExtarRateList.Add(int.Parse(args[12]));

            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Appends the same twelve values as the eager branch to lists that start empty, so each
        /// list ends with exactly three entries.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');

            m_ServerLevelLimitList.Add(int.Parse(args[1]));
            m_ExtarRateList.Add(int.Parse(args[2]));

            m_ServerLevelLimitList.Add(int.Parse(args[3]));
            m_ExtarRateList.Add(int.Parse(args[4]));

            m_ServerLevelLimitList.Add(int.Parse(args[5]));
            m_ExtarRateList.Add(int.Parse(args[6]));

            m_HuaShenServerLevelLimitList.Add(int.Parse(args[7]));
            m_HuaShenExtarRateList.Add(int.Parse(args[8]));

            m_HuaShenServerLevelLimitList.Add(int.Parse(args[9]));
            m_HuaShenExtarRateList.Add(int.Parse(args[10]));

            m_HuaShenServerLevelLimitList.Add(int.Parse(args[11]));
            m_HuaShenExtarRateList.Add(int.Parse(args[12]));

            mIsInit = true;
            // The row is no longer needed once mIsInit is true, because Init cannot run twice.
            dataRow = string.Empty;
        }
    }

    public class Tab_ServerLevelExpExtraProvider : DataInstance<Tab_ServerLevelExpExtra>
    {
    }
}
