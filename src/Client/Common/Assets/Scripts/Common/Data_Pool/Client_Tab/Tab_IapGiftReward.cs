/*
 * Holds one row of an eighteen-column tab-separated table: ID, RmbId, RefreshType and LimitValue,
 * then seven item pairs stored alternately as an ID and a count. Load parses everything or, under
 * DataProvider.IsDelayLoad, just the ID; in that case Init parses the rest when any other property
 * is first read. The pairs are split into two parallel lists, ItemIdList and ItemCountList, whose
 * entries at the same index come from adjacent columns.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 数据行
    /// </summary>
    public class Tab_IapGiftReward : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private int m_RmbId;

        public int RmbId
        {
            get { if (!mIsInit)Init(); return m_RmbId; }
            set { m_RmbId = value; }
        }

        private int m_RefreshType;

        public int RefreshType
        {
            get { if (!mIsInit)Init(); return m_RefreshType; }
            set { m_RefreshType = value; }
        }

        private int m_LimitValue;

        public int LimitValue
        {
            get { if (!mIsInit)Init(); return m_LimitValue; }
            set { m_LimitValue = value; }
        }

        /// <summary>
        /// After one Load and the first read it holds seven entries. Entry k comes from column 4 +
        /// 2k, so entry 2 is column 8.
        /// </summary>
        private List<int> m_ItemIdList = new List<int>();

        public List<int> ItemIdList
        {
            get { if (!mIsInit)Init(); return m_ItemIdList; }
            set { m_ItemIdList = value; }
        }

        /// <summary>
        /// Entry k comes from column 5 + 2k, right after its matching ID, so entry 2 is column 9
        /// and entry 6 is column 17.
        /// </summary>
        private List<int> m_ItemCountList = new List<int>();

        public List<int> ItemCountList
        {
            get { if (!mIsInit)Init(); return m_ItemCountList; }
            set { m_ItemCountList = value; }
        }

        #region DataFactory Create 10 Sep 2015 11:53:15 AM

        private string dataRow=string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text up to the first tab; a row with no tab makes Substring throw.
                m_Id =int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least eighteen columns; fewer throws IndexOutOfRangeException.
                string[] arr = dataRow.Split('\t');

                m_Id = int.Parse(arr[0]);
				m_RmbId = int.Parse(arr[1]);
				m_RefreshType = int.Parse(arr[2]);
				m_LimitValue = int.Parse(arr[3]);
				// Adds ID and count alternately, so both lists grow in step and share indexes.
				m_ItemIdList.Add(int.Parse( arr[4] ));
				m_ItemCountList.Add(int.Parse( arr[5] ));
				m_ItemIdList.Add(int.Parse( arr[6] ));
				m_ItemCountList.Add(int.Parse( arr[7] ));
				m_ItemIdList.Add(int.Parse( arr[8] ));
				m_ItemCountList.Add(int.Parse( arr[9] ));
				m_ItemIdList.Add(int.Parse( arr[10] ));
				m_ItemCountList.Add(int.Parse( arr[11] ));
				m_ItemIdList.Add(int.Parse( arr[12] ));
				m_ItemCountList.Add(int.Parse( arr[13] ));
				m_ItemIdList.Add(int.Parse( arr[14] ));
				m_ItemCountList.Add(int.Parse( arr[15] ));
				m_ItemIdList.Add(int.Parse( arr[16] ));
				m_ItemCountList.Add(int.Parse( arr[17] ));

                mIsInit = true;
            }
		}

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
			string[] arr=dataRow.Split('\t');
            
			m_RmbId = int.Parse(arr[1]);
			m_RefreshType = int.Parse(arr[2]);
			m_LimitValue = int.Parse(arr[3]);
			// These lines append rather than assign, which is why Init must run only once; mIsInit
			// guards that.
			m_ItemIdList.Add(int.Parse( arr[4] ));
			m_ItemCountList.Add(int.Parse( arr[5] ));
			m_ItemIdList.Add(int.Parse( arr[6] ));
			m_ItemCountList.Add(int.Parse( arr[7] ));
			m_ItemIdList.Add(int.Parse( arr[8] ));
			m_ItemCountList.Add(int.Parse( arr[9] ));
			m_ItemIdList.Add(int.Parse( arr[10] ));
			m_ItemCountList.Add(int.Parse( arr[11] ));
			m_ItemIdList.Add(int.Parse( arr[12] ));
			m_ItemCountList.Add(int.Parse( arr[13] ));
			m_ItemIdList.Add(int.Parse( arr[14] ));
			m_ItemCountList.Add(int.Parse( arr[15] ));
			m_ItemIdList.Add(int.Parse( arr[16] ));
			m_ItemCountList.Add(int.Parse( arr[17] ));

            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion DataFactory Create 10 Sep 2015 11:53:15 AM
    }
}
