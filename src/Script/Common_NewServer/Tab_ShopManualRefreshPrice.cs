/*
 * Turns one tab-separated row into an ID, a single PriceType, and ten CountMax values with ten
 * Price values held in parallel lists. When DataProvider.IsDelayLoad is true, the lists and
 * PriceType are parsed on first read by Init. Otherwise Load parses them immediately. PriceType
 * sits in column 2, between the first CountMax and first Price columns, so the pairs do not start
 * on an even stride. Tab_ShopManualRefreshPriceProvider only specialises DataInstance for this row
 * type.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    // 表格:店铺刷新价格
    public class Tab_ShopManualRefreshPrice : IDataUnit
    {
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Has ten entries from columns 1, 4, 6, 8, and so on up to 20. Entry i pairs with
        /// PriceList[i].
        /// </summary>
        private List<int> m_CountMaxList = new List<int>();
        public List<int> CountMaxList
        {
            get { if (!mIsInit) Init();return m_CountMaxList; }
            set { m_CountMaxList=value; }
        }

        /// <summary>
        /// Parsed from column 2 together with the lists, so reading it in delayed mode also fills
        /// both lists.
        /// </summary>
        private int m_PriceType;
        public int PriceType
        {
            get { if (!mIsInit) Init();return m_PriceType; }
            set { m_PriceType=value; }
        }

        /// <summary>
        /// Has ten entries from columns 3, 5, 7, and so on up to 21. PriceList[0] comes from column
        /// 3 and PriceList[1] from column 5.
        /// </summary>
        private List<int> m_PriceList = new List<int>();
        public List<int> PriceList
        {
            get { if (!mIsInit) Init();return m_PriceList; }
            set { m_PriceList=value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// The row needs at least 22 columns, numbered 0 to 21. Fewer columns throw
        /// IndexOutOfRangeException, and non-integer text throws FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "1\t..." gives 1. A row with no tab
                // makes Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] arrayTemp = dataRow.Split('\t');
            m_ID = int.Parse(arrayTemp[0]);
            m_CountMaxList.Add( int.Parse(arrayTemp[1]));
            // Column 2 interrupts the pair sequence. The first pair is columns 1 and 3, and each
            // later pair i uses columns 2i + 2 and 2i + 3.
            m_PriceType =  int.Parse(arrayTemp[2]);
            m_PriceList.Add( int.Parse(arrayTemp[3]));
            // From here on the columns alternate, CountMax then Price. For example, pair 1 uses
            // columns 4 and 5.
            m_CountMaxList.Add( int.Parse(arrayTemp[4]));
            m_PriceList.Add( int.Parse(arrayTemp[5]));
            m_CountMaxList.Add( int.Parse(arrayTemp[6]));
            m_PriceList.Add( int.Parse(arrayTemp[7]));
            m_CountMaxList.Add( int.Parse(arrayTemp[8]));
            m_PriceList.Add( int.Parse(arrayTemp[9]));
            m_CountMaxList.Add( int.Parse(arrayTemp[10]));
            m_PriceList.Add( int.Parse(arrayTemp[11]));
            m_CountMaxList.Add( int.Parse(arrayTemp[12]));
            m_PriceList.Add( int.Parse(arrayTemp[13]));
            m_CountMaxList.Add( int.Parse(arrayTemp[14]));
            m_PriceList.Add( int.Parse(arrayTemp[15]));
            m_CountMaxList.Add( int.Parse(arrayTemp[16]));
            m_PriceList.Add( int.Parse(arrayTemp[17]));
            m_CountMaxList.Add( int.Parse(arrayTemp[18]));
            m_PriceList.Add( int.Parse(arrayTemp[19]));
            m_CountMaxList.Add( int.Parse(arrayTemp[20]));
            // Column 21 closes pair 9, giving both lists 10 entries.
            m_PriceList.Add( int.Parse(arrayTemp[21]));
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Delayed-mode parse from the saved row. It keeps Load's interleaved order, including
        /// PriceType in column 2, and skips column 0 because the ID is already set.
        /// </summary>
        private void Init()
        {
            string[] arrayTemp = dataRow.Split('\t');
            m_CountMaxList.Add( int.Parse(arrayTemp[1]));
            m_PriceType =  int.Parse(arrayTemp[2]);
            m_PriceList.Add( int.Parse(arrayTemp[3]));
            m_CountMaxList.Add( int.Parse(arrayTemp[4]));
            m_PriceList.Add( int.Parse(arrayTemp[5]));
            m_CountMaxList.Add( int.Parse(arrayTemp[6]));
            m_PriceList.Add( int.Parse(arrayTemp[7]));
            m_CountMaxList.Add( int.Parse(arrayTemp[8]));
            m_PriceList.Add( int.Parse(arrayTemp[9]));
            m_CountMaxList.Add( int.Parse(arrayTemp[10]));
            m_PriceList.Add( int.Parse(arrayTemp[11]));
            m_CountMaxList.Add( int.Parse(arrayTemp[12]));
            m_PriceList.Add( int.Parse(arrayTemp[13]));
            m_CountMaxList.Add( int.Parse(arrayTemp[14]));
            m_PriceList.Add( int.Parse(arrayTemp[15]));
            m_CountMaxList.Add( int.Parse(arrayTemp[16]));
            m_PriceList.Add( int.Parse(arrayTemp[17]));
            m_CountMaxList.Add( int.Parse(arrayTemp[18]));
            m_PriceList.Add( int.Parse(arrayTemp[19]));
            m_CountMaxList.Add( int.Parse(arrayTemp[20]));
            m_PriceList.Add( int.Parse(arrayTemp[21]));
            mIsInit = true;
            // Clears the raw text once all values are stored.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表格实例化内部类
    /// </summary>
    public class Tab_ShopManualRefreshPriceProvider : DataInstance<Tab_ShopManualRefreshPrice>
    {
    }
}
