/*
 * Reads a tab-separated row whose first column is an integer ID and whose next 54 columns are
 * integers collected, in order, into WeightList. Load parses everything at once unless
 * DataProvider.IsDelayLoad is set, in which case it keeps the raw row and parses only the ID; the
 * WeightList getter then calls Init once to append the 54 values and release the row. The ID
 * property and GetId read m_ID directly and so never force the deferred parse.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_OldGodItemWeight : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 专精
		/// </summary>
		private int m_ID;
        /// <summary>
        /// Starts empty and is only appended to, so after one full parse of this initial list it
        /// holds 54 entries, with WeightList[k] taken from column k + 1; index 0 comes from column
        /// 1 and index 53 from column 54.
        /// </summary>
        private List<int> m_WeightList = new List<int>();

		/// <summary>
		/// 专精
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
        public List<int> WeightList
        {
            // The field itself is returned, not a copy, so callers that add or remove entries
            // change this row's stored weights.
            get 
            {
                if (!mIsInit)
                    Init();
                return m_WeightList; 
            }
            // Replacing the list before the first getter call in delay mode means Init later
            // appends the 54 parsed values to the new list, because the setter leaves mIsInit
            // false.
            set { m_WeightList = value; }
        }

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载数据
		/// </summary>
        public void Load(string dataRow)
		{
            // The branch is chosen on each call from a flag outside this class, so rows of one
            // table can end up in different modes if the flag changes between Load calls.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "5\t10\t..." gives 5; a row with no
                // tab makes IndexOf return -1 and Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // A row needs at least 55 columns (indexes 0 to 54); extra trailing columns are
            // ignored, and a missing or non-numeric cell throws before mIsInit is set.
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				m_WeightList.Add(int.Parse(column[1]));
				m_WeightList.Add(int.Parse(column[2]));
				m_WeightList.Add(int.Parse(column[3]));
				m_WeightList.Add(int.Parse(column[4]));
				m_WeightList.Add(int.Parse(column[5]));
				m_WeightList.Add(int.Parse(column[6]));
				m_WeightList.Add(int.Parse(column[7]));
				m_WeightList.Add(int.Parse(column[8]));
				m_WeightList.Add(int.Parse(column[9]));
				m_WeightList.Add(int.Parse(column[10]));
				m_WeightList.Add(int.Parse(column[11]));
				m_WeightList.Add(int.Parse(column[12]));
				m_WeightList.Add(int.Parse(column[13]));
				m_WeightList.Add(int.Parse(column[14]));
				m_WeightList.Add(int.Parse(column[15]));
				m_WeightList.Add(int.Parse(column[16]));
				m_WeightList.Add(int.Parse(column[17]));
				m_WeightList.Add(int.Parse(column[18]));
				m_WeightList.Add(int.Parse(column[19]));
				m_WeightList.Add(int.Parse(column[20]));
				m_WeightList.Add(int.Parse(column[21]));
				m_WeightList.Add(int.Parse(column[22]));
				m_WeightList.Add(int.Parse(column[23]));
				m_WeightList.Add(int.Parse(column[24]));
				m_WeightList.Add(int.Parse(column[25]));
				m_WeightList.Add(int.Parse(column[26]));
				m_WeightList.Add(int.Parse(column[27]));
				m_WeightList.Add(int.Parse(column[28]));
				m_WeightList.Add(int.Parse(column[29]));
				m_WeightList.Add(int.Parse(column[30]));
				m_WeightList.Add(int.Parse(column[31]));
				m_WeightList.Add(int.Parse(column[32]));
				m_WeightList.Add(int.Parse(column[33]));
				m_WeightList.Add(int.Parse(column[34]));
				m_WeightList.Add(int.Parse(column[35]));
				m_WeightList.Add(int.Parse(column[36]));
				m_WeightList.Add(int.Parse(column[37]));
				m_WeightList.Add(int.Parse(column[38]));
				m_WeightList.Add(int.Parse(column[39]));
				m_WeightList.Add(int.Parse(column[40]));
				m_WeightList.Add(int.Parse(column[41]));
				m_WeightList.Add(int.Parse(column[42]));
				m_WeightList.Add(int.Parse(column[43]));
				m_WeightList.Add(int.Parse(column[44]));
				m_WeightList.Add(int.Parse(column[45]));
				m_WeightList.Add(int.Parse(column[46]));
				m_WeightList.Add(int.Parse(column[47]));
				m_WeightList.Add(int.Parse(column[48]));
				m_WeightList.Add(int.Parse(column[49]));
				m_WeightList.Add(int.Parse(column[50]));
				m_WeightList.Add(int.Parse(column[51]));
				m_WeightList.Add(int.Parse(column[52]));
				m_WeightList.Add(int.Parse(column[53]));
				m_WeightList.Add(int.Parse(column[54]));
            }
            // Marked as parsed only after every column succeeded, so getters skip Init for rows
            // loaded eagerly.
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

        /// <summary>
        /// Reached only from the WeightList getter while mIsInit is false; it expects dataRow to
        /// still hold the row saved by Load.
        /// </summary>
        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
				m_WeightList.Add(int.Parse(column[1]));
				m_WeightList.Add(int.Parse(column[2]));
				m_WeightList.Add(int.Parse(column[3]));
				m_WeightList.Add(int.Parse(column[4]));
				m_WeightList.Add(int.Parse(column[5]));
				m_WeightList.Add(int.Parse(column[6]));
				m_WeightList.Add(int.Parse(column[7]));
				m_WeightList.Add(int.Parse(column[8]));
				m_WeightList.Add(int.Parse(column[9]));
				m_WeightList.Add(int.Parse(column[10]));
				m_WeightList.Add(int.Parse(column[11]));
				m_WeightList.Add(int.Parse(column[12]));
				m_WeightList.Add(int.Parse(column[13]));
				m_WeightList.Add(int.Parse(column[14]));
				m_WeightList.Add(int.Parse(column[15]));
				m_WeightList.Add(int.Parse(column[16]));
				m_WeightList.Add(int.Parse(column[17]));
				m_WeightList.Add(int.Parse(column[18]));
				m_WeightList.Add(int.Parse(column[19]));
				m_WeightList.Add(int.Parse(column[20]));
				m_WeightList.Add(int.Parse(column[21]));
				m_WeightList.Add(int.Parse(column[22]));
				m_WeightList.Add(int.Parse(column[23]));
				m_WeightList.Add(int.Parse(column[24]));
				m_WeightList.Add(int.Parse(column[25]));
				m_WeightList.Add(int.Parse(column[26]));
				m_WeightList.Add(int.Parse(column[27]));
				m_WeightList.Add(int.Parse(column[28]));
				m_WeightList.Add(int.Parse(column[29]));
				m_WeightList.Add(int.Parse(column[30]));
				m_WeightList.Add(int.Parse(column[31]));
				m_WeightList.Add(int.Parse(column[32]));
				m_WeightList.Add(int.Parse(column[33]));
				m_WeightList.Add(int.Parse(column[34]));
				m_WeightList.Add(int.Parse(column[35]));
				m_WeightList.Add(int.Parse(column[36]));
				m_WeightList.Add(int.Parse(column[37]));
				m_WeightList.Add(int.Parse(column[38]));
				m_WeightList.Add(int.Parse(column[39]));
				m_WeightList.Add(int.Parse(column[40]));
				m_WeightList.Add(int.Parse(column[41]));
				m_WeightList.Add(int.Parse(column[42]));
				m_WeightList.Add(int.Parse(column[43]));
				m_WeightList.Add(int.Parse(column[44]));
				m_WeightList.Add(int.Parse(column[45]));
				m_WeightList.Add(int.Parse(column[46]));
				m_WeightList.Add(int.Parse(column[47]));
				m_WeightList.Add(int.Parse(column[48]));
				m_WeightList.Add(int.Parse(column[49]));
				m_WeightList.Add(int.Parse(column[50]));
				m_WeightList.Add(int.Parse(column[51]));
				m_WeightList.Add(int.Parse(column[52]));
				m_WeightList.Add(int.Parse(column[53]));
				m_WeightList.Add(int.Parse(column[54]));
            }
            mIsInit = true;
            // Dropping the stored row frees its string; mIsInit, set just above, keeps Init from
            // being run again on the emptied text.
            this.dataRow = string.Empty;
        }

    }

    public class Tab_OldGodItemWeightProvider : DataInstance<Tab_OldGodItemWeight>
    { }
}
