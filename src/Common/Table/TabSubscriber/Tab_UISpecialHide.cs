/*
 * Holds one row of the UI effect hide table, read from a tab-separated line whose columns are Id,
 * HideTime, ShowStartTime and ShowTime. Load parses every column at once. When
 * DataProvider.IsDelayLoad is set, Load instead keeps the raw line and parses only the leading Id.
 * In that delayed case, the first read of any other property runs Init, which parses the kept
 * line, sets mIsInit and clears the line.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 界面特效隐藏表
    /// </summary>
    public class Tab_UISpecialHide : IDataUnit
    {
        #region 属性
        /// <summary>
        /// Id
        /// </summary>
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 隐藏时间
        /// </summary>
        private int m_HideTime;
        public int HideTime
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_HideTime; 
			}
            set { m_HideTime = value; }
        }

        /// <summary>
        /// 显示开始时间
        /// </summary>
        private float m_ShowStartTime;
        public float ShowStartTime
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ShowStartTime; 
			}
            set { m_ShowStartTime = value; }
        }

        /// <summary>
        /// 显示时间
        /// </summary>
        private int m_ShowTime;
        public int ShowTime
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ShowTime; 
			}
            set { m_ShowTime = value; }
        }
        # endregion
        #region func
        /// <summary>
		/// 加载数据源表的一行记录
		/// </summary>
		public void Load(string dataRow) 
		{
			// Only the text before the first tab is parsed now, so "12\t500\t0.5\t300" gives Id
			// 12. A line without a tab makes IndexOf return -1, and Substring then throws.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;

				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				
				m_Id = int.Parse(line[0]);
				
				m_HideTime = int.Parse(line[1]);

				// Invariant culture makes "0.5" parse as one half whatever the device locale is.
				m_ShowStartTime = float.Parse(line[2], CultureInfo.InvariantCulture);

				m_ShowTime = int.Parse(line[3]);

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return Id;
        }

		private void Init()
		{
			string[] line = dataRow.Split('\t');
			
			m_HideTime = int.Parse(line[1]);

			m_ShowStartTime = float.Parse(line[2], CultureInfo.InvariantCulture);

			m_ShowTime = int.Parse(line[3]);


			mIsInit = true;
			
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 界面特效隐藏表提供者
	/// </summary>
	public class Tab_UISpecialHideProvider : DataInstance<Tab_UISpecialHide>
	{}
}
