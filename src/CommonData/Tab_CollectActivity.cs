/*
 * Holds one row of a 13-column tab-separated table keyed by column 0. It carries a drop id, two
 * five-entry lists of shown item ids and amounts, and a total. Load parses it at once, or, when
 * DataProvider.IsDelayLoad is set, keeps the text and the key and lets the first read of any
 * property other than ID call Init for the rest.
 */
using UnityEngine;
using System.Collections.Generic;
using Shark;

namespace Shark {
	///<summary>
	///采集活动
	///</summary>
	public class Tab_CollectActivity : IDataUnit
	{
		private int m_ID;
		///<summary>
		///ID
		///</summary>
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_DropDescID;
		///<summary>
		///掉落表ID
		///</summary>
		public int DropDescID
		{
			get
			{
                if (!mIsInit) Init();
				return m_DropDescID;
			}
			set { m_DropDescID = value; }
		}

		/// <summary>
		/// Entry i comes from column 2 + i, and entry i of ShowItemNumList from column 7 + i. For
		/// example, i = 4 reads columns 6 and 11.
		/// </summary>
		private List<int> m_ShowItemIDList = new List<int>();
		///<summary>
		///展示道具ID
		///</summary>
		public List<int> ShowItemIDList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ShowItemIDList;
			}
			set { m_ShowItemIDList = value; }
		}

		private List<int> m_ShowItemNumList = new List<int>();
		///<summary>
		///展示道具数量
		///</summary>
		public List<int> ShowItemNumList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ShowItemNumList;
			}
			set { m_ShowItemNumList = value; }
		}

		/// <summary>
		/// Read on its own from column 12. Nothing here compares it with ShowItemNumList.
		/// </summary>
		private int m_SumItem;
		///<summary>
		///产出道具总数量
		///</summary>
		public int SumItem     
		{
			get
			{
                if (!mIsInit) Init();
				return m_SumItem;
			}
			set { m_SumItem = value; }
		}

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Parses only the key before the first tab. The remaining cells wait for Init.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Needs at least 13 cells. A short row or a non-numeric cell throws with mIsInit
                // still false.
                string[] mArray = dataRow.Split('	');
					m_ID = int.Parse(mArray[0]);
					m_DropDescID = int.Parse(mArray[1]);
					m_ShowItemIDList.Add(int.Parse(mArray[2]));
					m_ShowItemIDList.Add(int.Parse(mArray[3]));
					m_ShowItemIDList.Add(int.Parse(mArray[4]));
					m_ShowItemIDList.Add(int.Parse(mArray[5]));
					m_ShowItemIDList.Add(int.Parse(mArray[6]));
					m_ShowItemNumList.Add(int.Parse(mArray[7]));
					m_ShowItemNumList.Add(int.Parse(mArray[8]));
					m_ShowItemNumList.Add(int.Parse(mArray[9]));
					m_ShowItemNumList.Add(int.Parse(mArray[10]));
					m_ShowItemNumList.Add(int.Parse(mArray[11]));
					m_SumItem = int.Parse(mArray[12]);

                // Keeps the getters from calling Init on the empty dataRow.
                mIsInit = true;
            }
        }
		public int GetId()
        {
             return this.ID;
        }

        /// <summary>
        /// Starts at column 1 because Load already set ID. mIsInit keeps it from appending to the
        /// lists a second time.
        /// </summary>
        private void Init()
        {
						string[] mArray = dataRow.Split('	');
			m_DropDescID = int.Parse(mArray[1]);
			m_ShowItemIDList.Add(int.Parse(mArray[2]));
			m_ShowItemIDList.Add(int.Parse(mArray[3]));
			m_ShowItemIDList.Add(int.Parse(mArray[4]));
			m_ShowItemIDList.Add(int.Parse(mArray[5]));
			m_ShowItemIDList.Add(int.Parse(mArray[6]));
			m_ShowItemNumList.Add(int.Parse(mArray[7]));
			m_ShowItemNumList.Add(int.Parse(mArray[8]));
			m_ShowItemNumList.Add(int.Parse(mArray[9]));
			m_ShowItemNumList.Add(int.Parse(mArray[10]));
			m_ShowItemNumList.Add(int.Parse(mArray[11]));
			m_SumItem = int.Parse(mArray[12]);
			mIsInit = true;
            // Releases the row text after parsing.
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Adds no members. It binds DataInstance to Tab_CollectActivity.
	/// </summary>
	public class Tab_CollectActivityProvider : DataInstance<Tab_CollectActivity>
	{

	}
}
