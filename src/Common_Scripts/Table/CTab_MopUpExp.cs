/*
 * Holds one tab-separated row as an ID plus a two-entry list of longs, parsed either at once or on
 * first use. Load fills m_ID in both modes; in delay mode the rest waits in dataRow until the
 * ParamList getter calls Init, which appends columns 1 and 2 once and then drops the raw text, so
 * "7\t100\t200" ends as ID 7 with ParamList [100, 200].
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MopUpExp : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 选项
		/// </summary>
		private int m_ID;
        private List<long> m_ParamList = new List<long>();

		/// <summary>
		/// 选项
		/// </summary>
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

        /// <summary>
        /// 自己
        /// </summary>
        public List<long> ParamList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_ParamList; 
            }
            set { m_ParamList = value; }
        }

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row with no tab makes
                // IndexOf return -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				m_ParamList.Add(long.Parse(column[1]));
				m_ParamList.Add(long.Parse(column[2]));
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
                m_ParamList.Add(long.Parse(column[1]));
                m_ParamList.Add(long.Parse(column[2]));
            }
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }

    public class Tab_MopUpExpProvider : DataInstance<Tab_MopUpExp>
    { }
}
