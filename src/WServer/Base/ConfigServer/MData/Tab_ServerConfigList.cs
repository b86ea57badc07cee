/*
 * Holds one tab-separated server configuration row keyed by WorldId, with 25 string, int and long
 * columns. Load either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps
 * the raw row and parses only WorldId. Reading any other property then calls Init first, which
 * splits the stored row, fills every field and clears the row. GetId returns WorldId, whose getter
 * has no Init call.
 */
using System;

namespace Shark
{
    public class Tab_ServerConfigList : IDataUnit
    {
        /// <summary>
        /// WorldId is key column 0 and Load fills it in both modes, which is why its getter, unlike
        /// the others, skips the mIsInit check.
        /// </summary>
        private int m_WorldId;
		private string m_InternelIp;
		private string m_ExternalIp;
		private int m_PortForClient;
		private string m_DbHost;
		private int m_DbPort;
		private string m_DbUser;
		private string m_DbPassword;
		private string m_DbName;
		private int m_OpenTime;
		private int m_EnableMem;
		private int m_EnableGM;
		private int m_PreloadChar;
		private string m_ServerName;
		private string m_PlatformId;
		private string m_PlatformName;
		private string m_WorldServerHost;
		private int m_NextMatchTime;
		/// <summary>
		/// This is the only long column. It is parsed with long.Parse, so values beyond the int
		/// range are accepted here.
		/// </summary>
		private long m_MergeServerActTime;
		private int m_MergeServerTimes;
		private string m_ShenYuServerHost;
		private int m_ShenYuMatchTime;
		private int m_ShenYuLevel;
		private int m_ShenYuCamp;
		private int m_ShenYuOpen;

        public int WorldId
        {
            get { return m_WorldId; }
			set { m_WorldId = value; } 
        }

		public string InternelIp
        {
            get { if(!mIsInit)Init();return m_InternelIp ; }
			set { m_InternelIp = value; } 
        }
		public string ExternalIp
        {
            get { if(!mIsInit)Init();return m_ExternalIp ; }
			set { m_ExternalIp = value; } 
        }
		public int PortForClient
        {
            get { if(!mIsInit)Init();return m_PortForClient ; }
			set { m_PortForClient = value; } 
        }
		public string DbHost
        {
            get { if(!mIsInit)Init();return m_DbHost ; }
			set { m_DbHost = value; } 
        }
		public int DbPort
        {
            get { if(!mIsInit)Init();return m_DbPort ; }
			set { m_DbPort = value; } 
        }
		public string DbUser
        {
            get { if(!mIsInit)Init();return m_DbUser ; }
			set { m_DbUser = value; } 
        }
		public string DbPassword
        {
            get { if(!mIsInit)Init();return m_DbPassword ; }
			set { m_DbPassword = value; } 
        }
		public string DbName
        {
            get { if(!mIsInit)Init();return m_DbName ; }
			set { m_DbName = value; } 
        }
		public int OpenTime
        {
            get { if(!mIsInit)Init();return m_OpenTime ; }
			set { m_OpenTime = value; } 
        }
		public int EnableMem
        {
            get { if(!mIsInit)Init();return m_EnableMem ; }
			set { m_EnableMem = value; } 
        }
		public int EnableGM
        {
            get { if(!mIsInit)Init();return m_EnableGM ; }
			set { m_EnableGM = value; } 
        }
		public int PreloadChar
        {
            get { if(!mIsInit)Init();return m_PreloadChar ; }
			set { m_PreloadChar = value; } 
        }
		public string ServerName
        {
            get { if(!mIsInit)Init();return m_ServerName ; }
			set { m_ServerName = value; } 
        }
		public string PlatformId
        {
            get { if(!mIsInit)Init();return m_PlatformId ; }
			set { m_PlatformId = value; } 
        }
		public string PlatformName
        {
            get { if(!mIsInit)Init();return m_PlatformName ; }
			set { m_PlatformName = value; } 
        }
		public string WorldServerHost
        {
            get { if(!mIsInit)Init();return m_WorldServerHost ; }
			set { m_WorldServerHost = value; } 
        }
		public int NextMatchTime
        {
            get { if(!mIsInit)Init();return m_NextMatchTime ; }
			set { m_NextMatchTime = value; } 
        }
		public long MergeServerActTime
        {
            get { if(!mIsInit)Init();return m_MergeServerActTime ; }
			set { m_MergeServerActTime = value; } 
        }
		public int MergeServerTimes
        {
            get { if(!mIsInit)Init();return m_MergeServerTimes ; }
			set { m_MergeServerTimes = value; } 
        }
		public string ShenYuServerHost
        {
            get { if(!mIsInit)Init();return m_ShenYuServerHost ; }
			set { m_ShenYuServerHost = value; } 
        }
		public int ShenYuMatchTime
        {
            get { if(!mIsInit)Init();return m_ShenYuMatchTime ; }
			set { m_ShenYuMatchTime = value; } 
        }
		public int ShenYuLevel
        {
            get { if(!mIsInit)Init();return m_ShenYuLevel ; }
			set { m_ShenYuLevel = value; } 
        }
		public int ShenYuCamp
        {
            get { if(!mIsInit)Init();return m_ShenYuCamp ; }
			set { m_ShenYuCamp = value; } 
        }
		public int ShenYuOpen
        {
            get { if(!mIsInit)Init();return m_ShenYuOpen ; }
			set { m_ShenYuOpen = value; } 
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
                // In delay mode only the text before the first tab is parsed, so "101\t..." gives
                // 101. A row without a tab makes IndexOf return -1, and Substring then throws.
                this.m_WorldId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
               
            }
            else
            {
                string[] val = dataRow.Split('\t');
                m_WorldId = int.Parse(val[0]);
                        // String columns are stored as they appear in the row, with no trimming or
                        // checks, so an empty column becomes an empty string.
                        m_InternelIp = val[1];
                m_ExternalIp = val[2];
                // Integer columns use int.Parse, so an empty or non-numeric column throws
                // FormatException and leaves the row unmarked as loaded.
                m_PortForClient = int.Parse(val[3]);
                m_DbHost = val[4];
                m_DbPort = int.Parse(val[5]);
                m_DbUser = val[6];
                m_DbPassword = val[7];
                m_DbName = val[8];
                m_OpenTime = int.Parse(val[9]);
                m_EnableMem = int.Parse(val[10]);
                m_EnableGM = int.Parse(val[11]);
                m_PreloadChar = int.Parse(val[12]);
                m_ServerName = val[13];
                m_PlatformId = val[14];
                m_PlatformName = val[15];
                m_WorldServerHost = val[16];
                m_NextMatchTime = int.Parse(val[17]);
                // Column 18 is read as a long. For the int columns, int.Parse throws
                // OverflowException on values above 2147483647.
                m_MergeServerActTime = long.Parse(val[18]);
                m_MergeServerTimes = int.Parse(val[19]);
                m_ShenYuServerHost = val[20];
                m_ShenYuMatchTime = int.Parse(val[21]);
                m_ShenYuLevel = int.Parse(val[22]);
                m_ShenYuCamp = int.Parse(val[23]);
                // The row must have at least 25 columns. Fewer make the last indices throw
                // IndexOutOfRangeException, while extra trailing columns are ignored.
                m_ShenYuOpen = int.Parse(val[24]);
 
                // This is set only after every column has parsed, so a row that failed partway is
                // never marked loaded.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return WorldId;
        }

        private string dataRow = string.Empty;

        /// <summary>
        /// Stays false until the eager branch of Load or Init completes. Every getter other than
        /// WorldId's checks it before returning its field.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载实体类属性值（当且仅当该类属性首次使用时调用）
        /// </summary>
        private void Init()
        {
            // 延迟加载
            string[] val = dataRow.Split('\t');

                        // Init reads from column 1 because Load already parsed WorldId, so its
                        // indices must stay in step with the eager branch.
                        m_InternelIp = val[1];
                m_ExternalIp = val[2];
                m_PortForClient = int.Parse(val[3]);
                m_DbHost = val[4];
                m_DbPort = int.Parse(val[5]);
                m_DbUser = val[6];
                m_DbPassword = val[7];
                m_DbName = val[8];
                m_OpenTime = int.Parse(val[9]);
                m_EnableMem = int.Parse(val[10]);
                m_EnableGM = int.Parse(val[11]);
                m_PreloadChar = int.Parse(val[12]);
                m_ServerName = val[13];
                m_PlatformId = val[14];
                m_PlatformName = val[15];
                m_WorldServerHost = val[16];
                m_NextMatchTime = int.Parse(val[17]);
                m_MergeServerActTime = long.Parse(val[18]);
                m_MergeServerTimes = int.Parse(val[19]);
                m_ShenYuServerHost = val[20];
                m_ShenYuMatchTime = int.Parse(val[21]);
                m_ShenYuLevel = int.Parse(val[22]);
                m_ShenYuCamp = int.Parse(val[23]);
                m_ShenYuOpen = int.Parse(val[24]);
 
            // Marking the row loaded and dropping dataRow means later getters return the cached
            // fields and the raw string can be collected.
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }
}
