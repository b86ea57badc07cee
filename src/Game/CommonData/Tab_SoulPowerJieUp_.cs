/*
 * Holds one tab-separated row for an item cost plus ten attribute pairs: column 0 is the id,
 * column 1 the item id and column 2 the item cost, then columns 3 to 22 alternate attribute id and
 * attribute value. Load parses the full row unless DataProvider.IsDelayLoad is set; then it stores
 * the text and parses only the id. The first read of any other getter runs Init, which repeats the
 * same column mapping. Tab_SoulPowerJieUpProvider ties this row type to DataInstance and adds no
 * members.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SoulPowerJieUp : IDataUnit
    {
        public int Id { get { return m_Id; } set{m_Id = value;} }
        public int ItemId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemId;
            }
            set {m_ItemId = value;}
        }
        public int ItemCost
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ItemCost;
            }
            set {m_ItemCost = value;}
        }
        /// <summary>
        /// AttrIdList and AttrValueList are parallel: index i of each comes from columns 3+2i and
        /// 4+2i, so after one parse both hold ten entries.
        /// </summary>
        public List<int> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            set {m_AttrIdList = value;}
        }
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set {m_AttrValueList = value;}
        }
        private int m_Id;
        private int m_ItemId;
        private int m_ItemCost;
        /// <summary>
        /// The lists are created empty, and parsing appends to them rather than replacing them.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode reads just the leading id so GetId works before the rest is parsed; a
                // row lacking a tab makes Substring throw on the -1 index.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return ;
            }
            string[] vals = dataRow.Split('\t');
            m_Id = int.Parse(vals[0]);
            m_ItemId = int.Parse(vals[1]);
            m_ItemCost = int.Parse(vals[2]);
            // Pairs are read in column order, e.g. columns 3 and 4 give entry 0 of each list and
            // columns 21 and 22 give entry 9.
            m_AttrIdList.Add(int.Parse(vals[3]));
            m_AttrValueList.Add(int.Parse(vals[4]));
            m_AttrIdList.Add(int.Parse(vals[5]));
            m_AttrValueList.Add(int.Parse(vals[6]));
            m_AttrIdList.Add(int.Parse(vals[7]));
            m_AttrValueList.Add(int.Parse(vals[8]));
            m_AttrIdList.Add(int.Parse(vals[9]));
            m_AttrValueList.Add(int.Parse(vals[10]));
            m_AttrIdList.Add(int.Parse(vals[11]));
            m_AttrValueList.Add(int.Parse(vals[12]));
            m_AttrIdList.Add(int.Parse(vals[13]));
            m_AttrValueList.Add(int.Parse(vals[14]));
            m_AttrIdList.Add(int.Parse(vals[15]));
            m_AttrValueList.Add(int.Parse(vals[16]));
            m_AttrIdList.Add(int.Parse(vals[17]));
            m_AttrValueList.Add(int.Parse(vals[18]));
            m_AttrIdList.Add(int.Parse(vals[19]));
            m_AttrValueList.Add(int.Parse(vals[20]));
            m_AttrIdList.Add(int.Parse(vals[21]));
            m_AttrValueList.Add(int.Parse(vals[22]));
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Init reuses the row stored by a delay-mode Load; if dataRow is still empty, Split yields
        /// one element and vals[1] throws IndexOutOfRangeException. After parsing it empties
        /// dataRow to drop the raw text.
        /// </summary>
        private void Init()
        {
            string[] vals = dataRow.Split('\t');
            m_ItemId = int.Parse(vals[1]);
            m_ItemCost = int.Parse(vals[2]);
            m_AttrIdList.Add(int.Parse(vals[3]));
            m_AttrValueList.Add(int.Parse(vals[4]));
            m_AttrIdList.Add(int.Parse(vals[5]));
            m_AttrValueList.Add(int.Parse(vals[6]));
            m_AttrIdList.Add(int.Parse(vals[7]));
            m_AttrValueList.Add(int.Parse(vals[8]));
            m_AttrIdList.Add(int.Parse(vals[9]));
            m_AttrValueList.Add(int.Parse(vals[10]));
            m_AttrIdList.Add(int.Parse(vals[11]));
            m_AttrValueList.Add(int.Parse(vals[12]));
            m_AttrIdList.Add(int.Parse(vals[13]));
            m_AttrValueList.Add(int.Parse(vals[14]));
            m_AttrIdList.Add(int.Parse(vals[15]));
            m_AttrValueList.Add(int.Parse(vals[16]));
            m_AttrIdList.Add(int.Parse(vals[17]));
            m_AttrValueList.Add(int.Parse(vals[18]));
            m_AttrIdList.Add(int.Parse(vals[19]));
            m_AttrValueList.Add(int.Parse(vals[20]));
            m_AttrIdList.Add(int.Parse(vals[21]));
            m_AttrValueList.Add(int.Parse(vals[22]));
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }//End of Class

    public class Tab_SoulPowerJieUpProvider : DataInstance<Tab_SoulPowerJieUp>
    {
    }//End of Provider
}//End of namespace
