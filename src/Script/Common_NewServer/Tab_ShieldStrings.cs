/*
 * Turns one tab-separated row into an ID and a ShieldStr text value. When DataProvider.IsDelayLoad
 * is true, the text is taken from the stored row on its first read.
 */
using System;

namespace Shark
{
    // 表格:屏蔽字符串
    public class Tab_ShieldStrings : IDataUnit
    {
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private string m_ShieldStr;
        public string ShieldStr
        {
            // In delayed mode the first read runs Init. After that the stored string is returned
            // as is.
            get { if (!mIsInit) Init();return m_ShieldStr; }
            set { m_ShieldStr=value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab. A row with no tab makes IndexOf return
                // -1, and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] arrayTemp = dataRow.Split('\t');
            m_Id = int.Parse(arrayTemp[0]);
            // Column 1 is kept exactly as split, with no trimming. A row ending in a tab gives an
            // empty string, and a row with only one column throws IndexOutOfRangeException.
            m_ShieldStr = arrayTemp[1];
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] arrayTemp = dataRow.Split('\t');
            m_ShieldStr = arrayTemp[1];
            mIsInit = true;
            // Clears the raw row after ShieldStr is set.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表格实例化内部类
    /// </summary>
    public class Tab_ShieldStringsProvider : DataInstance<Tab_ShieldStrings>
    {
    }
}
