/*
 * Represents one table row of forty-three tab-separated columns: an integer ID followed by
 * forty-two integer cells, which are collected in order into QualityList. Load parses the row at
 * once or, in delayed mode, stores it and reads only the ID. In the delayed case, the first
 * QualityList read calls Init, which fills the list from the stored text, sets mIsInit and clears
 * the text. Both paths build the list the same way, so a caller sees the same list whichever mode
 * was active.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_JuHunLevelUp : IDataUnit
    {
		#region 成员变量
        private int m_ID;
        /// <summary>
		/// 品阶1
		/// </summary>
        private List<int> m_QualityList = new List<int>();
		#endregion
		
		#region 属性
        /// <summary>
        /// ID is readable without Init because Load always parses it first.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public List<int> QualityList
        {
            get
            {
                if (!mIsInit) Init();
                return m_QualityList;
            }
            set { m_QualityList = value; }
        }
		#endregion

		/// <summary>
		/// Holds the raw row only while parsing is deferred; Init empties it.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // Only the text before the first tab is parsed now; the other forty-two cells wait
             // for the first QualityList read.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // The row must have at least forty-three columns, or indexing past the end throws; an
            // empty or non-integer cell makes int.Parse throw.
            string[] dataArray = dataRow.Split('\t');
             m_ID = int.Parse(dataArray[0]);
            // Cells are appended in column order, so the list ends with forty-two entries when it
            // started empty.
            m_QualityList.Add(int.Parse(dataArray[1]));
            m_QualityList.Add(int.Parse(dataArray[2]));
            m_QualityList.Add(int.Parse(dataArray[3]));
            m_QualityList.Add(int.Parse(dataArray[4]));
            m_QualityList.Add(int.Parse(dataArray[5]));
            m_QualityList.Add(int.Parse(dataArray[6]));
            m_QualityList.Add(int.Parse(dataArray[7]));
            m_QualityList.Add(int.Parse(dataArray[8]));
            m_QualityList.Add(int.Parse(dataArray[9]));
            m_QualityList.Add(int.Parse(dataArray[10]));
            m_QualityList.Add(int.Parse(dataArray[11]));
            m_QualityList.Add(int.Parse(dataArray[12]));
            m_QualityList.Add(int.Parse(dataArray[13]));
            m_QualityList.Add(int.Parse(dataArray[14]));
            m_QualityList.Add(int.Parse(dataArray[15]));
            m_QualityList.Add(int.Parse(dataArray[16]));
            m_QualityList.Add(int.Parse(dataArray[17]));
            m_QualityList.Add(int.Parse(dataArray[18]));
            m_QualityList.Add(int.Parse(dataArray[19]));
            m_QualityList.Add(int.Parse(dataArray[20]));
            m_QualityList.Add(int.Parse(dataArray[21]));
            m_QualityList.Add(int.Parse(dataArray[22]));
            m_QualityList.Add(int.Parse(dataArray[23]));
            m_QualityList.Add(int.Parse(dataArray[24]));
            m_QualityList.Add(int.Parse(dataArray[25]));
            m_QualityList.Add(int.Parse(dataArray[26]));
            m_QualityList.Add(int.Parse(dataArray[27]));
            m_QualityList.Add(int.Parse(dataArray[28]));
            m_QualityList.Add(int.Parse(dataArray[29]));
            m_QualityList.Add(int.Parse(dataArray[30]));
            m_QualityList.Add(int.Parse(dataArray[31]));
            m_QualityList.Add(int.Parse(dataArray[32]));
            m_QualityList.Add(int.Parse(dataArray[33]));
            m_QualityList.Add(int.Parse(dataArray[34]));
            m_QualityList.Add(int.Parse(dataArray[35]));
            m_QualityList.Add(int.Parse(dataArray[36]));
            m_QualityList.Add(int.Parse(dataArray[37]));
            m_QualityList.Add(int.Parse(dataArray[38]));
            m_QualityList.Add(int.Parse(dataArray[39]));
            m_QualityList.Add(int.Parse(dataArray[40]));
            m_QualityList.Add(int.Parse(dataArray[41]));
            m_QualityList.Add(int.Parse(dataArray[42]));
            mIsInit = true;
        }

		public int GetId() {
			return ID;
		}

		/// <summary>
		/// Init repeats the eager parse except for column 0, since the ID was already set by the
		/// delayed Load.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            // Because Init appends, a list assigned through the setter before the first read would
            // gain these forty-two entries after its existing ones.
            m_QualityList.Add(int.Parse(dataArray[1]));
            m_QualityList.Add(int.Parse(dataArray[2]));
            m_QualityList.Add(int.Parse(dataArray[3]));
            m_QualityList.Add(int.Parse(dataArray[4]));
            m_QualityList.Add(int.Parse(dataArray[5]));
            m_QualityList.Add(int.Parse(dataArray[6]));
            m_QualityList.Add(int.Parse(dataArray[7]));
            m_QualityList.Add(int.Parse(dataArray[8]));
            m_QualityList.Add(int.Parse(dataArray[9]));
            m_QualityList.Add(int.Parse(dataArray[10]));
            m_QualityList.Add(int.Parse(dataArray[11]));
            m_QualityList.Add(int.Parse(dataArray[12]));
            m_QualityList.Add(int.Parse(dataArray[13]));
            m_QualityList.Add(int.Parse(dataArray[14]));
            m_QualityList.Add(int.Parse(dataArray[15]));
            m_QualityList.Add(int.Parse(dataArray[16]));
            m_QualityList.Add(int.Parse(dataArray[17]));
            m_QualityList.Add(int.Parse(dataArray[18]));
            m_QualityList.Add(int.Parse(dataArray[19]));
            m_QualityList.Add(int.Parse(dataArray[20]));
            m_QualityList.Add(int.Parse(dataArray[21]));
            m_QualityList.Add(int.Parse(dataArray[22]));
            m_QualityList.Add(int.Parse(dataArray[23]));
            m_QualityList.Add(int.Parse(dataArray[24]));
            m_QualityList.Add(int.Parse(dataArray[25]));
            m_QualityList.Add(int.Parse(dataArray[26]));
            m_QualityList.Add(int.Parse(dataArray[27]));
            m_QualityList.Add(int.Parse(dataArray[28]));
            m_QualityList.Add(int.Parse(dataArray[29]));
            m_QualityList.Add(int.Parse(dataArray[30]));
            m_QualityList.Add(int.Parse(dataArray[31]));
            m_QualityList.Add(int.Parse(dataArray[32]));
            m_QualityList.Add(int.Parse(dataArray[33]));
            m_QualityList.Add(int.Parse(dataArray[34]));
            m_QualityList.Add(int.Parse(dataArray[35]));
            m_QualityList.Add(int.Parse(dataArray[36]));
            m_QualityList.Add(int.Parse(dataArray[37]));
            m_QualityList.Add(int.Parse(dataArray[38]));
            m_QualityList.Add(int.Parse(dataArray[39]));
            m_QualityList.Add(int.Parse(dataArray[40]));
            m_QualityList.Add(int.Parse(dataArray[41]));
            m_QualityList.Add(int.Parse(dataArray[42]));
            mIsInit = true;
            // The stored text is released once parsed; mIsInit being true stops the getter from
            // calling Init again.
            dataRow = string.Empty;
        }
    }
}
