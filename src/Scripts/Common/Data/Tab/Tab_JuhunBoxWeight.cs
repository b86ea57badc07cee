/*
 * Represents one table row of fifteen tab-separated integer columns: an ID, an unlock level, and
 * thirteen cells collected in order into WeightList. Load parses the row at once or, in delayed
 * mode, keeps the text and parses only the ID. In delayed mode, the first read of UnLockLevel or
 * WeightList calls Init, which fills both, sets mIsInit and discards the text.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_JuhunBoxWeight : IDataUnit
    {
		#region 成员变量
        private int m_ID;
        /// <summary>
		/// 解锁等级
		/// </summary>
        private int m_UnLockLevel;
        /// <summary>
		/// 权重1
		/// </summary>
        private List<int> m_WeightList = new List<int>();
		#endregion
		
		#region 属性
        /// <summary>
        /// ID skips Init because Load sets it on both paths.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int UnLockLevel
        {
            get
            {
                if (!mIsInit) Init();
                return m_UnLockLevel;
            }
            set { m_UnLockLevel = value; }
        }
        public List<int> WeightList
        {
            get
            {
                if (!mIsInit) Init();
                return m_WeightList;
            }
            set { m_WeightList = value; }
        }
		#endregion

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // The delayed path reads only the text up to the first tab; everything else waits for
             // Init.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // Fifteen columns, from 0 to 14, are required; fewer make indexing throw, and an empty
            // or non-integer cell makes int.Parse throw.
            string[] dataArray = dataRow.Split('\t');
             m_ID = int.Parse(dataArray[0]);
            m_UnLockLevel = int.Parse(dataArray[1]);
            // WeightList[k] comes from column k+2, so WeightList[0] is column 2 and WeightList[12]
            // is column 14.
            m_WeightList.Add(int.Parse(dataArray[2]));
            m_WeightList.Add(int.Parse(dataArray[3]));
            m_WeightList.Add(int.Parse(dataArray[4]));
            m_WeightList.Add(int.Parse(dataArray[5]));
            m_WeightList.Add(int.Parse(dataArray[6]));
            m_WeightList.Add(int.Parse(dataArray[7]));
            m_WeightList.Add(int.Parse(dataArray[8]));
            m_WeightList.Add(int.Parse(dataArray[9]));
            m_WeightList.Add(int.Parse(dataArray[10]));
            m_WeightList.Add(int.Parse(dataArray[11]));
            m_WeightList.Add(int.Parse(dataArray[12]));
            m_WeightList.Add(int.Parse(dataArray[13]));
            m_WeightList.Add(int.Parse(dataArray[14]));
            mIsInit = true;
        }

		public int GetId() {
			return ID;
		}

		/// <summary>
		/// Init parses columns 1 to 14 and appends to WeightList, giving thirteen entries only if
		/// the list was empty.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            m_UnLockLevel = int.Parse(dataArray[1]);
            m_WeightList.Add(int.Parse(dataArray[2]));
            m_WeightList.Add(int.Parse(dataArray[3]));
            m_WeightList.Add(int.Parse(dataArray[4]));
            m_WeightList.Add(int.Parse(dataArray[5]));
            m_WeightList.Add(int.Parse(dataArray[6]));
            m_WeightList.Add(int.Parse(dataArray[7]));
            m_WeightList.Add(int.Parse(dataArray[8]));
            m_WeightList.Add(int.Parse(dataArray[9]));
            m_WeightList.Add(int.Parse(dataArray[10]));
            m_WeightList.Add(int.Parse(dataArray[11]));
            m_WeightList.Add(int.Parse(dataArray[12]));
            m_WeightList.Add(int.Parse(dataArray[13]));
            m_WeightList.Add(int.Parse(dataArray[14]));
            mIsInit = true;
            // The stored text is cleared after parsing; the mIsInit flag keeps getters from
            // splitting the empty string.
            dataRow = string.Empty;
        }
    }
}
