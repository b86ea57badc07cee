/*
 * Holds one row of a tab-separated shop table: a type ID plus three slots, each described by an
 * item, a price, an actual price and a currency type kept at the same index across four lists.
 * Load either parses the whole row at once or, when DataProvider.IsDelayLoad is set, stores the
 * raw text and parses only the leading ID. In the delayed case the first read of any list property
 * calls Init, which parses the stored text into the lists and then drops it. The empty provider
 * class only binds this row type to DataInstance.
 */
using pb;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 商店
    /// </summary>
    public class Tab_ShenWangZhanJiaCsShop : IDataUnit
    {
        //类型ID
        private int m_ID = new int();
        /// <summary>
        /// 类型ID
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;            
            }
        }

        //道具1,2,3
        private List<int> m_ItemList = new List<int>();
        /// <summary>
        /// 道具1,2,3
        /// </summary>
        public List<int> ItemList
        {
            get
            {
            	// In delayed mode the first read of any list getter parses the whole stored row
            	// here; later reads return the cached lists.
            	if(!mIsInit) Init();
                return m_ItemList;
            }

            set
            {
                m_ItemList = value;            
            }
        }

        //价格1,2,3
        private List<int> m_PriceList = new List<int>();
        /// <summary>
        /// 价格1,2,3
        /// </summary>
        public List<int> PriceList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_PriceList;
            }

            set
            {
                m_PriceList = value;            
            }
        }

        //实际价格1,2,3
        private List<int> m_CcurPriceList = new List<int>();
        /// <summary>
        /// 实际价格1,2,3
        /// </summary>
        public List<int> CcurPriceList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_CcurPriceList;
            }

            set
            {
                m_CcurPriceList = value;            
            }
        }

        //货币类型1,2,3
        private List<int> m_MoneyTypeList = new List<int>();
        /// <summary>
        /// 货币类型1,2,3
        /// </summary>
        public List<int> MoneyTypeList
        {
            get
            {
            	if(!mIsInit) Init();
                return m_MoneyTypeList;
            }

            set
            {
                m_MoneyTypeList = value;            
            }
        }

        /// <summary>
        /// Expects at least 13 tab-separated columns, each an integer; a missing column throws
        /// IndexOutOfRangeException and an empty or non-numeric cell throws FormatException from
        /// int.Parse.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes only the text before the first tab, so "2001\t5\t..." gives ID 2001; a row
                // with no tab makes IndexOf return -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns map in blocks of three: 1-3 items, 4-6 prices, 7-9 actual prices and
                // 10-12 currency types; any columns after 12 are ignored.
                string[] dataArray = dataRow.Split('\t');
                
                m_ID = int.Parse(dataArray[0]);//类型ID
                m_ItemList.Add(int.Parse(dataArray[1]));//道具1
                m_ItemList.Add(int.Parse(dataArray[2]));//道具2
                m_ItemList.Add(int.Parse(dataArray[3]));//道具3
                m_PriceList.Add(int.Parse(dataArray[4]));//价格1
                m_PriceList.Add(int.Parse(dataArray[5]));//价格2
                m_PriceList.Add(int.Parse(dataArray[6]));//价格3
                m_CcurPriceList.Add(int.Parse(dataArray[7]));//实际价格1
                m_CcurPriceList.Add(int.Parse(dataArray[8]));//实际价格2
                m_CcurPriceList.Add(int.Parse(dataArray[9]));//实际价格3
                m_MoneyTypeList.Add(int.Parse(dataArray[10]));//货币类型1
                m_MoneyTypeList.Add(int.Parse(dataArray[11]));//货币类型2
                m_MoneyTypeList.Add(int.Parse(dataArray[12]));//货币类型3
                
                // Marks the lists as filled so the getters skip Init, which would otherwise append
                // a second set of values.
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init; it stays empty in
        /// eager mode.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until the lists are filled, either by the eager branch of Load or by Init.
        /// </summary>
        private bool mIsInit = false;
        
        /// <summary>
        /// Runs from the first list getter after a delayed Load and repeats the eager column
        /// mapping from column 1 on, since Load already parsed column 0.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split('\t');
            m_ItemList.Add(int.Parse(dataArray[1]));//道具1
            m_ItemList.Add(int.Parse(dataArray[2]));//道具2
            m_ItemList.Add(int.Parse(dataArray[3]));//道具3
            m_PriceList.Add(int.Parse(dataArray[4]));//价格1
            m_PriceList.Add(int.Parse(dataArray[5]));//价格2
            m_PriceList.Add(int.Parse(dataArray[6]));//价格3
            m_CcurPriceList.Add(int.Parse(dataArray[7]));//实际价格1
            m_CcurPriceList.Add(int.Parse(dataArray[8]));//实际价格2
            m_CcurPriceList.Add(int.Parse(dataArray[9]));//实际价格3
            m_MoneyTypeList.Add(int.Parse(dataArray[10]));//货币类型1
            m_MoneyTypeList.Add(int.Parse(dataArray[11]));//货币类型2
            m_MoneyTypeList.Add(int.Parse(dataArray[12]));//货币类型3
            
            mIsInit = true;
            // Releases the stored row text once its values live in the lists.
            dataRow = string.Empty;
        }

    }

    public class Tab_ShenWangZhanJiaCsShopProvider : DataInstance<Tab_ShenWangZhanJiaCsShop>
    {

    }

}
