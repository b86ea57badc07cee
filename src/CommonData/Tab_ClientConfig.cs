/*
 * Holds one row of a three-column tab-separated configuration table: an integer key, an integer
 * value and a raw string value. When DataProvider.IsDelayLoad is set, Load parses only the key,
 * and the other two columns are read on first access through Init.
 */
using UnityEngine;
using Shark;

namespace Shark {
	public class Tab_ClientConfig : IDataUnit
	{
		private int m_Id;
		///<summary>
		///字段ID
		///</summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		private int m_Param;
		///<summary>
		///参数整数
		///</summary>
		public int Param
		{
			get
			{
                if (!mIsInit) Init();
				return m_Param;
			}
			set { m_Param = value; }
		}

		private string m_StringParam;
		///<summary>
		///参数字符串
		///</summary>
		public string StringParam     
		{
			get
			{
                if (!mIsInit) Init();
				return m_StringParam;
			}
			set { m_StringParam = value; }
		}

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // A row without a tab makes IndexOf return -1 and Substring throw.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] mArray = dataRow.Split('	');
					m_Id = int.Parse(mArray[0]);
					m_Param = int.Parse(mArray[1]);
					// Taken verbatim from the third cell. A tab inside the value would split it,
					// and only the text before that tab would be kept.
					m_StringParam = mArray[2];

                mIsInit = true;
            }
        }
		public int GetId()
        {
             return this.Id;
        }

        private void Init()
        {
						string[] mArray = dataRow.Split('	');
			m_Param = int.Parse(mArray[1]);
			m_StringParam = mArray[2];
			mIsInit = true;
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Adds no members. It binds DataInstance to Tab_ClientConfig.
	/// </summary>
	public class Tab_ClientConfigProvider : DataInstance<Tab_ClientConfig>
	{

	}
}
