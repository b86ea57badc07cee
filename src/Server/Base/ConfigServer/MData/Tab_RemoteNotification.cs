/*
 * Holds one tab-separated remote notification row keyed by ID, with string, boolean and integer
 * columns. Load parses everything at once or, when DataProvider.IsDelayLoad is set, stores the raw
 * row and parses only ID. The first read of any other property then calls Init, which splits the
 * row, fills the fields and discards the row.
 */
using System;

namespace Shark
{
    public class Tab_RemoteNotification : IDataUnit
    {
        private int m_ID;
		private string m_Name;
		private bool m_IsOpen;
		private bool m_IsPublic;
		private int m_TriggerType;
		private int m_TriggerTime;
		private string m_TriggerParam;
		private int m_TimeToLive;
		private string m_Notification;

        public int ID
        {
            get { return m_ID; }
			set { m_ID = value; } 
        }

		public string Name
        {
            get { if(!mIsInit)Init();return m_Name ; }
			set { m_Name = value; } 
        }
		public bool IsOpen
        {
            get { if(!mIsInit)Init();return m_IsOpen ; }
			set { m_IsOpen = value; } 
        }
		public bool IsPublic
        {
            get { if(!mIsInit)Init();return m_IsPublic ; }
			set { m_IsPublic = value; } 
        }
		public int TriggerType
        {
            get { if(!mIsInit)Init();return m_TriggerType ; }
			set { m_TriggerType = value; } 
        }
		public int TriggerTime
        {
            get { if(!mIsInit)Init();return m_TriggerTime ; }
			set { m_TriggerTime = value; } 
        }
		public string TriggerParam
        {
            get { if(!mIsInit)Init();return m_TriggerParam ; }
			set { m_TriggerParam = value; } 
        }
		public int TimeToLive
        {
            get { if(!mIsInit)Init();return m_TimeToLive ; }
			set { m_TimeToLive = value; } 
        }
		public string Notification
        {
            get { if(!mIsInit)Init();return m_Notification ; }
			set { m_Notification = value; } 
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
                // ID is taken from the text before the first tab, so GetId works without a full
                // parse. A row with no tab makes Substring throw, because IndexOf returns -1.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
               
            }
            else
            {
                string[] val = dataRow.Split('\t');
                m_ID = int.Parse(val[0]);
                        m_Name = val[1];
                // A boolean column is true only when its text, upper-cased, equals "TRUE". So
                // "true" and "True" give true, while "1", "yes" or an empty column give false
                // without throwing.
                m_IsOpen = val[2].ToUpper().Equals("TRUE");
                m_IsPublic = val[3].ToUpper().Equals("TRUE");
                m_TriggerType = int.Parse(val[4]);
                m_TriggerTime = int.Parse(val[5]);
                m_TriggerParam = val[6];
                m_TimeToLive = int.Parse(val[7]);
                // The row needs at least nine tab-separated columns. Extra columns are ignored,
                // and fewer make the index throw IndexOutOfRangeException.
                m_Notification = val[8];
 
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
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

                        m_Name = val[1];
                m_IsOpen = val[2].ToUpper().Equals("TRUE");
                m_IsPublic = val[3].ToUpper().Equals("TRUE");
                m_TriggerType = int.Parse(val[4]);
                m_TriggerTime = int.Parse(val[5]);
                m_TriggerParam = val[6];
                m_TimeToLive = int.Parse(val[7]);
                m_Notification = val[8];
 
            // Once the flag is set, later getters return the cached fields and never split the
            // cleared dataRow.
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }
}
