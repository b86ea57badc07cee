/*
 * Parses one tab-separated row into a Tab_OldGodDiamondLevelUp record: an ID, a money type, a
 * money cost and six attribute ID/value pairs. Tab_OldGodDiamondLevelUpProvider is declared as a
 * DataInstance of that record type. Load either parses all fifteen columns at once or, when
 * DataProvider.IsDelayLoad is true, keeps the raw row and parses only the ID. In that delayed case
 * the first read of any property other than Id calls Init, which parses the rest of the kept row,
 * sets mIsInit and drops the row text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    ///    守护神晶钻升级表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
    public class Tab_OldGodDiamondLevelUp : IDataUnit
    {
        /// <summary>
        ///    ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_Id;
        /// <summary>
        /// Unlike every other getter here, Id does not check mIsInit, so looking a record up by its
        /// key never forces the remaining columns to be parsed.
        /// </summary>
        public int Id
        {
            get
            {
              return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        /// <summary>
        ///    消耗的货币类型
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_MoneyType;
        public int MoneyType
        {
            get
            {
                // In delayed mode the first read of this or any other checked property runs Init
                // for all columns at once; from then on mIsInit is true and every getter returns
                // its field directly.
                if(!mIsInit)
                   Init();
                return m_MoneyType;
            }
            // Setting a value before the first read in delayed mode does not set mIsInit, so the
            // next getter call runs Init and overwrites it with the column value.
            set
            {
                m_MoneyType = value;
            }
        }

        /// <summary>
        ///    消耗的货币数量
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private int m_MoneyCost;
        public int MoneyCost
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_MoneyCost;
            }
            set
            {
                m_MoneyCost = value;
            }
        }

        /// <summary>
        ///    基础属性值ID
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_BaseAttrIdList = new List<int>();
        /// <summary>
        /// Entry i of this list pairs with entry i of BaseAttrValueList: columns 3 and 4 become
        /// entry 0 and columns 13 and 14 become entry 5, so after one successful parse both lists
        /// hold six entries.
        /// </summary>
        public List<int> BaseAttrIdList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_BaseAttrIdList;
            }
            set
            {
                m_BaseAttrIdList = value;
            }
        }

        /// <summary>
        ///    基础属性值
        ///    Generate By Script. 2021-03-23_15:39:35
        /// </summary>
        private List<int> m_BaseAttrValueList = new List<int>();
        public List<int> BaseAttrValueList
        {
            get
            {
                if(!mIsInit)
                   Init();
                return m_BaseAttrValueList;
            }
            set
            {
                m_BaseAttrValueList = value;
            }
        }

        /// <summary>
        ///    Load Data From Excel Row
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab: for a row starting "1005\t2\t300",
                // IndexOf returns 4 and Substring(0, 4) gives "1005". A row with no tab makes
                // IndexOf return -1, and Substring throws ArgumentOutOfRangeException.
                m_Id =  Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                // Returning with mIsInit still false is what makes the checked getters call Init
                // later.
                return;
            }

            // The row needs at least fifteen fields; a shorter one throws IndexOutOfRangeException
            // at the first missing index, and fields after index 14 are ignored.
            string[] fieldArr = dataRow.Split(new char[]{'\t'});
            
            // ID
            int index = 0;
            m_Id = Int32.Parse(fieldArr[index]);
            

            // MoneyType
            index = 1;
            m_MoneyType = Int32.Parse(fieldArr[index]);
            

            // MoneyCost
            index = 2;
            m_MoneyCost = Int32.Parse(fieldArr[index]);
            

            // BaseAttrIdList
            index = 3;
            // The lists are appended to and never cleared, so the six-entries-per-list result
            // holds for one Load per instance; a second non-delayed Load leaves twelve in each.
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 4;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 5;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 6;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 7;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 8;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 9;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 10;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 11;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 12;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 13;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 14;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            
            mIsInit = true;
        }

        /// <summary>
        ///    Get Primary Key
        /// </summary>
        public int GetId()
        {
            return this.Id;
        }
        
        private string dataRow = string.Empty;
        private bool mIsInit = false;       
        /// <summary>
        /// Init skips column 0 because the delayed Load already stored the ID. If it runs before
        /// any Load, dataRow is empty, Split returns one empty field, and reading index 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] fieldArr = dataRow.Split(new char[]{'\t'});

            // MoneyType
            int index = 1;
            m_MoneyType = Int32.Parse(fieldArr[index]);
            

            // MoneyCost
            index = 2;
            m_MoneyCost = Int32.Parse(fieldArr[index]);
            

            // BaseAttrIdList
            index = 3;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 4;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 5;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 6;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 7;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 8;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 9;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 10;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 11;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 12;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrIdList
            index = 13;
            m_BaseAttrIdList.Add(Int32.Parse(fieldArr[index]));
            

            // BaseAttrValueList
            index = 14;
            m_BaseAttrValueList.Add(Int32.Parse(fieldArr[index]));
            
            mIsInit = true;
            // Nothing in the class sets mIsInit back to false, so Init will not run again and the
            // row text can be released.
            dataRow = String.Empty;
        }
    }
    
    /// <summary>
    ///    守护神晶钻升级表
    ///    Generate By Script. 2021-03-23_15:39:35
    /// </summary>
	public class Tab_OldGodDiamondLevelUpProvider : DataInstance<Tab_OldGodDiamondLevelUp>
	{
	}
}
