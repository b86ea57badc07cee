/*
 * Maps a tab-separated row of five columns into a shop entry: ID, name, drop box ID, currency type
 * and price. Load fills every field at once unless DataProvider.IsDelayLoad is set. In that case
 * it stores the row, parses only the ID, and leaves the rest for Init on the first read of another
 * property. Init clears the stored row once it has parsed it.
 */
using System;

namespace Shark
{
    public class Tab_CardShop : IDataUnit
    {

        #region 字段
        private int		m_ID;		 
		// 属性
		
        public int  ID
        {
            // Read without the Init check, since m_ID is set on both Load paths.
            get { return m_ID; }
			set { m_ID = value; }
        } // 整型.


        private string		m_Name;		 
		// 属性
		
        public string  Name
        {
            get { if (mIsInit != true) Init(); return m_Name; }
			set { m_Name = value; }
        } // 字符串.


        private int		m_DropboxID;		 
		// 属性: 掉落组ID
		
        public int  DropboxID
        {
            get { if (mIsInit != true) Init(); return m_DropboxID; }
			set { m_DropboxID = value; }
        } // 整型.


        private int		m_GoldType;		 
		// 属性: 消耗货币类型
		
        public int  GoldType
        {
            get { if (mIsInit != true) Init(); return m_GoldType; }
			set { m_GoldType = value; }
        } // 整型.


        private int		m_PayGold;		 
		// 属性: 消耗积分
		
        public int  PayGold
        {
            get { if (mIsInit != true) Init(); return m_PayGold; }
			set { m_PayGold = value; }
        } // 整型.

        #endregion

        #region 数据处理
        public void  Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
               this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); // ID is always the first column.
               return;
            }
            // Non-numeric text in column 0, 2, 3 or 4 makes int.Parse throw, leaving earlier
            // fields assigned and mIsInit false.
            string[] parts= dataRow.Split('\t');
            
            m_ID=int.Parse(parts[0]);
            
			m_Name=parts[1];
            
			m_DropboxID=int.Parse(parts[2]);
            
			m_GoldType=int.Parse(parts[3]);
            
			m_PayGold=int.Parse(parts[4]);
            
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Parses columns 1 to 4 of the stored row; it runs once because it sets mIsInit and
        /// empties dataRow.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_Name=parts[1];
			m_DropboxID=int.Parse(parts[2]);
			m_GoldType=int.Parse(parts[3]);
			m_PayGold=int.Parse(parts[4]);
            mIsInit=true;
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public Tab_CardShop()
        {
			
		}

    } // clsTab_CardShop.


    public class Tab_CardShopProvider: DataInstance<Tab_CardShop>
    {
        public Tab_CardShopProvider()
        {
        }
    }
} // namespace Shark
