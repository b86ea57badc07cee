/*
 * Reads one tab-separated row into an ID and two parallel six-entry integer lists. The columns
 * after the ID alternate between the lists: column 1 goes to ItemIDList, column 2 to
 * ItemCountList, column 3 to ItemIDList, and so on up to column 12. Parsing happens in Load, or,
 * when DataProvider.IsDelayLoad is set, on the first list access through Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MarryShowItem : IDataUnit
    {
        //物品类型ID
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //物品包ID
        private List<int> m_ItemIDList = new List<int>();
        public List<int> ItemIDList
        {
            // Both getters return the live lists, and entries at the same index belong together;
            // for example, ItemIDList[2] and ItemCountList[2] come from columns 5 and 6.
            get { if (!mIsInit) Init(); return m_ItemIDList; }
            set { m_ItemIDList = value; }
        }

        //物品包数量
        private List<int> m_ItemCountList = new List<int>();
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
            set { m_ItemCountList = value; }
        }

        /// <summary>
        /// A row needs at least 13 columns, and every cell from 0 to 12 must parse as Int32, since
        /// no slot is skipped.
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
				m_ItemIDList.Add(Int32.Parse(m_array[1]));
				m_ItemCountList.Add(Int32.Parse(m_array[2]));
				m_ItemIDList.Add(Int32.Parse(m_array[3]));
				m_ItemCountList.Add(Int32.Parse(m_array[4]));
				m_ItemIDList.Add(Int32.Parse(m_array[5]));
				m_ItemCountList.Add(Int32.Parse(m_array[6]));
				m_ItemIDList.Add(Int32.Parse(m_array[7]));
				m_ItemCountList.Add(Int32.Parse(m_array[8]));
				m_ItemIDList.Add(Int32.Parse(m_array[9]));
				m_ItemCountList.Add(Int32.Parse(m_array[10]));
				m_ItemIDList.Add(Int32.Parse(m_array[11]));
				m_ItemCountList.Add(Int32.Parse(m_array[12]));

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
			m_ItemIDList.Add(Int32.Parse(m_array[1]));
			m_ItemCountList.Add(Int32.Parse(m_array[2]));
			m_ItemIDList.Add(Int32.Parse(m_array[3]));
			m_ItemCountList.Add(Int32.Parse(m_array[4]));
			m_ItemIDList.Add(Int32.Parse(m_array[5]));
			m_ItemCountList.Add(Int32.Parse(m_array[6]));
			m_ItemIDList.Add(Int32.Parse(m_array[7]));
			m_ItemCountList.Add(Int32.Parse(m_array[8]));
			m_ItemIDList.Add(Int32.Parse(m_array[9]));
			m_ItemCountList.Add(Int32.Parse(m_array[10]));
			m_ItemIDList.Add(Int32.Parse(m_array[11]));
			m_ItemCountList.Add(Int32.Parse(m_array[12]));

			mIsInit = true;
			dataRow = string.Empty;
        }
    }
}
