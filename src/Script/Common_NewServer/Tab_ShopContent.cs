/*
 * Turns one tab-separated shop row into an ID, a Name string and a list of 61 integer goods
 * entries. When DataProvider.IsDelayLoad is true, Load keeps the raw row and parses only the ID.
 * The first read of Name or GoodList then runs Init, which fills both at once. Otherwise Load
 * parses every column immediately. The stored dataRow and the mIsInit flag link Load, the two
 * getters and Init. Tab_ShopContentProvider only specialises DataInstance for this row type.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    // 表格:商店内容
    public class Tab_ShopContent : IDataUnit
    {
        /// <summary>
        /// Parsed in both load modes, so it is available before Name or GoodList.
        /// </summary>
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        public string Name
        {
            // Reading Name in delayed mode also fills GoodList, because Init parses both.
            get { if (!mIsInit) Init();return m_Name; }
            set { m_Name=value; }
        }

        private List<int> m_GoodList = new List<int>();
        /// <summary>
        /// Has 61 entries from columns 2 to 62, where GoodList[i] comes from column i + 2.
        /// </summary>
        public List<int> GoodList
        {
            // Like Name, the first read in delayed mode runs Init, and later reads do not parse
            // again.
            get { if (!mIsInit) Init();return m_GoodList; }
            set { m_GoodList=value; }
        }

        /// <summary>
        /// Holds the raw line only between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set once both Name and GoodList are filled, shared by both getters.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// The row needs at least 63 tab-separated columns: ID, name, then 61 integers. Missing
        /// columns throw IndexOutOfRangeException, and non-integer goods cells throw
        /// FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "20\tname\t..." gives 20. A row with
                // no tab makes Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Eager mode splits and parses the row here, so Init is not needed.
            string[] arrayTemp = dataRow.Split('\t');
            m_ID = int.Parse(arrayTemp[0]);
            // The name is stored exactly as it appears in column 1, and may be empty.
            m_Name = arrayTemp[1];
            // Goods start at column 2 because column 1 is the name. Column 2 becomes GoodList[0].
            m_GoodList.Add( int.Parse(arrayTemp[2]));
            m_GoodList.Add( int.Parse(arrayTemp[3]));
            m_GoodList.Add( int.Parse(arrayTemp[4]));
            m_GoodList.Add( int.Parse(arrayTemp[5]));
            m_GoodList.Add( int.Parse(arrayTemp[6]));
            m_GoodList.Add( int.Parse(arrayTemp[7]));
            m_GoodList.Add( int.Parse(arrayTemp[8]));
            m_GoodList.Add( int.Parse(arrayTemp[9]));
            m_GoodList.Add( int.Parse(arrayTemp[10]));
            m_GoodList.Add( int.Parse(arrayTemp[11]));
            m_GoodList.Add( int.Parse(arrayTemp[12]));
            m_GoodList.Add( int.Parse(arrayTemp[13]));
            m_GoodList.Add( int.Parse(arrayTemp[14]));
            m_GoodList.Add( int.Parse(arrayTemp[15]));
            m_GoodList.Add( int.Parse(arrayTemp[16]));
            m_GoodList.Add( int.Parse(arrayTemp[17]));
            m_GoodList.Add( int.Parse(arrayTemp[18]));
            m_GoodList.Add( int.Parse(arrayTemp[19]));
            m_GoodList.Add( int.Parse(arrayTemp[20]));
            m_GoodList.Add( int.Parse(arrayTemp[21]));
            m_GoodList.Add( int.Parse(arrayTemp[22]));
            m_GoodList.Add( int.Parse(arrayTemp[23]));
            m_GoodList.Add( int.Parse(arrayTemp[24]));
            m_GoodList.Add( int.Parse(arrayTemp[25]));
            m_GoodList.Add( int.Parse(arrayTemp[26]));
            m_GoodList.Add( int.Parse(arrayTemp[27]));
            m_GoodList.Add( int.Parse(arrayTemp[28]));
            m_GoodList.Add( int.Parse(arrayTemp[29]));
            m_GoodList.Add( int.Parse(arrayTemp[30]));
            // Column 31 becomes GoodList[29], following the rule that entry i comes from column i
            // + 2.
            m_GoodList.Add( int.Parse(arrayTemp[31]));
            m_GoodList.Add( int.Parse(arrayTemp[32]));
            m_GoodList.Add( int.Parse(arrayTemp[33]));
            m_GoodList.Add( int.Parse(arrayTemp[34]));
            m_GoodList.Add( int.Parse(arrayTemp[35]));
            m_GoodList.Add( int.Parse(arrayTemp[36]));
            m_GoodList.Add( int.Parse(arrayTemp[37]));
            m_GoodList.Add( int.Parse(arrayTemp[38]));
            m_GoodList.Add( int.Parse(arrayTemp[39]));
            m_GoodList.Add( int.Parse(arrayTemp[40]));
            m_GoodList.Add( int.Parse(arrayTemp[41]));
            m_GoodList.Add( int.Parse(arrayTemp[42]));
            m_GoodList.Add( int.Parse(arrayTemp[43]));
            m_GoodList.Add( int.Parse(arrayTemp[44]));
            m_GoodList.Add( int.Parse(arrayTemp[45]));
            m_GoodList.Add( int.Parse(arrayTemp[46]));
            m_GoodList.Add( int.Parse(arrayTemp[47]));
            m_GoodList.Add( int.Parse(arrayTemp[48]));
            m_GoodList.Add( int.Parse(arrayTemp[49]));
            m_GoodList.Add( int.Parse(arrayTemp[50]));
            m_GoodList.Add( int.Parse(arrayTemp[51]));
            m_GoodList.Add( int.Parse(arrayTemp[52]));
            m_GoodList.Add( int.Parse(arrayTemp[53]));
            m_GoodList.Add( int.Parse(arrayTemp[54]));
            m_GoodList.Add( int.Parse(arrayTemp[55]));
            m_GoodList.Add( int.Parse(arrayTemp[56]));
            m_GoodList.Add( int.Parse(arrayTemp[57]));
            m_GoodList.Add( int.Parse(arrayTemp[58]));
            m_GoodList.Add( int.Parse(arrayTemp[59]));
            m_GoodList.Add( int.Parse(arrayTemp[60]));
            m_GoodList.Add( int.Parse(arrayTemp[61]));
            // Column 62 is the last goods column and becomes GoodList[60].
            m_GoodList.Add( int.Parse(arrayTemp[62]));
            // Set only after all 63 columns are read.
            mIsInit = true;
        }

        /// <summary>
        /// Returns the ID without triggering Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Does the delayed parse of Name and GoodList from the saved row. It skips column 0
        /// because Load already set the ID, and it must keep Load's column order.
        /// </summary>
        private void Init()
        {
            // Splitting the saved row gives the same indexes as the eager path.
            string[] arrayTemp = dataRow.Split('\t');
            m_Name = arrayTemp[1];
            // Fills GoodList from columns 2 to 62, the same as Load.
            m_GoodList.Add( int.Parse(arrayTemp[2]));
            m_GoodList.Add( int.Parse(arrayTemp[3]));
            m_GoodList.Add( int.Parse(arrayTemp[4]));
            m_GoodList.Add( int.Parse(arrayTemp[5]));
            m_GoodList.Add( int.Parse(arrayTemp[6]));
            m_GoodList.Add( int.Parse(arrayTemp[7]));
            m_GoodList.Add( int.Parse(arrayTemp[8]));
            m_GoodList.Add( int.Parse(arrayTemp[9]));
            m_GoodList.Add( int.Parse(arrayTemp[10]));
            m_GoodList.Add( int.Parse(arrayTemp[11]));
            m_GoodList.Add( int.Parse(arrayTemp[12]));
            m_GoodList.Add( int.Parse(arrayTemp[13]));
            m_GoodList.Add( int.Parse(arrayTemp[14]));
            m_GoodList.Add( int.Parse(arrayTemp[15]));
            m_GoodList.Add( int.Parse(arrayTemp[16]));
            m_GoodList.Add( int.Parse(arrayTemp[17]));
            m_GoodList.Add( int.Parse(arrayTemp[18]));
            m_GoodList.Add( int.Parse(arrayTemp[19]));
            m_GoodList.Add( int.Parse(arrayTemp[20]));
            m_GoodList.Add( int.Parse(arrayTemp[21]));
            m_GoodList.Add( int.Parse(arrayTemp[22]));
            m_GoodList.Add( int.Parse(arrayTemp[23]));
            m_GoodList.Add( int.Parse(arrayTemp[24]));
            m_GoodList.Add( int.Parse(arrayTemp[25]));
            m_GoodList.Add( int.Parse(arrayTemp[26]));
            m_GoodList.Add( int.Parse(arrayTemp[27]));
            m_GoodList.Add( int.Parse(arrayTemp[28]));
            m_GoodList.Add( int.Parse(arrayTemp[29]));
            m_GoodList.Add( int.Parse(arrayTemp[30]));
            m_GoodList.Add( int.Parse(arrayTemp[31]));
            m_GoodList.Add( int.Parse(arrayTemp[32]));
            m_GoodList.Add( int.Parse(arrayTemp[33]));
            m_GoodList.Add( int.Parse(arrayTemp[34]));
            m_GoodList.Add( int.Parse(arrayTemp[35]));
            m_GoodList.Add( int.Parse(arrayTemp[36]));
            m_GoodList.Add( int.Parse(arrayTemp[37]));
            m_GoodList.Add( int.Parse(arrayTemp[38]));
            m_GoodList.Add( int.Parse(arrayTemp[39]));
            m_GoodList.Add( int.Parse(arrayTemp[40]));
            m_GoodList.Add( int.Parse(arrayTemp[41]));
            m_GoodList.Add( int.Parse(arrayTemp[42]));
            m_GoodList.Add( int.Parse(arrayTemp[43]));
            m_GoodList.Add( int.Parse(arrayTemp[44]));
            m_GoodList.Add( int.Parse(arrayTemp[45]));
            m_GoodList.Add( int.Parse(arrayTemp[46]));
            m_GoodList.Add( int.Parse(arrayTemp[47]));
            m_GoodList.Add( int.Parse(arrayTemp[48]));
            m_GoodList.Add( int.Parse(arrayTemp[49]));
            m_GoodList.Add( int.Parse(arrayTemp[50]));
            m_GoodList.Add( int.Parse(arrayTemp[51]));
            m_GoodList.Add( int.Parse(arrayTemp[52]));
            m_GoodList.Add( int.Parse(arrayTemp[53]));
            m_GoodList.Add( int.Parse(arrayTemp[54]));
            m_GoodList.Add( int.Parse(arrayTemp[55]));
            m_GoodList.Add( int.Parse(arrayTemp[56]));
            m_GoodList.Add( int.Parse(arrayTemp[57]));
            m_GoodList.Add( int.Parse(arrayTemp[58]));
            m_GoodList.Add( int.Parse(arrayTemp[59]));
            m_GoodList.Add( int.Parse(arrayTemp[60]));
            m_GoodList.Add( int.Parse(arrayTemp[61]));
            m_GoodList.Add( int.Parse(arrayTemp[62]));
            // Set after all columns parse. An exception leaves the flag false.
            mIsInit = true;
            // Drops the raw text once Name and GoodList hold its values.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表格实例化内部类
    /// </summary>
    public class Tab_ShopContentProvider : DataInstance<Tab_ShopContent>
    {
    }
}
