/*
 * Parses a four-column tab-separated row into an ID, a name string, a data ID and a weight, either
 * in Load or, when DataProvider.IsDelayLoad is set, on the first call to the Name, DataID or
 * Weight getter.
 */
using System;

namespace Shark
{
    public class Tab_PvpRobot : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 编号
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 模型和怪物数据
		/// </summary>
		private string m_Name;
		/// <summary>
		/// DataID
		/// </summary>
		private int m_DataID;
		/// <summary>
		/// 刷新权重
		/// </summary>
		private int m_Weight;

		/// <summary>
		/// 编号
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
		/// 模型和怪物数据
		/// </summary>
		public string Name
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		/// <summary>
		/// DataID
		/// </summary>
		public int DataID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_DataID;
			}
			set
			{
				m_DataID = value;
			}
		}

		/// <summary>
		/// 刷新权重
		/// </summary>
		public int Weight
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Weight;
			}
			set
			{
				m_Weight = value;
			}
		}

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载竞技场假人数据数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses just the leading ID so GetId works before the rest of the row is read; a
                // row with no tab makes Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				// Column 1 is kept as raw text, so any spaces or an empty cell pass through
				// unchanged.
				m_Name = column[1];
				m_DataID = int.Parse(column[2]);
				m_Weight = int.Parse(column[3]);
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取竞技场假人数据数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        /// <summary>
        /// Re-reads columns 1 to 3 in the same order as Load's eager branch and then empties
        /// dataRow, so it must run at most once per row, which mIsInit ensures.
        /// </summary>
        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
				m_Name = column[1];
				m_DataID = int.Parse(column[2]);
				m_Weight = int.Parse(column[3]);
            }
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }

    public class Tab_PvpRobotProvider : DataInstance<Tab_PvpRobot>
    { }
}
