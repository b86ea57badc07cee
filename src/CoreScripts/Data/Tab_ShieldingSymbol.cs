/*
 * Holds one row of a two-column tab-separated table: an integer ID and one string. Load parses
 * both at once or, under DataProvider.IsDelayLoad, stores the row and parses only the ID. In that
 * case Init reads the string the first time StrSymbol is accessed.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 屏蔽符号表
    /// </summary>
    public class Tab_ShieldingSymbol : IDataUnit
    {
        /// <summary>
        /// id
        /// </summary>
        private int m_Id;
        /// <summary>
        /// id
        /// </summary>
        public int Id
        {
            set { m_Id = value; }
            get { return m_Id; }
        }

        /// <summary>
        /// 屏蔽符号
        /// </summary>
        private string m_StrSymbol;
        /// <summary>
        /// 屏蔽符号
        /// </summary>
        public string StrSymbol
        {
            set { m_StrSymbol = value; }
            get
            {
                // For a delayed row, this first read runs Init; m_StrSymbol is null until then.
                if (!mIsInit) Init();
                return m_StrSymbol;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes IndexOf return -1, so Substring throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                // Only column 1 is kept, so anything after a second tab is dropped, and an empty
                // cell gives an empty string.
                m_StrSymbol = values[1];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_StrSymbol = values[1];
            mIsInit = true;
            // Releases the raw row after parsing; mIsInit prevents another Init.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_ShieldingSymbol to DataInstance without adding members.
    /// </summary>
    public class Tab_ShieldingSymbolProvider : DataInstance<Tab_ShieldingSymbol>
    {

    }
}
