/*
 * Holds one row of a twelve-column tab-separated table that mixes two text columns, Des2c and
 * Des3c, with integers, a two-entry WorldLvList and a three-entry RmbIdList. Load parses all
 * columns at once or, under DataProvider.IsDelayLoad, keeps the text and parses only the ID. The
 * first read of any other property then runs Init, which parses columns 1 to 11 once and drops the
 * text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 数据行
    /// </summary>
    public class Tab_IapGift2 : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// Taken verbatim from column 1 with no parsing, so an empty cell gives an empty string
        /// rather than an exception.
        /// </summary>
        private string m_Des2c;

        public string Des2c
        {
            get { if (!mIsInit)Init(); return m_Des2c; }
            set { m_Des2c = value; }
        }

        private string m_Des3c;

        public string Des3c
	    {
		    get { if (!mIsInit)Init(); return m_Des3c;}
		    set { m_Des3c = value;}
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

        private List<int> m_WorldLvList = new List<int>();

        public List<int> WorldLvList
	    {
		    get { if (!mIsInit)Init(); return m_WorldLvList;}
		    set { m_WorldLvList = value;}
	    }

        /// <summary>
        /// Column 7 sits between the two lists, so WorldLvList takes columns 5 and 6 and RmbIdList
        /// takes columns 8 to 10.
        /// </summary>
        private int m_allBuyRmbId;

        public int allBuyRmbId
	    {
		    get { if (!mIsInit)Init(); return m_allBuyRmbId;}
		    set { m_allBuyRmbId = value;}
	    }

        private List<int> m_RmbIdList = new List<int>();

        public List<int> RmbIdList
	    {
		    get { if (!mIsInit)Init(); return m_RmbIdList;}
		    set { m_RmbIdList = value;}
	    }

        private int m_Power;

        public int Power
        {
            get { if (!mIsInit)Init(); return m_Power; }
            set { m_Power = value; }
        }

        #region DataFactory Create 10 Sep 2015 11:53:15 AM

        private string dataRow=string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, which throws if the row has no tab.
                m_Id =int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least twelve columns, indexes 0 to 11; fewer throws
                // IndexOutOfRangeException.
                string[] arr = dataRow.Split('\t');

                m_Id = int.Parse(arr[0]);
				m_Des2c = arr[1];
				m_Des3c = arr[2];
				m_Type = int.Parse(arr[3]);
				m_IapId = int.Parse(arr[4]);
				m_WorldLvList.Add(int.Parse( arr[5] ));
				m_WorldLvList.Add(int.Parse( arr[6] ));
				m_allBuyRmbId = int.Parse(arr[7]);
				m_RmbIdList.Add(int.Parse( arr[8] ));
				m_RmbIdList.Add(int.Parse( arr[9] ));
				m_RmbIdList.Add(int.Parse( arr[10] ));
				m_Power = int.Parse(arr[11]);

                mIsInit = true;
            }
		}

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
			// Mirrors the eager branch of Load minus column 0; both must change together if the
			// columns move.
			string[] arr=dataRow.Split('\t');
            
			m_Des2c = arr[1];
			m_Des3c = arr[2];
			m_Type = int.Parse(arr[3]);
			m_IapId = int.Parse(arr[4]);
			m_WorldLvList.Add(int.Parse( arr[5] ));
			m_WorldLvList.Add(int.Parse( arr[6] ));
			m_allBuyRmbId = int.Parse(arr[7]);
			m_RmbIdList.Add(int.Parse( arr[8] ));
			m_RmbIdList.Add(int.Parse( arr[9] ));
			m_RmbIdList.Add(int.Parse( arr[10] ));
			m_Power = int.Parse(arr[11]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion DataFactory Create 10 Sep 2015 11:53:15 AM
    }
}
