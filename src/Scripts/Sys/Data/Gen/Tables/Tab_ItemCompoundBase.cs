/*
 * Holds one row of a tab-separated item compound table with 20 columns, read either eagerly or
 * lazily. When DataProvider.IsDelayLoad is set, Load keeps the text and parses only the leading
 * id; otherwise it parses every column and sets mIsInit. All getters except ID call Init on first
 * use, which parses columns 1 to 19, sets mIsInit and empties the stored text. Columns 3 to 10
 * alternate between two lists, so entries at the same index belong together.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// ItemCompoundBaseTable.txt
    /// </summary>	
    public class Tab_ItemCompoundBase : IDataUnit
    {
        /// <summary>
        /// id
        /// </summary>	
        private int m_ID;

        /// <summary>
        /// Never calls Init, so GetId and id lookups work from the value parsed at Load without
        /// parsing the rest of the row.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// name
        /// </summary>	
        private string m_Name;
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

        /// <summary>
        /// type
        /// </summary>	
        private int m_Type;
        public int Type
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Type;
            }
            set { m_Type = value; }
        }

        /// <summary>
        /// require_id_1
        /// </summary>

        private List<int> m_RequireIDList = new List<int>();
        /// <summary>
        /// Parallel to RequireNumList: entry i here pairs with entry i there. Both are live lists
        /// filled by appending, so after one parse each has four entries, and callers that modify
        /// them change the cached row.
        /// </summary>
        public List<int> RequireIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RequireIDList;
            }
            set { m_RequireIDList = value; }
        }

        /// <summary>
        /// require_num_1
        /// </summary>

        private List<int> m_RequireNumList = new List<int>();
        public List<int> RequireNumList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RequireNumList;
            }
            set { m_RequireNumList = value; }
        }

        /// <summary>
        /// compound_id
        /// </summary>	
        private int m_CompoundID;
        public int CompoundID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CompoundID;
            }
            set { m_CompoundID = value; }
        }

        /// <summary>
        /// compound_num
        /// </summary>	
        private int m_CompoundNum;
        public int CompoundNum
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CompoundNum;
            }
            set { m_CompoundNum = value; }
        }

        /// <summary>
        /// rate
        /// </summary>	
        private int m_Rate;
        public int Rate
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Rate;
            }
            set { m_Rate = value; }
        }

        /// <summary>
        /// cost_type
        /// </summary>	
        private int m_CostType;
        public int CostType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostType;
            }
            set { m_CostType = value; }
        }

        /// <summary>
        /// cost_value
        /// </summary>	
        private int m_CostValue;
        public int CostValue
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostValue;
            }
            set { m_CostValue = value; }
        }

        /// <summary>
        /// level_visible
        /// </summary>	
        private int m_LevelVisible;
        public int LevelVisible
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LevelVisible;
            }
            set { m_LevelVisible = value; }
        }

        /// <summary>
        /// str_id
        /// </summary>	
        private int m_StrIdManual;
        public int StrIdManual
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_StrIdManual;
            }
            set { m_StrIdManual = value; }
        }

        /// <summary>
        /// wuhun_cost_type
        /// </summary>	
        private int m_WuHunCostType;
        public int WuHunCostType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_WuHunCostType;
            }
            set { m_WuHunCostType = value; }
        }

        /// <summary>
        /// wuhun_cost_value
        /// </summary>	
        private int m_WuHunCostValue;
        public int WuHunCostValue
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_WuHunCostValue;
            }
            set { m_WuHunCostValue = value; }
        }

        private string dataRow = string.Empty;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab: a row beginning 5, tab gives 5. A row
                // without any tab throws from Substring.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 20 cells, indices 0 to 19, or indexing throws; bad integer cells
                // make int.Parse throw during loading.
                string[] strArr = dataRow.Split('\t');
                this.m_ID = int.Parse(strArr[0]);
                this.m_Name = strArr[1];
                this.m_Type = int.Parse(strArr[2]);
                // Columns are read in id and count pairs: 3 and 4 become index 0 of the two lists,
                // 5 and 6 index 1, 7 and 8 index 2, and 9 and 10 index 3. Keeping this
                // interleaving is what keeps each required id next to its count.
                this.m_RequireIDList.Add(int.Parse(strArr[3]));
                this.m_RequireNumList.Add(int.Parse(strArr[4]));
                this.m_RequireIDList.Add(int.Parse(strArr[5]));
                this.m_RequireNumList.Add(int.Parse(strArr[6]));
                this.m_RequireIDList.Add(int.Parse(strArr[7]));
                this.m_RequireNumList.Add(int.Parse(strArr[8]));
                this.m_RequireIDList.Add(int.Parse(strArr[9]));
                this.m_RequireNumList.Add(int.Parse(strArr[10]));
                this.m_CompoundID = int.Parse(strArr[11]);
                this.m_CompoundNum = int.Parse(strArr[12]);
                this.m_Rate = int.Parse(strArr[13]);
                this.m_CostType = int.Parse(strArr[14]);
                this.m_CostValue = int.Parse(strArr[15]);
                this.m_LevelVisible = int.Parse(strArr[16]);
                this.m_StrIdManual = int.Parse(strArr[17]);
                this.m_WuHunCostType = int.Parse(strArr[18]);
                this.m_WuHunCostValue = int.Parse(strArr[19]);
                // Setting mIsInit here stops the getters from calling Init, which expects text
                // that this path never stores.
                this.mIsInit = true;
            }
        }

        /// <summary>
        /// Uses the ID property, which skips Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        private bool mIsInit = false;

        /// <summary>
        /// Repeats the eager mapping from column 1, because the id was parsed in Load, so both
        /// blocks must change together. It runs from whichever lazy getter is read first, so
        /// malformed cells throw from that getter.
        /// </summary>
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            this.m_Name = strArr[1];
            this.m_Type = int.Parse(strArr[2]);
            this.m_RequireIDList.Add(int.Parse(strArr[3]));
            this.m_RequireNumList.Add(int.Parse(strArr[4]));
            this.m_RequireIDList.Add(int.Parse(strArr[5]));
            this.m_RequireNumList.Add(int.Parse(strArr[6]));
            this.m_RequireIDList.Add(int.Parse(strArr[7]));
            this.m_RequireNumList.Add(int.Parse(strArr[8]));
            this.m_RequireIDList.Add(int.Parse(strArr[9]));
            this.m_RequireNumList.Add(int.Parse(strArr[10]));
            this.m_CompoundID = int.Parse(strArr[11]);
            this.m_CompoundNum = int.Parse(strArr[12]);
            this.m_Rate = int.Parse(strArr[13]);
            this.m_CostType = int.Parse(strArr[14]);
            this.m_CostValue = int.Parse(strArr[15]);
            this.m_LevelVisible = int.Parse(strArr[16]);
            this.m_StrIdManual = int.Parse(strArr[17]);
            this.m_WuHunCostType = int.Parse(strArr[18]);
            this.m_WuHunCostValue = int.Parse(strArr[19]);
            this.mIsInit = true;
            // Once mIsInit is true Init cannot run again, so the stored row is dropped.
            this.dataRow = string.Empty;
        }
    }
}
