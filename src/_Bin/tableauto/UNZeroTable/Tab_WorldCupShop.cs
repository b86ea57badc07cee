/*
 * Holds one row of a five-column integer table keyed by column 0, with the other four columns
 * parsed into Type, ItemID, MonstCost and Limit. Load either parses all five at once or, with
 * DataProvider.IsDelayLoad set, parses only the key and stores the text for Init, which runs on
 * the first getter of any non-key property.
 */
using System;

namespace Shark
{
    using System;

    public class Tab_WorldCupShop : IDataUnit
    {
        #region 变量
        private int m_ID;
        private int m_Type;
        private int m_ItemID;
        private int m_MonstCost;
        private int m_Limit;
        #endregion

        #region 属性
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int Type
        {
            get { if(!mIsInit) Init(); return m_Type; }
            set { m_Type = value; }
        }
        public int ItemID
        {
            get { if(!mIsInit) Init(); return m_ItemID; }
            set { m_ItemID = value; }
        }
        public int MonstCost
        {
            get { if(!mIsInit) Init(); return m_MonstCost; }
            set { m_MonstCost = value; }
        }
        public int Limit
        {
            get { if(!mIsInit) Init(); return m_Limit; }
            set { m_Limit = value; }
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; IndexOf returns -1 for a row with no
                // tab, and Substring then throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_ID = int.Parse(strs[0]);
                m_Type = int.Parse( strs[1]);
                m_ItemID = int.Parse( strs[2]);
                m_MonstCost = int.Parse( strs[3]);
                m_Limit = int.Parse( strs[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Splits the stored text again and skips column 0, whose key Load already set.
            string[] strs = dataRow.Split('\t');
            m_Type = int.Parse( strs[1]);
            m_ItemID = int.Parse( strs[2]);
            m_MonstCost = int.Parse( strs[3]);
            m_Limit = int.Parse( strs[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_WorldCupShopProvider : DataInstance<Tab_WorldCupShop>{}
}
