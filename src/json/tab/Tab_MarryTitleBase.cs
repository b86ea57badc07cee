/*
 * Parses a three-column tab-separated row into an integer ID, a text Name and an integer
 * TargetStep. This happens at Load time, or, when DataProvider.IsDelayLoad is set, on the first
 * read of Name or TargetStep.
 */
using System;

namespace Shark
{
    public class Tab_MarryTitleBase : IDataUnit
    {
        //类型表ID
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //文字
        private System.String m_Name;
        public System.String Name
        {
            // Name is the raw text of column 1, so an empty cell yields an empty string; in lazy
            // mode, this first read also parses TargetStep.
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }

        //目标阶
        private System.Int32 m_TargetStep;
        public System.Int32 TargetStep
        {
            get { if (!mIsInit) Init(); return m_TargetStep; }
            set { m_TargetStep = value; }
        }

        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_Name = m_array[1];
				m_TargetStep = Int32.Parse(m_array[2]);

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
			m_Name = m_array[1];
			m_TargetStep = Int32.Parse(m_array[2]);

			mIsInit = true;
			// Releases the row text once both fields are parsed.
			dataRow = string.Empty;
        }
    }
}
