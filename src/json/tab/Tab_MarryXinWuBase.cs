/*
 * Parses one tab-separated row of at least 23 columns into an integer ID, a text Name, five
 * integers and four four-entry integer lists. Columns 7 to 14 alternate between AttrIDList and
 * AttrValueList, and columns 15 to 22 alternate between SpecAttrIDList and SpectAttrValueList, so
 * each ID list lines up by index with its value list. Load parses every column at once. Under
 * DataProvider.IsDelayLoad, it stores the row and reads only the ID, and Init fills the rest on
 * the first read of another property.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MarryXinWuBase : IDataUnit
    {
        //心悟表ID
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //心悟名字
        private System.String m_Name;
        public System.String Name
        {
            // In lazy mode, this first read parses the whole row, including all four lists, not
            // just Name.
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }

        //悟性等级
        private System.Int32 m_Level;
        /// <summary>
        /// Columns 2 to 6 feed Level, Step, Exp, PayItemID and QuickItemCount in that order; none
        /// of them is derived from another.
        /// </summary>
        public System.Int32 Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
            set { m_Level = value; }
        }

        //悟性阶数
        private System.Int32 m_Step;
        public System.Int32 Step
        {
            get { if (!mIsInit) Init(); return m_Step; }
            set { m_Step = value; }
        }

        //下级升级需求
        private System.Int32 m_Exp;
        public System.Int32 Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
            set { m_Exp = value; }
        }

        //消耗悟性经验
        private System.Int32 m_PayItemID;
        public System.Int32 PayItemID
        {
            get { if (!mIsInit) Init(); return m_PayItemID; }
            set { m_PayItemID = value; }
        }

        //可以使用壹等道具补足的个数
        private System.Int32 m_QuickItemCount;
        public System.Int32 QuickItemCount
        {
            get { if (!mIsInit) Init(); return m_QuickItemCount; }
            set { m_QuickItemCount = value; }
        }

        //属性1效果
        private List<int> m_AttrIDList = new List<int>();
        public List<int> AttrIDList
        {
            // Index i pairs AttrIDList[i] with AttrValueList[i]; for example, entry 1 comes from
            // columns 9 and 10, so replace both lists together to keep them the same length.
            get { if (!mIsInit) Init(); return m_AttrIDList; }
            set { m_AttrIDList = value; }
        }
        //属性值
        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
            set { m_AttrValueList = value; }
        }

        //属性1效果
        private List<int> m_SpecAttrIDList = new List<int>();
        public List<int> SpecAttrIDList
        {
            // Entry i here comes from column 15 + 2i, and its value from column 16 + 2i; for
            // example, entry 3 comes from columns 21 and 22.
            get { if (!mIsInit) Init(); return m_SpecAttrIDList; }
            set { m_SpecAttrIDList = value; }
        }
        //属性值
        private List<int> m_SpectAttrValueList = new List<int>();
        public List<int> SpectAttrValueList
        {
            get { if (!mIsInit) Init(); return m_SpectAttrValueList; }
            set { m_SpectAttrValueList = value; }
        }

        /// <summary>
        /// Every one of the 23 cells except column 1 must parse as Int32, and a missing column
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				// Lazy mode checks only the ID here; errors elsewhere in the row surface on the
				// first property read instead.
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_Name = m_array[1];
				m_Level = Int32.Parse(m_array[2]);
				m_Step = Int32.Parse(m_array[3]);
				m_Exp = Int32.Parse(m_array[4]);
				m_PayItemID = Int32.Parse(m_array[5]);
				m_QuickItemCount = Int32.Parse(m_array[6]);
				m_AttrIDList.Add(Int32.Parse(m_array[7]));
				m_AttrValueList.Add(Int32.Parse(m_array[8]));
				m_AttrIDList.Add(Int32.Parse(m_array[9]));
				m_AttrValueList.Add(Int32.Parse(m_array[10]));
				m_AttrIDList.Add(Int32.Parse(m_array[11]));
				m_AttrValueList.Add(Int32.Parse(m_array[12]));
				m_AttrIDList.Add(Int32.Parse(m_array[13]));
				m_AttrValueList.Add(Int32.Parse(m_array[14]));
				m_SpecAttrIDList.Add(Int32.Parse(m_array[15]));
				m_SpectAttrValueList.Add(Int32.Parse(m_array[16]));
				m_SpecAttrIDList.Add(Int32.Parse(m_array[17]));
				m_SpectAttrValueList.Add(Int32.Parse(m_array[18]));
				m_SpecAttrIDList.Add(Int32.Parse(m_array[19]));
				m_SpectAttrValueList.Add(Int32.Parse(m_array[20]));
				m_SpecAttrIDList.Add(Int32.Parse(m_array[21]));
				m_SpectAttrValueList.Add(Int32.Parse(m_array[22]));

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
			// Init appends to the lists, which start empty, so the mIsInit check in the getters is
			// what keeps the entries from being added twice.
			string[] m_array = dataRow.Split('\t');
			m_Name = m_array[1];
			m_Level = Int32.Parse(m_array[2]);
			m_Step = Int32.Parse(m_array[3]);
			m_Exp = Int32.Parse(m_array[4]);
			m_PayItemID = Int32.Parse(m_array[5]);
			m_QuickItemCount = Int32.Parse(m_array[6]);
			m_AttrIDList.Add(Int32.Parse(m_array[7]));
			m_AttrValueList.Add(Int32.Parse(m_array[8]));
			m_AttrIDList.Add(Int32.Parse(m_array[9]));
			m_AttrValueList.Add(Int32.Parse(m_array[10]));
			m_AttrIDList.Add(Int32.Parse(m_array[11]));
			m_AttrValueList.Add(Int32.Parse(m_array[12]));
			m_AttrIDList.Add(Int32.Parse(m_array[13]));
			m_AttrValueList.Add(Int32.Parse(m_array[14]));
			m_SpecAttrIDList.Add(Int32.Parse(m_array[15]));
			m_SpectAttrValueList.Add(Int32.Parse(m_array[16]));
			m_SpecAttrIDList.Add(Int32.Parse(m_array[17]));
			m_SpectAttrValueList.Add(Int32.Parse(m_array[18]));
			m_SpecAttrIDList.Add(Int32.Parse(m_array[19]));
			m_SpectAttrValueList.Add(Int32.Parse(m_array[20]));
			m_SpecAttrIDList.Add(Int32.Parse(m_array[21]));
			m_SpectAttrValueList.Add(Int32.Parse(m_array[22]));

			mIsInit = true;
			// Once the text is cleared, the cached fields are the only copy of the row's values.
			dataRow = string.Empty;
        }
    }
}
