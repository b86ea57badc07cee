/*
 * Converts a three-column tab-separated row into an ID plus the StartTime and EndTime integers,
 * parsing the last two at once or on first access, depending on DataProvider.IsDelayLoad.
 */
using System;

namespace Shark
{
    public class Tab_MarrySceneInfo : IDataUnit
    {
        //副本ID
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //开始时间点
        private System.Int32 m_StartTime;
        public System.Int32 StartTime
        {
            get { if (!mIsInit) Init(); return m_StartTime; }
            set { m_StartTime = value; }
        }

        //结束时间点
        private System.Int32 m_EndTime;
        public System.Int32 EndTime
        {
            get { if (!mIsInit) Init(); return m_EndTime; }
            set { m_EndTime = value; }
        }

        public void Load(string dataRow)
        {
			// In lazy mode, the row "7\t10\t20" yields ID 7 at once, while StartTime 10 and
			// EndTime 20 appear on the first read, through Init.
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_StartTime = Int32.Parse(m_array[1]);
				m_EndTime = Int32.Parse(m_array[2]);

				// Without this flag, a getter would call Init on the empty dataRow and fail at
				// index 1.
				mIsInit = true;
            }
        }

        string dataRow = System.String.Empty;
        bool mIsInit = false;

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
			string[] m_array = dataRow.Split('\t');
			m_StartTime = Int32.Parse(m_array[1]);
			m_EndTime = Int32.Parse(m_array[2]);

			mIsInit = true;
			dataRow = string.Empty;
        }
    }
}
