/*
 * Parses a seven-column tab-separated row into an ID, an active flag, a boss count and two unlock
 * conditions, stored as parallel type and parameter lists. With DataProvider.IsDelayLoad set, Load
 * keeps the row and reads only Id. The first read of any other property then runs Init, which
 * parses columns 1 to 6 and empties the row. Otherwise Load parses every column immediately.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShengLingCopySceneLimit : IDataUnit
    {
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }

        private bool m_IsActive;
        public bool IsActive
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsActive;
            }
            set { m_IsActive = value; }
        }

        private int m_BossCount;
        public int BossCount
        {
            get
            {
                if (!mIsInit) Init();
                return m_BossCount;
            }
            set { m_BossCount = value; }
        }

        /// <summary>
        /// Entry i pairs with entry i of UnLockParamList. Columns 3 to 6 of "1\t30\t2\t5" give
        /// types [1, 2] and params [30, 5].
        /// </summary>
        private List<int> m_UnLockTypeList = new List<int>();
        public List<int> UnLockTypeList
        {
            get
            {
                if (!mIsInit) Init();
                return m_UnLockTypeList;
            }
            set { m_UnLockTypeList = value; }
        }

        private List<int> m_UnLockParamList = new List<int>();
        public List<int> UnLockParamList
        {
            get
            {
                if (!mIsInit) Init();
                return m_UnLockParamList;
            }
            set { m_UnLockParamList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab becomes the ID; without a tab, Substring
                // throws on -1.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] args = dataRow.Split('\t');
            m_Id = int.Parse(args[0]);

            // Any casing of "true" gives true, e.g. "True" or "TRUE". Every other value, including
            // "1", "yes" or an empty cell, gives false and does not throw.
            m_IsActive = args[1].ToUpper().Equals("TRUE") ? true : false;
            
            // Unlike the flag, the count must be a valid int, or int.Parse throws.
            m_BossCount = int.Parse(args[2]);
            
            m_UnLockTypeList.Add(int.Parse(args[3]));
            
            m_UnLockParamList.Add(int.Parse(args[4]));
            
            m_UnLockTypeList.Add(int.Parse(args[5]));
            
            m_UnLockParamList.Add(int.Parse(args[6]));
            
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Repeats the eager parse for columns 1 to 6; the two lists end with two entries each.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');
            
            m_IsActive = args[1].ToUpper().Equals("TRUE") ? true : false;
            
            m_BossCount = int.Parse(args[2]);
            
            m_UnLockTypeList.Add(int.Parse(args[3]));
            
            m_UnLockParamList.Add(int.Parse(args[4]));
            
            m_UnLockTypeList.Add(int.Parse(args[5]));
            
            m_UnLockParamList.Add(int.Parse(args[6]));
            
            mIsInit = true;
            // The stored row is emptied because the true mIsInit stops Init from running again.
            dataRow = string.Empty;
        }
    }

    public class Tab_ShengLingCopySceneLimitProvider : DataInstance<Tab_ShengLingCopySceneLimit>
    {
    }
}
