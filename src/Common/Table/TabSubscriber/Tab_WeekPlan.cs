/*
 * Holds one row of the weekly plan table: an Id and five integer start times kept in TimeList.
 * Load parses the tab-separated line at once, or under DataProvider.IsDelayLoad stores it and
 * parses only Id. In that mode the first TimeList read runs Init to parse the rest.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 每周计划表，有关周公庙的数据信息
    /// </summary>
    public class Tab_WeekPlan : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 编号
        /// </summary>
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 每天开始时间
        /// </summary>
        private List<int> m_TimeList = new List<int>();
        public List<int> TimeList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_TimeList; 
			}
            set { m_TimeList = value; }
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

				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				m_Id = int.Parse(line[0]);
				
				// Columns 1 to 5 are appended in order, so TimeList[0] comes from column 1 and
				// TimeList[4] from column 5, and every cell must be an integer.
				m_TimeList.Add(int.Parse(line[1]));
				
				m_TimeList.Add(int.Parse(line[2]));
				
				m_TimeList.Add(int.Parse(line[3]));
				
				m_TimeList.Add(int.Parse(line[4]));
				
				m_TimeList.Add(int.Parse(line[5]));
				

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
			
			m_TimeList.Add(int.Parse(line[1]));
			
			m_TimeList.Add(int.Parse(line[2]));
			
			m_TimeList.Add(int.Parse(line[3]));
			
			m_TimeList.Add(int.Parse(line[4]));
			
			m_TimeList.Add(int.Parse(line[5]));
			

			mIsInit = true;
			
			// The kept line is released once parsed, and mIsInit prevents a second Init from
			// appending five more times.
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 每周计划表，有关周公庙的数据信息提供者
	/// </summary>
	public class Tab_WeekPlanProvider : DataInstance<Tab_WeekPlan>
	{}
}
