/*
 * Parses a tab-separated row into an auction type record: ID, name, icon number, an order-display
 * flag, two int categories and a list of 25 order numbers. With DataProvider.IsDelayLoad off, Load
 * parses all 31 columns. With it on, Load keeps the row and parses only the ID. The first read of
 * any other property then calls Init, which parses columns 1 to 30, sets mIsInit and empties the
 * kept row.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_AuctionType : IDataUnit
    {
        private int m_ID;                                                           //ID
        
        private string m_Name;                                                      //名称
        
        /// <summary>
        /// Stored as the integer from column 2, not as a resource or path.
        /// </summary>
        private int m_Icon;                                                         //图标
        
        /// <summary>
        /// Column 3; true only for TRUE in any letter case, so 1, yes or an empty cell give false.
        /// </summary>
        private bool m_IsShowOrder;                                                 //是否显示订单
        
        private int m_Menpai;                                                      //门派类型分类
        
        private int m_Component;                                                   //命中时组件
        
        /// <summary>
        /// Holds 25 entries after parsing, from columns 6 to 30 in order, so OrderList[k] comes
        /// from column k + 6; OrderList[4] is column 10. Every cell must hold an integer, since
        /// int.Parse throws on an empty one.
        /// </summary>
        private List<int> m_OrderList = new List<int>();                            //OrderType
        
        /// <summary>
        /// Holds the raw row only between a delayed Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Setters do not set this flag, so in delayed mode an assignment made before the first
        /// read is overwritten, or appended to for OrderList, when that read calls Init.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }
        
        public int Icon
        {
            get { if (!mIsInit) Init(); return m_Icon; }
            set { m_Icon = value; }
        }
        
        public bool IsShowOrder
        {
            get { if (!mIsInit) Init(); return m_IsShowOrder; }
            set { m_IsShowOrder = value; }
        }
        
        public int Menpai
        {
            get { if (!mIsInit) Init(); return m_Menpai; }
            set { m_Menpai = value; }
        }
        
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
            set { m_Component = value; }
        }
        
        public List<int> OrderList
        {
            get { if (!mIsInit) Init(); return m_OrderList; }
            set { m_OrderList = value; }
        }
        /// <summary>
        /// Expects at least 31 tab-separated columns; with fewer, indexing columnStr throws, here
        /// in eager mode or in Init in delayed mode.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1 and Substring throw
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_ID = int.Parse(columnStr[0]);
                m_Name = columnStr[1];
                m_Icon = int.Parse(columnStr[2]);
                m_IsShowOrder = columnStr[3].ToUpper().Equals("TRUE") ? true : false;
                m_Menpai = int.Parse(columnStr[4]);
                m_Component = int.Parse(columnStr[5]);
                                // Appends to the existing list without clearing it, so loading the
                                // same instance twice leaves 50 entries.
                                m_OrderList.Add(int.Parse(columnStr[6]));
                                m_OrderList.Add(int.Parse(columnStr[7]));
                                m_OrderList.Add(int.Parse(columnStr[8]));
                                m_OrderList.Add(int.Parse(columnStr[9]));
                                m_OrderList.Add(int.Parse(columnStr[10]));
                                m_OrderList.Add(int.Parse(columnStr[11]));
                                m_OrderList.Add(int.Parse(columnStr[12]));
                                m_OrderList.Add(int.Parse(columnStr[13]));
                                m_OrderList.Add(int.Parse(columnStr[14]));
                                m_OrderList.Add(int.Parse(columnStr[15]));
                                m_OrderList.Add(int.Parse(columnStr[16]));
                                m_OrderList.Add(int.Parse(columnStr[17]));
                                m_OrderList.Add(int.Parse(columnStr[18]));
                                m_OrderList.Add(int.Parse(columnStr[19]));
                                m_OrderList.Add(int.Parse(columnStr[20]));
                                m_OrderList.Add(int.Parse(columnStr[21]));
                                m_OrderList.Add(int.Parse(columnStr[22]));
                                m_OrderList.Add(int.Parse(columnStr[23]));
                                m_OrderList.Add(int.Parse(columnStr[24]));
                                m_OrderList.Add(int.Parse(columnStr[25]));
                                m_OrderList.Add(int.Parse(columnStr[26]));
                                m_OrderList.Add(int.Parse(columnStr[27]));
                                m_OrderList.Add(int.Parse(columnStr[28]));
                                m_OrderList.Add(int.Parse(columnStr[29]));
                                m_OrderList.Add(int.Parse(columnStr[30]));
                // Keeps getters from calling Init, which would split the empty dataRow and throw
                // on column 1.
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Starts at column 1 because Load already set m_ID; bad or missing columns only show up
        /// here, at the first non-ID read.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_Name = columnStr[1];
            
            m_Icon = int.Parse(columnStr[2]);
            
            m_IsShowOrder = columnStr[3].ToUpper().Equals("TRUE") ? true : false;
            
            m_Menpai = int.Parse(columnStr[4]);
            
            m_Component = int.Parse(columnStr[5]);
            
            m_OrderList.Add(int.Parse(columnStr[6]));
            
            m_OrderList.Add(int.Parse(columnStr[7]));
            
            m_OrderList.Add(int.Parse(columnStr[8]));
            
            m_OrderList.Add(int.Parse(columnStr[9]));
            
            m_OrderList.Add(int.Parse(columnStr[10]));
            
            m_OrderList.Add(int.Parse(columnStr[11]));
            
            m_OrderList.Add(int.Parse(columnStr[12]));
            
            m_OrderList.Add(int.Parse(columnStr[13]));
            
            m_OrderList.Add(int.Parse(columnStr[14]));
            
            m_OrderList.Add(int.Parse(columnStr[15]));
            
            m_OrderList.Add(int.Parse(columnStr[16]));
            
            m_OrderList.Add(int.Parse(columnStr[17]));
            
            m_OrderList.Add(int.Parse(columnStr[18]));
            
            m_OrderList.Add(int.Parse(columnStr[19]));
            
            m_OrderList.Add(int.Parse(columnStr[20]));
            
            m_OrderList.Add(int.Parse(columnStr[21]));
            
            m_OrderList.Add(int.Parse(columnStr[22]));
            
            m_OrderList.Add(int.Parse(columnStr[23]));
            
            m_OrderList.Add(int.Parse(columnStr[24]));
            
            m_OrderList.Add(int.Parse(columnStr[25]));
            
            m_OrderList.Add(int.Parse(columnStr[26]));
            
            m_OrderList.Add(int.Parse(columnStr[27]));
            
            m_OrderList.Add(int.Parse(columnStr[28]));
            
            m_OrderList.Add(int.Parse(columnStr[29]));
            
            m_OrderList.Add(int.Parse(columnStr[30]));
            // Set only after every parse succeeded; if one throws, the flag stays false and the
            // next read reruns Init, adding OrderList entries again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members and only closes DataInstance over Tab_AuctionType.
    /// </summary>
    public class Tab_AuctionTypeProvider : DataInstance<Tab_AuctionType>
    {
    }
}
