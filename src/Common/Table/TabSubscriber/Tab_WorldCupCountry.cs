/*
 * Holds one row of the World Cup country table: an integer ID, a name and an icon string. Load
 * parses the tab-separated line at once, or under DataProvider.IsDelayLoad keeps it and parses
 * only ID, leaving Name and Icon to Init on the first read of either.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 世界杯国家表
    /// </summary>
    public class Tab_WorldCupCountry : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 国家ID
        /// </summary>
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 国名
        /// </summary>
        private string m_Name;
        public string Name
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Name; 
			}
            set { m_Name = value; }
        }

        /// <summary>
        /// 图标
        /// </summary>
        private string m_Icon;
        public string Icon
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Icon; 
			}
            set { m_Icon = value; }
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
				
				// Name and Icon are stored as the raw cell text with no trimming, so "5\tA\ti5"
				// gives ID 5, Name "A" and Icon "i5".
				m_Name = line[1];
				
				m_Icon = line[2];
				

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
			
			m_Name = line[1];
			
			m_Icon = line[2];
			

			mIsInit = true;
			
			// Init is not reached again after this, since mIsInit is already true.
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 世界杯国家表提供者
	/// </summary>
	public class Tab_WorldCupCountryProvider : DataInstance<Tab_WorldCupCountry>
	{}
}
