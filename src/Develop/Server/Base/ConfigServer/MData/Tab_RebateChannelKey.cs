/*
 * Holds one tab-separated configuration row with an integer Id and four string columns. Load
 * either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw row
 * and parses only the Id. In that mode, the first read of any other property calls Init, which
 * splits the stored row, fills the fields and sets mIsInit so that later reads skip parsing.
 */
using System;

namespace Shark
{
    public class Tab_RebateChannelKey : IDataUnit
    {
        private int m_Id;
		private string m_ChannelId;
		private string m_appId;
		private string m_appKey;
		private string m_serverKey;

        public int Id
        {
            get { return m_Id; }
			set { m_Id = value; } 
        }

		public string ChannelId
        {
            get { if(!mIsInit)Init();return m_ChannelId ; }
			set { m_ChannelId = value; } 
        }
		public string appId
        {
            get { if(!mIsInit)Init();return m_appId ; }
			set { m_appId = value; } 
        }
		public string appKey
        {
            get { if(!mIsInit)Init();return m_appKey ; }
			set { m_appKey = value; } 
        }
		public string serverKey
        {
            get { if(!mIsInit)Init();return m_serverKey ; }
			set { m_serverKey = value; } 
        }


        /// <summary>
        /// 转换tab配置为数据对象
        /// </summary>
        /// <param name="dataRow">Tab配置表的一行数据</param>
        public void Load(string dataRow)
        {
            // 如果开启了延迟加载
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading column is parsed here, so Id and GetId work without splitting
                // the row. For "7\tch\t..." IndexOf gives 1 and Substring(0, 1) yields 7. A row
                // with no tab makes IndexOf return -1, and Substring then throws.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
               
            }
            else
            {
                string[] val = dataRow.Split('\t');
                m_Id = int.Parse(val[0]);
                        m_ChannelId = val[1];
                m_appId = val[2];
                m_appKey = val[3];
                m_serverKey = val[4];
 
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载实体类属性值（当且仅当该类属性首次使用时调用）
        /// </summary>
        private void Init()
        {
            // 延迟加载
            string[] val = dataRow.Split('\t');

                        m_ChannelId = val[1];
            m_appId = val[2];
            m_appKey = val[3];
            m_serverKey = val[4];
 
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }
}
