/*
 * Parses a tab-separated row of at least 19 columns into a record with one low drop box, five
 * parallel three-entry lists and two item IDs. Load parses everything immediately unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the raw row and parses just Id, and the
 * first read of any other property calls Init to finish the parse and drop the row. Id is readable
 * at once in both modes. Reading other properties before Load fails in Init, because the empty row
 * splits into a single element.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_CardXunBaoBase : IDataUnit
    {

        #region 字段
        private int		m_Id;		 
		// 属性
		
        public int  Id
        {
            // Id needs no Init check because both Load paths assign m_Id.
            get { return m_Id; }
			set { m_Id = value; }
        } // 整型.


        private int		m_LowDropBox;		 
		// 属性
		
        public int  LowDropBox
        {
            get { if (mIsInit != true) Init(); return m_LowDropBox; }
			set { m_LowDropBox = value; }
        } // 整型.


        private List<int>		m_HighDropBoxList= new List<int>();		 
		// 属性
		
        public List<int> HighDropBoxList
        {
            get { if (mIsInit != true) Init(); return m_HighDropBoxList; }
			set { m_HighDropBoxList = value; }
        } // 整型数组.


        private List<int>		m_HighMinCountList= new List<int>();		 
		// 属性
		
        public List<int> HighMinCountList
        {
            get { if (mIsInit != true) Init(); return m_HighMinCountList; }
			set { m_HighMinCountList = value; }
        } // 整型数组.


        private List<int>		m_HighMaxCountList= new List<int>();		 
		// 属性
		
        public List<int> HighMaxCountList
        {
            get { if (mIsInit != true) Init(); return m_HighMaxCountList; }
			set { m_HighMaxCountList = value; }
        } // 整型数组.


        private List<int>		m_BaseRandomList= new List<int>();		 
		// 属性
		
        public List<int> BaseRandomList
        {
            get { if (mIsInit != true) Init(); return m_BaseRandomList; }
			set { m_BaseRandomList = value; }
        } // 整型数组.


        private List<int>		m_AddRandomList= new List<int>();		 
		// 属性
		
        public List<int> AddRandomList
        {
            get { if (mIsInit != true) Init(); return m_AddRandomList; }
			set { m_AddRandomList = value; }
        } // 整型数组.


        private int		m_ShopItemId;		 
		// 属性
		
        public int  ShopItemId
        {
            get { if (mIsInit != true) Init(); return m_ShopItemId; }
			set { m_ShopItemId = value; }
        } // 整型.


        private int		m_NeedItemId;		 
		// 属性
		
        public int  NeedItemId
        {
            get { if (mIsInit != true) Init(); return m_NeedItemId; }
			set { m_NeedItemId = value; }
        } // 整型.

        #endregion

        #region 数据处理
        public void  Load(string dataRow)
        {
            // Deferred path: only the text before the first tab is parsed; everything else waits
            // in dataRow until a getter calls Init.
            if(DataProvider.IsDelayLoad)
            {
               this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); // Id is always the first column.
               return;
            }
            string[] parts= dataRow.Split('\t');
            
            m_Id=int.Parse(parts[0]);
            
			m_LowDropBox=int.Parse(parts[1]);

			// Columns are grouped by list rather than interleaved: 2 to 4 are drop boxes, 5 to 7
			// minimum counts, 8 to 10 maximum counts, 11 to 13 base values and 14 to 16 added
			// values. Index i of each list comes from the same position in its block, so columns
			// 3, 6, 9, 12 and 15 all land at index 1.
			m_HighDropBoxList.Add(int.Parse(parts[2]));
			m_HighDropBoxList.Add(int.Parse(parts[3]));
			m_HighDropBoxList.Add(int.Parse(parts[4]));

			m_HighMinCountList.Add(int.Parse(parts[5]));
			m_HighMinCountList.Add(int.Parse(parts[6]));
			m_HighMinCountList.Add(int.Parse(parts[7]));

			m_HighMaxCountList.Add(int.Parse(parts[8]));
			m_HighMaxCountList.Add(int.Parse(parts[9]));
			m_HighMaxCountList.Add(int.Parse(parts[10]));

			m_BaseRandomList.Add(int.Parse(parts[11]));
			m_BaseRandomList.Add(int.Parse(parts[12]));
			m_BaseRandomList.Add(int.Parse(parts[13]));

			m_AddRandomList.Add(int.Parse(parts[14]));
			m_AddRandomList.Add(int.Parse(parts[15]));
			m_AddRandomList.Add(int.Parse(parts[16]));
            
			m_ShopItemId=int.Parse(parts[17]);
            
			m_NeedItemId=int.Parse(parts[18]);
            
            // Set only after every column parsed; if any int.Parse throws, the record stays
            // uninitialized with earlier fields already filled.
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Mirrors Load's column indices from 1 onward, so a change to the column layout must be
        /// made in both places.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_LowDropBox=int.Parse(parts[1]);
			m_HighDropBoxList.Add(int.Parse(parts[2]));
			m_HighDropBoxList.Add(int.Parse(parts[3]));
			m_HighDropBoxList.Add(int.Parse(parts[4]));
			m_HighMinCountList.Add(int.Parse(parts[5]));
			m_HighMinCountList.Add(int.Parse(parts[6]));
			m_HighMinCountList.Add(int.Parse(parts[7]));
			m_HighMaxCountList.Add(int.Parse(parts[8]));
			m_HighMaxCountList.Add(int.Parse(parts[9]));
			m_HighMaxCountList.Add(int.Parse(parts[10]));
			m_BaseRandomList.Add(int.Parse(parts[11]));
			m_BaseRandomList.Add(int.Parse(parts[12]));
			m_BaseRandomList.Add(int.Parse(parts[13]));
			m_AddRandomList.Add(int.Parse(parts[14]));
			m_AddRandomList.Add(int.Parse(parts[15]));
			m_AddRandomList.Add(int.Parse(parts[16]));
			m_ShopItemId=int.Parse(parts[17]);
			m_NeedItemId=int.Parse(parts[18]);
            mIsInit=true;
            // Empties the stored row after parsing; mIsInit, set just above, keeps later reads
            // from calling Init again.
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public Tab_CardXunBaoBase()
        {
			
		}

    } // clsTab_CardXunBaoBase.


    /// <summary>
    /// Typed DataInstance for this record; it adds no members of its own.
    /// </summary>
    public class Tab_CardXunBaoBaseProvider: DataInstance<Tab_CardXunBaoBase>
    {
        public Tab_CardXunBaoBaseProvider()
        {
        }
    }
} // namespace Shark
