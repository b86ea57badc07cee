/*
 * Reads a three-column tab-separated row into an ID, a card type and a card display value, all
 * integers. With DataProvider.IsDelayLoad set, Load parses only the ID and stores the row, and the
 * first read of CardType or CardShow triggers Init to parse the rest. Otherwise every column is
 * parsed at once.
 */
using System;

namespace Shark
{
    public class Tab_CardXunBaoShow : IDataUnit
    {

        #region 字段
        private int		m_ID;		 
		// 属性: key
		
        public int  ID
        {
            // ID bypasses Init because Load sets m_ID on both paths.
            get { return m_ID; }
			set { m_ID = value; }
        } // 整型.


        private int		m_CardType;		 
		// 属性: 卡牌类型
		
        public int  CardType
        {
            get { if (mIsInit != true) Init(); return m_CardType; }
			set { m_CardType = value; }
        } // 整型.


        private int		m_CardShow;		 
		// 属性
		
        public int  CardShow
        {
            get { if (mIsInit != true) Init(); return m_CardShow; }
			set { m_CardShow = value; }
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
            string[] parts= dataRow.Split('\t');
            
            m_ID=int.Parse(parts[0]);
            
			m_CardType=int.Parse(parts[1]);
            
			m_CardShow=int.Parse(parts[2]);
            
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Runs once: it sets mIsInit and empties dataRow, so later reads return the stored fields
        /// directly.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_CardType=int.Parse(parts[1]);
			m_CardShow=int.Parse(parts[2]);
            mIsInit=true;
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public Tab_CardXunBaoShow()
        {
			
		}

    } // clsTab_CardXunBaoShow.


    public class Tab_CardXunBaoShowProvider: DataInstance<Tab_CardXunBaoShow>
    {
        public Tab_CardXunBaoShowProvider()
        {
        }
    }
} // namespace Shark
