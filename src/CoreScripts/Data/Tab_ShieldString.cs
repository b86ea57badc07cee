/*
 * Holds one row of a two-column tab-separated table: an integer ID and one string. Load parses
 * both at once or, when DataProvider.IsDelayLoad is set, stores the row and parses only the ID,
 * leaving Init to read the string on first access to ShieldStr.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 屏蔽字表
    /// </summary>
    public class Tab_ShieldString : IDataUnit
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
        /// 屏蔽字
        /// </summary>
        private string m_ShieldStr;
        /// <summary>
        /// 屏蔽字
        /// </summary>
        public string ShieldStr
        {
            set { m_ShieldStr = value; }
            get
            {
                // For a delayed row, this first read runs Init; the field stays null until then.
                if (!mIsInit) Init();
                return m_ShieldStr;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                // Only column 1 is read, so any text after a second tab in the row is dropped.
                m_ShieldStr = values[1];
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
            m_ShieldStr = values[1];
            mIsInit = true;
            // Clears the stored row once parsed; mIsInit stops Init running again.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_ShieldString to DataInstance with no members of its own.
    /// </summary>
    public class Tab_ShieldStringProvider : DataInstance<Tab_ShieldString>
    {

    }
}
