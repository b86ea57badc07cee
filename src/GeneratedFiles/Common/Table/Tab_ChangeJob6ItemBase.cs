/*
 * Turns a tab-separated row into an item record: Id, name, three attribute IDs with three matching
 * values, an item ID and an item count. Load either parses all ten columns right away or, under
 * DataProvider.IsDelayLoad, stores the row and parses just Id. In the deferred case, the rest
 * waits for Init on the first read of another property. Init then sets mIsInit and clears the
 * stored row, so it runs only once.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_ChangeJob6ItemBase : IDataUnit
    {

        #region 字段
        private int		m_Id;		 
		// 属性
		
        public int  Id
        {
            // No Init check here because m_Id is assigned on both Load paths.
            get { return m_Id; }
			set { m_Id = value; }
        } // 整型.


        private string		m_Name;		 
		// 属性
		
        public string  Name
        {
            get { if (mIsInit != true) Init(); return m_Name; }
			set { m_Name = value; }
        } // 字符串.


        private List<int>		m_AttrIdList= new List<int>();		 
		// 属性
		
        public List<int> AttrIdList
        {
            get { if (mIsInit != true) Init(); return m_AttrIdList; }
			set { m_AttrIdList = value; }
        } // 整型数组.


        private List<int>		m_AttrValueList= new List<int>();		 
		// 属性
		
        public List<int> AttrValueList
        {
            get { if (mIsInit != true) Init(); return m_AttrValueList; }
			set { m_AttrValueList = value; }
        } // 整型数组.


        private int		m_ItemId;		 
		// 属性
		
        public int  ItemId
        {
            get { if (mIsInit != true) Init(); return m_ItemId; }
			set { m_ItemId = value; }
        } // 整型.


        private int		m_ItemCount;		 
		// 属性
		
        public int  ItemCount
        {
            get { if (mIsInit != true) Init(); return m_ItemCount; }
			set { m_ItemCount = value; }
        } // 整型.

        #endregion

        #region 数据处理
        public void  Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
               this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); // Id is always the first column.
               return;
            }
            string[] parts= dataRow.Split('\t');
            
            m_Id=int.Parse(parts[0]);
            
			m_Name=parts[1];

			// Attribute IDs come from columns 2 to 4 and their values from 5 to 7, so
			// AttrIdList[k] pairs with AttrValueList[k]; columns 3 and 6 form index 1.
			m_AttrIdList.Add(int.Parse(parts[2]));
			m_AttrIdList.Add(int.Parse(parts[3]));
			m_AttrIdList.Add(int.Parse(parts[4]));

			m_AttrValueList.Add(int.Parse(parts[5]));
			m_AttrValueList.Add(int.Parse(parts[6]));
			m_AttrValueList.Add(int.Parse(parts[7]));
            
			m_ItemId=int.Parse(parts[8]);
            
			m_ItemCount=int.Parse(parts[9]);
            
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Must keep the same column indices as Load; only column 0 is left out because Load
        /// already parsed it.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_Name=parts[1];
			m_AttrIdList.Add(int.Parse(parts[2]));
			m_AttrIdList.Add(int.Parse(parts[3]));
			m_AttrIdList.Add(int.Parse(parts[4]));
			m_AttrValueList.Add(int.Parse(parts[5]));
			m_AttrValueList.Add(int.Parse(parts[6]));
			m_AttrValueList.Add(int.Parse(parts[7]));
			m_ItemId=int.Parse(parts[8]);
			m_ItemCount=int.Parse(parts[9]);
            mIsInit=true;
            // Clears the stored row after parsing; mIsInit, set just above, stops any further Init
            // call.
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public Tab_ChangeJob6ItemBase()
        {
			
		}

    } // clsTab_ChangeJob6ItemBase.


    public class Tab_ChangeJob6ItemBaseProvider: DataInstance<Tab_ChangeJob6ItemBase>
    {
        public Tab_ChangeJob6ItemBaseProvider()
        {
        }
    }
} // namespace Shark
