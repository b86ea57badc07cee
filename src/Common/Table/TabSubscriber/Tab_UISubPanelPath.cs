/*
 * Holds one row of the UI sub-panel path table, a tab-separated line with an integer ID and a path
 * string. Load parses both columns, or under DataProvider.IsDelayLoad keeps the line and parses
 * only ID, leaving Path to Init on its first read.
 */
using System;

namespace Shark
{
    /// <summary>
    /// UI子界面路径表
    /// </summary>
    public class Tab_UISubPanelPath : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 编号
        /// </summary>
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 子界面相对路径
        /// </summary>
        private string m_Path;
        public string Path
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Path; 
			}
            set { m_Path = value; }
        }
        # endregion
        #region func
        /// <summary>
		/// 加载数据源表的一行记录
		/// </summary>
		public void Load(string dataRow) 
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;

				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				m_ID = int.Parse(line[0]);
				
				// The path is stored as written, and any columns after the second are ignored.
				m_Path = line[1];
				

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return ID;
        }

		private void Init()
		{
			string[] line = dataRow.Split('\t');
			
			m_Path = line[1];
			

			mIsInit = true;
			
			// mIsInit, set just above, keeps Init from running a second time on the now-empty
			// line.
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// UI子界面路径表提供者
	/// </summary>
	public class Tab_UISubPanelPathProvider : DataInstance<Tab_UISubPanelPath>
	{}
}
