/*
 * Parses a 12-column tab-separated row into a record with a part name, a position, a progress
 * count, a cost item and amount, and three attribute ID and value pairs. Under
 * DataProvider.IsDelayLoad, Load keeps the row and reads only Id, and Init fills the rest on the
 * first read of any other property. Otherwise Load fills everything and marks the record
 * initialized. Properties other than Id must not be read before Load, because Init would then
 * split an empty row and index past its single element.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_ChangeJob8ComprehendUp : IDataUnit
    {

        #region 字段
        private int		m_Id;		 
		// 属性
		
        public int  Id
        {
            // Id is returned without Init since both Load paths set m_Id.
            get { return m_Id; }
			set { m_Id = value; }
        } // 整型.


        private string		m_PartName;		 
		// 属性: 部位名称
		
        public string  PartName
        {
            get { if (mIsInit != true) Init(); return m_PartName; }
			set { m_PartName = value; }
        } // 字符串.


        private int		m_ComprehendPos;		 
		// 属性
		
        public int  ComprehendPos
        {
            get { if (mIsInit != true) Init(); return m_ComprehendPos; }
			set { m_ComprehendPos = value; }
        } // 整型.


        private int		m_ActiveProgressNum;		 
		// 属性
		
        public int  ActiveProgressNum
        {
            get { if (mIsInit != true) Init(); return m_ActiveProgressNum; }
			set { m_ActiveProgressNum = value; }
        } // 整型.


        private int		m_CostItemId;		 
		// 属性
		
        public int  CostItemId
        {
            get { if (mIsInit != true) Init(); return m_CostItemId; }
			set { m_CostItemId = value; }
        } // 整型.


        private int		m_CostItemNum;		 
		// 属性
		
        public int  CostItemNum
        {
            get { if (mIsInit != true) Init(); return m_CostItemNum; }
			set { m_CostItemNum = value; }
        } // 整型.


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
            // A row with fewer than 12 columns throws IndexOutOfRangeException partway through,
            // after the earlier fields are already assigned.
            string[] parts= dataRow.Split('\t');
            
            m_Id=int.Parse(parts[0]);
            
			m_PartName=parts[1];
            
			m_ComprehendPos=int.Parse(parts[2]);
            
			m_ActiveProgressNum=int.Parse(parts[3]);
            
			m_CostItemId=int.Parse(parts[4]);
            
			m_CostItemNum=int.Parse(parts[5]);

			// IDs and values alternate here rather than being grouped: columns 6/7, 8/9 and 10/11
			// become index 0, 1 and 2 of AttrIdList and AttrValueList.
			m_AttrIdList.Add(int.Parse(parts[6]));
			m_AttrValueList.Add(int.Parse(parts[7]));
			m_AttrIdList.Add(int.Parse(parts[8]));
			m_AttrValueList.Add(int.Parse(parts[9]));
			m_AttrIdList.Add(int.Parse(parts[10]));
			m_AttrValueList.Add(int.Parse(parts[11]));
            
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Repeats Load's mapping for columns 1 to 11 against the stored row; any change to the
        /// column layout must be made here as well.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_PartName=parts[1];
			m_ComprehendPos=int.Parse(parts[2]);
			m_ActiveProgressNum=int.Parse(parts[3]);
			m_CostItemId=int.Parse(parts[4]);
			m_CostItemNum=int.Parse(parts[5]);
			m_AttrIdList.Add(int.Parse(parts[6]));
			m_AttrValueList.Add(int.Parse(parts[7]));
			m_AttrIdList.Add(int.Parse(parts[8]));
			m_AttrValueList.Add(int.Parse(parts[9]));
			m_AttrIdList.Add(int.Parse(parts[10]));
			m_AttrValueList.Add(int.Parse(parts[11]));
            mIsInit=true;
            // Empties the stored row; the mIsInit assignment above keeps Init from running on it
            // again.
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public Tab_ChangeJob8ComprehendUp()
        {
			
		}

    } // clsTab_ChangeJob8ComprehendUp.


    /// <summary>
    /// Typed DataInstance for this record; it adds no members of its own.
    /// </summary>
    public class Tab_ChangeJob8ComprehendUpProvider: DataInstance<Tab_ChangeJob8ComprehendUp>
    {
        public Tab_ChangeJob8ComprehendUpProvider()
        {
        }
    }
} // namespace Shark
