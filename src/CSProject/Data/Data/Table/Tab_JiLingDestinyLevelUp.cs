/*
 * Holds one row of a tab-separated table: an integer Id, a CostType, a CostValue and three
 * attribute pairs. The pairs are kept in parallel lists, with AttrIDList[i] matching
 * AttrValueList[i]. With DataProvider.IsDelayLoad set, Load stores the text and parses only the
 * Id. The first read of any other property then runs Init, which parses the remaining columns
 * once. Without that flag, Load parses the whole row immediately and marks it initialised.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JiLingDestinyLevelUp : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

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
        /// Under delayed loading, Init appends into whatever list this field refers to at that
        /// moment, including one assigned through the setter.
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
        private int m_CostType;
        private int m_CostValue;
        private List<int> m_AttrIDList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is read from the text before the first tab. A row with no tab makes
                // IndexOf return -1, so Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least nine columns; a shorter row throws
                // IndexOutOfRangeException at the first missing index. Extra columns are ignored.
                var strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_CostType = int.Parse(strs[1]);
                m_CostValue = int.Parse(strs[2]);
                // Columns 3/4, 5/6 and 7/8 become pairs 0, 1 and 2. For example, the value for
                // AttrIDList[1] comes from column 6.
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
        /// Skips column 0 because Load has already set m_Id. It parses columns 1 to 8, sets mIsInit
        /// and clears dataRow so the raw text is released and this method does not run again.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_CostType = int.Parse(strs[1]);
            m_CostValue = int.Parse(strs[2]);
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
