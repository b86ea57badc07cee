/*
 * Holds one local notification row of five tab-separated columns: Id, an identifier string, two
 * ints for the time unit and amount, and the message text. Load parses everything at once unless
 * DataProvider.IsDelayLoad is true. In that case, it stores the row and parses only the Id,
 * leaving Init to parse the rest when a getter is first read.
 */
using System;

namespace Shark
{
    public class Tab_LocalNotification : IDataUnit
    {
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
        /// <summary>
        /// 智能推送标识
        /// </summary>
        private string m_Indentifier;
        /// <summary>
        /// 智能推送标识
        /// </summary>
        public string Indentifier
        {
            get { 
                if(!mIsInit) Init(); 
                return m_Indentifier;
            }
			set {m_Indentifier = value;}
        }

        /// <summary>
        /// 持续时间单位
        /// </summary>
        private int m_TimeType;
        /// <summary>
        /// 持续时间单位
        /// </summary>
        public int TimeType
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TimeType;
            }
			set {m_TimeType = value;}
        }

        /// <summary>
        /// 多久后推送
        /// </summary>
        private int m_TimeValue;
        /// <summary>
        /// 多久后推送
        /// </summary>
        public int TimeValue
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TimeValue;
            }
			set {m_TimeValue = value;}
        }

        /// <summary>
        /// 推送文本信息
        /// </summary>
        private string m_Notification;
        /// <summary>
        /// 推送文本信息
        /// </summary>
        public string Notification
        {
            get { 
                if(!mIsInit) Init(); 
                return m_Notification;
            }
			set {m_Notification = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the text before the first tab, e.g. "5" from "5", tab, and the
				// identifier; a row without a tab makes Substring throw.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Reads indexes 0-4; a row with fewer than five columns throws
				// IndexOutOfRangeException after the earlier fields are already set.
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_Indentifier = fields[1];
				m_TimeType = int.Parse(fields[2]);
				m_TimeValue = int.Parse(fields[3]);
				m_Notification = fields[4];
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			// Mirrors the eager mapping from column 1, then drops the raw row so the flag alone
			// controls later reads.
			string[] fields = dataRow.Split('\t');
			m_Indentifier = fields[1];
			m_TimeType = int.Parse(fields[2]);
			m_TimeValue = int.Parse(fields[3]);
			m_Notification = fields[4];
			mIsInit = true;
			dataRow = string.Empty;
		}
    }

    public class Tab_LocalNotificationProvider : DataInstance<Tab_LocalNotification>
    {
    }
}
