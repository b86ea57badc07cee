/*
 * Holds one row with an integer key in column 0 and two five-entry integer lists: columns 1 to 5
 * fill ItemIdList and columns 6 to 10 fill ItemCountList. Load fills both at once, or in
 * delay-load mode stores the text and lets the first list getter call Init. Entry i of each list
 * comes from columns i + 1 and i + 6, so ItemIdList[2] and ItemCountList[2] are read from columns
 * 3 and 8.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    using System;
using System.Collections.Generic;

    public class Tab_WorldCupRankBounds : IDataUnit
    {
        #region 变量
        private int m_ID;
        #endregion

        #region 属性
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        	public List<int> ItemIdList
        {
            get { if(!mIsInit) Init(); return m_ItemIdList; }
            set { m_ItemIdList = value; }
        }
        	public List<int> ItemCountList
        {
            get { if(!mIsInit) Init(); return m_ItemCountList; }
            set { m_ItemCountList = value; }
        }

        #endregion
        	/// <summary>
        	/// Created with the object; Load and Init append to these lists, and mIsInit stops a
        	/// second Init from appending another five values to each.
        	/// </summary>
        	private List<int> m_ItemIdList = new List<int>();
        	private List<int> m_ItemCountList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the key before the first tab is parsed here; a row with no tab throws in
                // Substring.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_ID = int.Parse(strs[0]);
                m_ItemIdList.Add(int.Parse( strs[1]));
                m_ItemIdList.Add(int.Parse( strs[2]));
                m_ItemIdList.Add(int.Parse( strs[3]));
                m_ItemIdList.Add(int.Parse( strs[4]));
                m_ItemIdList.Add(int.Parse( strs[5]));
                m_ItemCountList.Add(int.Parse( strs[6]));
                m_ItemCountList.Add(int.Parse( strs[7]));
                m_ItemCountList.Add(int.Parse( strs[8]));
                m_ItemCountList.Add(int.Parse( strs[9]));
                m_ItemCountList.Add(int.Parse( strs[10]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Uses the same fixed positions as Load; a row with fewer than eleven cells throws at
            // the first missing index.
            string[] strs = dataRow.Split('\t');
            m_ItemIdList.Add(int.Parse( strs[1]));
            m_ItemIdList.Add(int.Parse( strs[2]));
            m_ItemIdList.Add(int.Parse( strs[3]));
            m_ItemIdList.Add(int.Parse( strs[4]));
            m_ItemIdList.Add(int.Parse( strs[5]));
            m_ItemCountList.Add(int.Parse( strs[6]));
            m_ItemCountList.Add(int.Parse( strs[7]));
            m_ItemCountList.Add(int.Parse( strs[8]));
            m_ItemCountList.Add(int.Parse( strs[9]));
            m_ItemCountList.Add(int.Parse( strs[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_WorldCupRankBoundsProvider : DataInstance<Tab_WorldCupRankBounds>{}
}
