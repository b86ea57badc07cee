/*
 * Turns one tab-separated row into an ID and an integer ExpAddRate. When DataProvider.IsDelayLoad
 * is true, the rate is parsed on its first read instead of during Load.
 */
using System;

namespace Shark
{
    // 表格:神域经验加成系数
    public class Tab_ShenYuExpAddRate : IDataUnit
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_ExpAddRate;
        public int ExpAddRate
        {
            // In delayed mode the first read runs Init to parse column 1. Later reads return the
            // stored value.
            get { if (!mIsInit) Init();return m_ExpAddRate; }
            set { m_ExpAddRate = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "3\t150" gives ID 3. A row with no
                // tab makes Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] arrayTemp = dataRow.Split('\t');
            m_ID = int.Parse(arrayTemp[0]);
            // Column 1 must be an integer, so "3\t150" gives a rate of 150. Non-numeric text
            // throws FormatException.
            m_ExpAddRate =  int.Parse(arrayTemp[1]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] arrayTemp = dataRow.Split('\t');
            m_ExpAddRate =  int.Parse(arrayTemp[1]);
            mIsInit = true;
            // Releases the raw row once the rate is stored.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表格实例化内部类
    /// </summary>
    public class Tab_ShenYuExpAddRateProvider : DataInstance<Tab_ShenYuExpAddRate>
    {
    }
}
