/*
 * Holds one row of a 42-column tab-separated table: an ID, ten integers in columns 1 to 10,
 * fifteen integers gathered into ItemIDList, fifteen into ItemNumList, and one final integer. Load
 * parses everything at once or, when DataProvider.IsDelayLoad is set, stores the row and parses
 * only the ID. Every other getter then calls Init on first use, which parses columns 1 to 41 into
 * the same fields and lists and drops the stored text. Id and GetId never trigger that parse.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 数据行
    /// </summary>
    public class Tab_HunJiangXunBao : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private int m_HighDropBox;

        public int HighDropBox
        {
            get { if (!mIsInit)Init(); return m_HighDropBox; }
            set { m_HighDropBox = value; }
        }

        private int m_LowDropBox;

        public int LowDropBox
        {
            get { if (!mIsInit)Init(); return m_LowDropBox; }
            set { m_LowDropBox = value; }
        }

        private int m_LowTime;

        public int LowTime
        {
            get { if (!mIsInit)Init(); return m_LowTime; }
            set { m_LowTime = value; }
        }

        private int m_HighTime;

        public int HighTime
        {
            get { if (!mIsInit)Init(); return m_HighTime; }
            set { m_HighTime = value; }
        }

        private int m_BaseRandom;

        public int BaseRandom
        {
            get { if (!mIsInit)Init(); return m_BaseRandom; }
            set { m_BaseRandom = value; }
        }

        private int m_AddRandom;

        public int AddRandom
        {
            get { if (!mIsInit)Init(); return m_AddRandom; }
            set { m_AddRandom = value; }
        }

        private int m_PageId;

        public int PageId
        {
            get { if (!mIsInit)Init(); return m_PageId; }
            set { m_PageId = value; }
        }

        private int m_ShopItemId;

        public int ShopItemId
        {
            get { if (!mIsInit)Init(); return m_ShopItemId; }
            set { m_ShopItemId = value; }
        }

        private int m_NeedItemId;

        public int NeedItemId
	    {
		    get { if (!mIsInit)Init(); return m_NeedItemId;}
		    set { m_NeedItemId = value;}
	    }

        private int m_TreasureAddMoney;

        public int TreasureAddMoney
	    {
		    get { if (!mIsInit)Init(); return m_TreasureAddMoney;}
		    set { m_TreasureAddMoney = value;}
	    }

        private List<int> m_ItemIDList = new List<int>();

        /// <summary>
        /// The getter returns the stored list itself, not a copy, so a caller that adds to or edits
        /// it changes what every later read of this row sees. The setter replaces the list
        /// outright.
        /// </summary>
        public List<int> ItemIDList
	    {
		    get { if (!mIsInit)Init(); return m_ItemIDList;}
		    set { m_ItemIDList = value;}
	    }

        /// <summary>
        /// Index i here and in ItemIDList come from columns 26+i and 11+i. So entry 0 pairs column
        /// 26 with column 11, and entry 14 pairs column 40 with column 25.
        /// </summary>
        private List<int> m_ItemNumList = new List<int>();

        public List<int> ItemNumList
	    {
		    get { if (!mIsInit)Init(); return m_ItemNumList;}
		    set { m_ItemNumList = value;}
	    }

        private int m_FixedDropBox;

        public int FixedDropBox
	    {
		    get { if (!mIsInit)Init(); return m_FixedDropBox;}
		    set { m_FixedDropBox = value;}
	    }

        #region DataFactory Create 10 Sep 2015 11:53:15 AM

        private string dataRow=string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, and the whole row is kept for
                // Init. A row with no tab makes IndexOf return -1, so Substring throws.
                m_Id =int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // The row must have at least 42 columns, indexes 0 to 41; fewer throws
                // IndexOutOfRangeException and extra columns are ignored. An empty or non-numeric
                // cell makes int.Parse throw.
                string[] arr = dataRow.Split('\t');

                m_Id = int.Parse(arr[0]);
				m_HighDropBox = int.Parse(arr[1]);
				m_LowDropBox = int.Parse(arr[2]);
				m_LowTime = int.Parse(arr[3]);
				m_HighTime = int.Parse(arr[4]);
				m_BaseRandom = int.Parse(arr[5]);
				m_AddRandom = int.Parse(arr[6]);
				m_PageId = int.Parse(arr[7]);
				m_ShopItemId = int.Parse(arr[8]);
				m_NeedItemId = int.Parse(arr[9]);
				m_TreasureAddMoney = int.Parse(arr[10]);
				// Fifteen consecutive columns, 11 through 25, are appended to ItemIDList in order.
				m_ItemIDList.Add(int.Parse( arr[11] ));
				m_ItemIDList.Add(int.Parse( arr[12] ));
				m_ItemIDList.Add(int.Parse( arr[13] ));
				m_ItemIDList.Add(int.Parse( arr[14] ));
				m_ItemIDList.Add(int.Parse( arr[15] ));
				m_ItemIDList.Add(int.Parse( arr[16] ));
				m_ItemIDList.Add(int.Parse( arr[17] ));
				m_ItemIDList.Add(int.Parse( arr[18] ));
				m_ItemIDList.Add(int.Parse( arr[19] ));
				m_ItemIDList.Add(int.Parse( arr[20] ));
				m_ItemIDList.Add(int.Parse( arr[21] ));
				m_ItemIDList.Add(int.Parse( arr[22] ));
				m_ItemIDList.Add(int.Parse( arr[23] ));
				m_ItemIDList.Add(int.Parse( arr[24] ));
				m_ItemIDList.Add(int.Parse( arr[25] ));
				m_ItemNumList.Add(int.Parse( arr[26] ));
				m_ItemNumList.Add(int.Parse( arr[27] ));
				m_ItemNumList.Add(int.Parse( arr[28] ));
				m_ItemNumList.Add(int.Parse( arr[29] ));
				m_ItemNumList.Add(int.Parse( arr[30] ));
				m_ItemNumList.Add(int.Parse( arr[31] ));
				m_ItemNumList.Add(int.Parse( arr[32] ));
				m_ItemNumList.Add(int.Parse( arr[33] ));
				m_ItemNumList.Add(int.Parse( arr[34] ));
				m_ItemNumList.Add(int.Parse( arr[35] ));
				m_ItemNumList.Add(int.Parse( arr[36] ));
				m_ItemNumList.Add(int.Parse( arr[37] ));
				m_ItemNumList.Add(int.Parse( arr[38] ));
				m_ItemNumList.Add(int.Parse( arr[39] ));
				m_ItemNumList.Add(int.Parse( arr[40] ));
				m_FixedDropBox = int.Parse(arr[41]);

                // Marks the row as parsed, so no getter later calls Init on the empty dataRow,
                // which would throw on arr[1].
                mIsInit = true;
            }
		}

        /// <summary>
        /// Returns the ID parsed in Load, so lookups by ID parse none of the other 41 columns in
        /// delay mode.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses the same columns as the eager branch of Load, except column 0, which Load has
        /// already set. Any change to the column layout must be made in both places, or the two
        /// modes disagree.
        /// </summary>
        private void Init()
        {
			string[] arr=dataRow.Split('\t');
            
			m_HighDropBox = int.Parse(arr[1]);
			m_LowDropBox = int.Parse(arr[2]);
			m_LowTime = int.Parse(arr[3]);
			m_HighTime = int.Parse(arr[4]);
			m_BaseRandom = int.Parse(arr[5]);
			m_AddRandom = int.Parse(arr[6]);
			m_PageId = int.Parse(arr[7]);
			m_ShopItemId = int.Parse(arr[8]);
			m_NeedItemId = int.Parse(arr[9]);
			m_TreasureAddMoney = int.Parse(arr[10]);
			// These lines append, so they rely on running once: mIsInit is set below and checked
			// by every getter before it calls Init.
			m_ItemIDList.Add(int.Parse( arr[11] ));
			m_ItemIDList.Add(int.Parse( arr[12] ));
			m_ItemIDList.Add(int.Parse( arr[13] ));
			m_ItemIDList.Add(int.Parse( arr[14] ));
			m_ItemIDList.Add(int.Parse( arr[15] ));
			m_ItemIDList.Add(int.Parse( arr[16] ));
			m_ItemIDList.Add(int.Parse( arr[17] ));
			m_ItemIDList.Add(int.Parse( arr[18] ));
			m_ItemIDList.Add(int.Parse( arr[19] ));
			m_ItemIDList.Add(int.Parse( arr[20] ));
			m_ItemIDList.Add(int.Parse( arr[21] ));
			m_ItemIDList.Add(int.Parse( arr[22] ));
			m_ItemIDList.Add(int.Parse( arr[23] ));
			m_ItemIDList.Add(int.Parse( arr[24] ));
			m_ItemIDList.Add(int.Parse( arr[25] ));
			m_ItemNumList.Add(int.Parse( arr[26] ));
			m_ItemNumList.Add(int.Parse( arr[27] ));
			m_ItemNumList.Add(int.Parse( arr[28] ));
			m_ItemNumList.Add(int.Parse( arr[29] ));
			m_ItemNumList.Add(int.Parse( arr[30] ));
			m_ItemNumList.Add(int.Parse( arr[31] ));
			m_ItemNumList.Add(int.Parse( arr[32] ));
			m_ItemNumList.Add(int.Parse( arr[33] ));
			m_ItemNumList.Add(int.Parse( arr[34] ));
			m_ItemNumList.Add(int.Parse( arr[35] ));
			m_ItemNumList.Add(int.Parse( arr[36] ));
			m_ItemNumList.Add(int.Parse( arr[37] ));
			m_ItemNumList.Add(int.Parse( arr[38] ));
			m_ItemNumList.Add(int.Parse( arr[39] ));
			m_ItemNumList.Add(int.Parse( arr[40] ));
			m_FixedDropBox = int.Parse(arr[41]);

            mIsInit = true;
            // Drops the raw text after parsing; later reads return the fields without touching it.
            dataRow = string.Empty;
        }
        #endregion DataFactory Create 10 Sep 2015 11:53:15 AM
    }
}
