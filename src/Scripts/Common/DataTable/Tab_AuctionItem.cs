/*
 * Parses an eight-column tab-separated row into an auction item: ID, name, a starting price,
 * lowest and highest raise, class, type and cooldown. Load parses all of it or, when
 * DataProvider.IsDelayLoad is set, only the ID. The rest waits for Init, which the first read of
 * any other property triggers.
 */
using System;

namespace Shark
{
    public class Tab_AuctionItem : IDataUnit
    {
        private int m_ID;                                                //ID
        
        /// <summary>
        /// Taken from column 1 as it is; an empty cell yields an empty string.
        /// </summary>
        private string m_Name;                                           //拍卖物品名称
        
        /// <summary>
        /// Each price column goes through int.Parse, so a value like 10.5 or an empty cell throws
        /// FormatException.
        /// </summary>
        private int m_BasePrice;                                         //拍卖起始报价
        
        private int m_LowPrice;                                          //拍卖最低加价
        
        private int m_HighPrice;                                         //拍卖最高加价
        
        private int m_AuctionClass;                                      //拍卖行分类
        
        private int m_AuctionType;                                       //类型
        
        private int m_Cooldown;                                          //冷却时间
        
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Checked by every getter except ID; it turns true after a full parse in Load or Init and
        /// is never set back to false.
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
        
        public int BasePrice
        {
            get { if (!mIsInit) Init(); return m_BasePrice; }
            set { m_BasePrice = value; }
        }
        
        public int LowPrice
        {
            get { if (!mIsInit) Init(); return m_LowPrice; }
            set { m_LowPrice = value; }
        }
        
        public int HighPrice
        {
            get { if (!mIsInit) Init(); return m_HighPrice; }
            set { m_HighPrice = value; }
        }
        
        public int AuctionClass
        {
            get { if (!mIsInit) Init(); return m_AuctionClass; }
            set { m_AuctionClass = value; }
        }
        
        public int AuctionType
        {
            get { if (!mIsInit) Init(); return m_AuctionType; }
            set { m_AuctionType = value; }
        }
        
        public int Cooldown
        {
            get { if (!mIsInit) Init(); return m_Cooldown; }
            set { m_Cooldown = value; }
        }
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; for "1001\t..." the ID is 1001 and
                // columns 1 to 7 wait for Init.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_ID = int.Parse(columnStr[0]);
                m_Name = columnStr[1];
                m_BasePrice = int.Parse(columnStr[2]);
                m_LowPrice = int.Parse(columnStr[3]);
                m_HighPrice = int.Parse(columnStr[4]);
                m_AuctionClass = int.Parse(columnStr[5]);
                m_AuctionType = int.Parse(columnStr[6]);
                m_Cooldown = int.Parse(columnStr[7]);
                // Without this, the first getter would run Init on the empty dataRow and fail
                // indexing column 1.
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 7 of the kept row; a row shorter than eight columns throws here on
        /// the first non-ID read.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_Name = columnStr[1];
            
            m_BasePrice = int.Parse(columnStr[2]);
            
            m_LowPrice = int.Parse(columnStr[3]);
            
            m_HighPrice = int.Parse(columnStr[4]);
            
            m_AuctionClass = int.Parse(columnStr[5]);
            
            m_AuctionType = int.Parse(columnStr[6]);
            
            m_Cooldown = int.Parse(columnStr[7]);
            mIsInit = true;
            // Releases the kept row; mIsInit already stops Init from running again.
            dataRow = string.Empty;
        }
    }

    public class Tab_AuctionItemProvider : DataInstance<Tab_AuctionItem>
    {
    }
}
