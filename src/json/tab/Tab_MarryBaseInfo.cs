/*
 * Parses one tab-separated text row into a record of integers, one flag and two four-entry integer
 * lists, and GetId returns the integer in its first column. Load chooses eager or lazy parsing
 * from DataProvider.IsDelayLoad. In eager mode it splits the row at once and marks the record
 * initialised. In lazy mode it keeps the raw text and reads only the ID. The first read of any
 * other property then calls Init, which parses columns 1 to 17, sets mIsInit and drops the text,
 * so later reads return the cached fields.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MarryBaseInfo : IDataUnit
    {
        //结婚ID
        private System.Int32 m_ID;
        /// <summary>
        /// ID is parsed in both Load modes, so its getter skips the Init check.
        /// </summary>
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //基础金币类型
        private System.Int32 m_GoldType;
        public System.Int32 GoldType
        {
            // Every getter below repeats this check; in lazy mode a scalar assigned through a
            // setter before the first get is replaced by the parsed column when Init runs.
            get { if (!mIsInit) Init(); return m_GoldType; }
            set { m_GoldType = value; }
        }

        //基础金币数量
        private System.Int32 m_GoldNum;
        public System.Int32 GoldNum
        {
            get { if (!mIsInit) Init(); return m_GoldNum; }
            set { m_GoldNum = value; }
        }

        //广播字符串ID
        private System.Int32 m_ShoutStrId;
        public System.Int32 ShoutStrId
        {
            get { if (!mIsInit) Init(); return m_ShoutStrId; }
            set { m_ShoutStrId = value; }
        }

        //是否发放婚礼
        private System.Boolean m_HaveHunLi;
        public System.Boolean HaveHunLi
        {
            get { if (!mIsInit) Init(); return m_HaveHunLi; }
            set { m_HaveHunLi = value; }
        }

        //喜糖物品ID
        private System.Int32 m_ItemId;
        public System.Int32 ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
            set { m_ItemId = value; }
        }

        //喜糖数量
        private System.Int32 m_ItemNum;
        public System.Int32 ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
            set { m_ItemNum = value; }
        }

        //第一组门派ID
        private List<int> m_FirstMenPaiItemIdList = new List<int>();
        public List<int> FirstMenPaiItemIdList
        {
            // Holds columns 7 to 10 in order, so entry 0 comes from column 7; the getter hands out
            // the live list, so a caller that adds to it changes the record.
            get { if (!mIsInit) Init(); return m_FirstMenPaiItemIdList; }
            set { m_FirstMenPaiItemIdList = value; }
        }

        private System.Int32 m_FirstItemNum;
        public System.Int32 FirstItemNum
        {
            get { if (!mIsInit) Init(); return m_FirstItemNum; }
            set { m_FirstItemNum = value; }
        }

        //第二组门派ID
        private List<int> m_SecondMenPaiItemIdList = new List<int>();
        public List<int> SecondMenPaiItemIdList
        {
            // Holds columns 12 to 15 in order; FirstItemNum comes from column 11 between the two
            // lists, and SecondItemNum comes from column 16 after them.
            get { if (!mIsInit) Init(); return m_SecondMenPaiItemIdList; }
            set { m_SecondMenPaiItemIdList = value; }
        }

        private System.Int32 m_SecondItemNum;
        public System.Int32 SecondItemNum
        {
            get { if (!mIsInit) Init(); return m_SecondItemNum; }
            set { m_SecondItemNum = value; }
        }

        //邮件ID
        private System.Int32 m_MailId;
        public System.Int32 MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
            set { m_MailId = value; }
        }

        /// <summary>
        /// Eager mode needs at least 18 columns; a short row throws IndexOutOfRangeException, and a
        /// non-integer or out-of-range cell throws from Int32.Parse.
        /// </summary>
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed. A row with no tab makes IndexOf
				// return -1, and Substring then throws; any other bad cell only fails later,
				// inside Init.
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_GoldType = Int32.Parse(m_array[1]);
				m_GoldNum = Int32.Parse(m_array[2]);
				m_ShoutStrId = Int32.Parse(m_array[3]);
				// Column 4 is true only when its upper-cased text equals TRUE, so "true" and
				// "True" both give true; "1", an empty cell or anything else gives false.
				m_HaveHunLi = m_array[4].ToUpper().Equals("TRUE") ? true : false;
				m_ItemId = Int32.Parse(m_array[5]);
				m_ItemNum = Int32.Parse(m_array[6]);
				m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[7]));
				m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[8]));
				m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[9]));
				m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[10]));
				m_FirstItemNum = Int32.Parse(m_array[11]);
				m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[12]));
				m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[13]));
				m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[14]));
				m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[15]));
				m_SecondItemNum = Int32.Parse(m_array[16]);
				m_MailId = Int32.Parse(m_array[17]);

				// Without this flag, a getter would call Init on the empty dataRow and fail at
				// index 1.
				mIsInit = true;
            }
        }

        /// <summary>
        /// Holds the raw row only between a lazy Load and the completion of Init.
        /// </summary>
        string dataRow = System.String.Empty;
        /// <summary>
        /// Set only by eager Load or by Init and never cleared, so Init runs at most once per
        /// record unless it throws.
        /// </summary>
        bool mIsInit = false;

        /// <summary>
        /// Reads ID without the Init check, so it costs no parsing in lazy mode.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
			// Column 0 is skipped because Load already parsed the ID; the indices must stay
			// aligned with the eager branch of Load.
			string[] m_array = dataRow.Split('\t');
			m_GoldType = Int32.Parse(m_array[1]);
			m_GoldNum = Int32.Parse(m_array[2]);
			m_ShoutStrId = Int32.Parse(m_array[3]);
			m_HaveHunLi = m_array[4].ToUpper().Equals("TRUE") ? true : false;
			m_ItemId = Int32.Parse(m_array[5]);
			m_ItemNum = Int32.Parse(m_array[6]);
			m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[7]));
			m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[8]));
			m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[9]));
			m_FirstMenPaiItemIdList.Add(Int32.Parse(m_array[10]));
			m_FirstItemNum = Int32.Parse(m_array[11]);
			m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[12]));
			m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[13]));
			m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[14]));
			m_SecondMenPaiItemIdList.Add(Int32.Parse(m_array[15]));
			m_SecondItemNum = Int32.Parse(m_array[16]);
			m_MailId = Int32.Parse(m_array[17]);

			mIsInit = true;
			// Releases the row string once every field holds its parsed value.
			dataRow = string.Empty;
        }
    }
}
