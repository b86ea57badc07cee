/*
 * Parses a nine-column tab-separated row into an ID, an item cost (ID and count) and three
 * attribute ID/value pairs kept in two parallel lists. With DataProvider.IsDelayLoad set, Load
 * keeps the row and parses only Id; the first read of any other property runs Init, which fills
 * the rest and empties the row. Otherwise everything is parsed inside Load.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SevenStartBaseLevelUp : IDataUnit
    {
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }

        private int m_CostItemId;
        public int CostItemId
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostItemId;
            }
            set { m_CostItemId = value; }
        }

        private int m_CostItemCount;
        public int CostItemCount
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostItemCount;
            }
            set { m_CostItemCount = value; }
        }

        /// <summary>
        /// Entry i pairs with entry i of AttrValueList. Columns 3 to 8 of
        /// "101\t50\t102\t60\t103\t70" give IDs [101, 102, 103] and values [50, 60, 70].
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrIdList;
            }
            set { m_AttrIdList = value; }
        }

        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads only the leading ID before the first tab; a row containing no tab makes
                // Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns are Id, CostItemId, CostItemCount, then alternating attribute ID and value
            // for columns 3 to 8; fewer than nine columns throws IndexOutOfRangeException.
            string[] args = dataRow.Split('\t');
            m_Id = int.Parse(args[0]);

            m_CostItemId = int.Parse(args[1]);
            
            m_CostItemCount = int.Parse(args[2]);
            
            m_AttrIdList.Add(int.Parse(args[3]));
            
            m_AttrValueList.Add(int.Parse(args[4]));
            
            m_AttrIdList.Add(int.Parse(args[5]));
            
            m_AttrValueList.Add(int.Parse(args[6]));
            
            m_AttrIdList.Add(int.Parse(args[7]));
            
            m_AttrValueList.Add(int.Parse(args[8]));
            
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Does the same work as the eager branch for columns 1 to 8; the attribute lists start
        /// empty, so they end with three entries each.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');
            
            m_CostItemId = int.Parse(args[1]);
            
            m_CostItemCount = int.Parse(args[2]);
            
            m_AttrIdList.Add(int.Parse(args[3]));
            
            m_AttrValueList.Add(int.Parse(args[4]));
            
            m_AttrIdList.Add(int.Parse(args[5]));
            
            m_AttrValueList.Add(int.Parse(args[6]));
            
            m_AttrIdList.Add(int.Parse(args[7]));
            
            m_AttrValueList.Add(int.Parse(args[8]));
            
            mIsInit = true;
            // Safe to empty because mIsInit now blocks further Init calls.
            dataRow = string.Empty;
        }
    }

    public class Tab_SevenStartBaseLevelUpProvider : DataInstance<Tab_SevenStartBaseLevelUp>
    {
    }
}
