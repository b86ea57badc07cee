/*
 * Holds one row of a ten-column tab-separated table: ID, Type and IapId, then two integers in
 * WorldLvList and five in RmbIdList. Load parses the whole row or, under DataProvider.IsDelayLoad,
 * only the ID. In that case Init parses columns 1 to 9 on the first read of any other property.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_IapGift : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private int m_Type;

        public int Type
        {
            get { if (!mIsInit)Init(); return m_Type; }
            set { m_Type = value; }
        }

        private int m_IapId;

        public int IapId
        {
            get { if (!mIsInit)Init(); return m_IapId; }
            set { m_IapId = value; }
        }

        /// <summary>
        /// After one Load and the first read it holds two entries, from columns 3 and 4. The getter
        /// hands out this list itself rather than a copy.
        /// </summary>
        private List<int> m_WorldLvList = new List<int>();

        public List<int> WorldLvList
        {
            get { if (!mIsInit)Init(); return m_WorldLvList; }
            set { m_WorldLvList = value; }
        }

        /// <summary>
        /// Filled from columns 5 to 9, so RmbIdList[0] is column 5 and RmbIdList[4] is column 9.
        /// </summary>
        private List<int> m_RmbIdList = new List<int>();

        public List<int> RmbIdList
        {
            get { if (!mIsInit)Init(); return m_RmbIdList; }
            set { m_RmbIdList = value; }
        }

        #region DataFactory Create 10 Sep 2015 11:53:15 AM

        private string dataRow=string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row with no tab makes Substring throw.
                m_Id =int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least ten columns; fewer throws IndexOutOfRangeException.
                string[] arr = dataRow.Split('\t');

                m_Id = int.Parse(arr[0]);
				m_Type = int.Parse(arr[1]);
				m_IapId = int.Parse(arr[2]);
				m_WorldLvList.Add(int.Parse( arr[3] ));
				m_WorldLvList.Add(int.Parse( arr[4] ));
				m_RmbIdList.Add(int.Parse( arr[5] ));
				m_RmbIdList.Add(int.Parse( arr[6] ));
				m_RmbIdList.Add(int.Parse( arr[7] ));
				m_RmbIdList.Add(int.Parse( arr[8] ));
				m_RmbIdList.Add(int.Parse( arr[9] ));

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
            
			m_Type = int.Parse(arr[1]);
			m_IapId = int.Parse(arr[2]);
			m_WorldLvList.Add(int.Parse( arr[3] ));
			m_WorldLvList.Add(int.Parse( arr[4] ));
			m_RmbIdList.Add(int.Parse( arr[5] ));
			m_RmbIdList.Add(int.Parse( arr[6] ));
			m_RmbIdList.Add(int.Parse( arr[7] ));
			m_RmbIdList.Add(int.Parse( arr[8] ));
			m_RmbIdList.Add(int.Parse( arr[9] ));

            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion DataFactory Create 10 Sep 2015 11:53:15 AM
    }
}
