/*
 * Turns a five-column tab-separated row into an ID and four integers. They are parsed in Load, or,
 * when DataProvider.IsDelayLoad is set, by Init on the first read of a non-ID property.
 */
using System;

namespace Shark
{
    public class Tab_MarryWuNvBase : IDataUnit
    {
        //五女
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //搜索开销类型
        private System.Int32 m_MoneyType;
        public System.Int32 MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
            set { m_MoneyType = value; }
        }

        //搜索开销
        private System.Int32 m_MoneyNum;
        public System.Int32 MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
            set { m_MoneyNum = value; }
        }

        //婚宴处理
        private System.Int32 m_value;
        /// <summary>
        /// Because the property is itself named value, m_value = value inside its setter assigns
        /// the implicit setter parameter. Elsewhere in the class, reading value goes through this
        /// getter and may run Init.
        /// </summary>
        public System.Int32 value
        {
            get { if (!mIsInit) Init(); return m_value; }
            set { m_value = value; }
        }

        //数量
        private System.Int32 m_Num;
        public System.Int32 Num
        {
            get { if (!mIsInit) Init(); return m_Num; }
            set { m_Num = value; }
        }

        /// <summary>
        /// Columns 1 to 4 map to MoneyType, MoneyNum, value and Num in that order; a short row
        /// throws IndexOutOfRangeException.
        /// </summary>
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
				m_MoneyType = Int32.Parse(m_array[1]);
				m_MoneyNum = Int32.Parse(m_array[2]);
				m_value = Int32.Parse(m_array[3]);
				m_Num = Int32.Parse(m_array[4]);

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
			m_MoneyType = Int32.Parse(m_array[1]);
			m_MoneyNum = Int32.Parse(m_array[2]);
			m_value = Int32.Parse(m_array[3]);
			m_Num = Int32.Parse(m_array[4]);

			mIsInit = true;
			dataRow = string.Empty;
        }
    }
}
