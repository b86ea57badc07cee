/*
 * Holds a thirty-column row keyed by ModelTypeId: fourteen integers in columns 1 to 14, fourteen
 * more in columns 15 to 28 and one integer in column 29. Load parses everything, or under
 * DataProvider.IsDelayLoad keeps the row and extracts only the key. Getters for the two lists and
 * paramSec call Init on first use, which parses columns 1 to 29 and drops the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StarWishRewardShow : IDataUnit
    {
        /// <summary>
        /// Index i of this list comes from column i+1 and index i of ItemNumList from column i+15;
        /// for example, index 2 reads columns 3 and 17.
        /// </summary>
        public List<int> ItemIDList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemIDList;
            }
            set
            {
                m_ItemIDList = value;
			}
		}
		/// <summary>
		/// Fourteen integers from columns 15 to 28, so ItemNumList[0] is column 15 and
		/// ItemNumList[13] is column 28.
		/// </summary>
		public List<int> ItemNumList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemNumList;
            }
            set
            {
                m_ItemNumList = value;
			}
		}
		private int m_ModelTypeId;
		private List<int> m_ItemIDList = new List<int>();
		private List<int> m_ItemNumList = new List<int>();
		private int m_paramSec;
		private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// The key is read without Init because both Load branches parse it; GetId returns it.
        /// </summary>
        public int ModelTypeId
        {
            get
            {
				return m_ModelTypeId;
			}
			set
			{
                m_ModelTypeId = value;
			}
		}

		public int paramSec
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_paramSec;
			}
			set
			{
                m_paramSec = value;
			}
		}

		public void Load(string dataRow)
        {
			// Both lists start empty and are only appended to, so after one eager Load each holds
			// exactly fourteen entries.
			if (DataProvider.IsDelayLoad)
			{   this.dataRow = dataRow; m_ModelTypeId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); }
			else
			{
				string[] t = dataRow.Split('\t');
				m_ModelTypeId = int.Parse(t[0]); 
				m_ItemIDList.Add(int.Parse(t[1]));
				m_ItemIDList.Add(int.Parse(t[2]));
				m_ItemIDList.Add(int.Parse(t[3]));
				m_ItemIDList.Add(int.Parse(t[4]));
				m_ItemIDList.Add(int.Parse(t[5]));
				m_ItemIDList.Add(int.Parse(t[6]));
				m_ItemIDList.Add(int.Parse(t[7]));
				m_ItemIDList.Add(int.Parse(t[8]));
				m_ItemIDList.Add(int.Parse(t[9]));
				m_ItemIDList.Add(int.Parse(t[10]));
				m_ItemIDList.Add(int.Parse(t[11]));
				m_ItemIDList.Add(int.Parse(t[12]));
				m_ItemIDList.Add(int.Parse(t[13]));
				m_ItemIDList.Add(int.Parse(t[14]));
				m_ItemNumList.Add(int.Parse(t[15]));
				m_ItemNumList.Add(int.Parse(t[16]));
				m_ItemNumList.Add(int.Parse(t[17]));
				m_ItemNumList.Add(int.Parse(t[18]));
				m_ItemNumList.Add(int.Parse(t[19]));
				m_ItemNumList.Add(int.Parse(t[20]));
				m_ItemNumList.Add(int.Parse(t[21]));
				m_ItemNumList.Add(int.Parse(t[22]));
				m_ItemNumList.Add(int.Parse(t[23]));
				m_ItemNumList.Add(int.Parse(t[24]));
				m_ItemNumList.Add(int.Parse(t[25]));
				m_ItemNumList.Add(int.Parse(t[26]));
				m_ItemNumList.Add(int.Parse(t[27]));
				m_ItemNumList.Add(int.Parse(t[28]));
				m_paramSec = int.Parse(t[29]); 
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ModelTypeId;
		}

		/// <summary>
		/// Same column mapping as the eager branch, minus the key; a row shorter than thirty fields
		/// throws IndexOutOfRangeException at the first missing column.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_ItemIDList.Add(int.Parse(t[1]));
			m_ItemIDList.Add(int.Parse(t[2]));
			m_ItemIDList.Add(int.Parse(t[3]));
			m_ItemIDList.Add(int.Parse(t[4]));
			m_ItemIDList.Add(int.Parse(t[5]));
			m_ItemIDList.Add(int.Parse(t[6]));
			m_ItemIDList.Add(int.Parse(t[7]));
			m_ItemIDList.Add(int.Parse(t[8]));
			m_ItemIDList.Add(int.Parse(t[9]));
			m_ItemIDList.Add(int.Parse(t[10]));
			m_ItemIDList.Add(int.Parse(t[11]));
			m_ItemIDList.Add(int.Parse(t[12]));
			m_ItemIDList.Add(int.Parse(t[13]));
			m_ItemIDList.Add(int.Parse(t[14]));
			m_ItemNumList.Add(int.Parse(t[15]));
			m_ItemNumList.Add(int.Parse(t[16]));
			m_ItemNumList.Add(int.Parse(t[17]));
			m_ItemNumList.Add(int.Parse(t[18]));
			m_ItemNumList.Add(int.Parse(t[19]));
			m_ItemNumList.Add(int.Parse(t[20]));
			m_ItemNumList.Add(int.Parse(t[21]));
			m_ItemNumList.Add(int.Parse(t[22]));
			m_ItemNumList.Add(int.Parse(t[23]));
			m_ItemNumList.Add(int.Parse(t[24]));
			m_ItemNumList.Add(int.Parse(t[25]));
			m_ItemNumList.Add(int.Parse(t[26]));
			m_ItemNumList.Add(int.Parse(t[27]));
			m_ItemNumList.Add(int.Parse(t[28]));
			m_paramSec = int.Parse(t[29]); 
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
