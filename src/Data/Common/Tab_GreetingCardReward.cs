/*
 * Represents a reward row of nine tab-separated columns: ID, three item IDs, three matching
 * counts, and a special item with its count. Load parses the ID in both branches. The rest is
 * parsed immediately or, with DataProvider.IsDelayLoad set, by Init on the first read of any other
 * property.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
		
    public class Tab_GreetingCardReward : IDataUnit
	{
		private Int32 m_ID;
		public Int32 ID
		{
			get
			{
				return m_ID;
			}
            set
            {
             	m_ID = value;   
            }
		}
		/// <summary>
		/// The three item IDs come first and the counts after, so ItemList[i] is column 1+i and its
		/// count ItemCountList[i] is column 4+i.
		/// </summary>
		List<int> m_ItemList = new List<int>();
		List<int> m_ItemCountList = new List<int>();
		private Int32 m_SpecialItem;
		private Int32 m_SpecialCount;
		string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public List<int> ItemList
		{
			get
			{
                if (!mIsInit) Init();
				return m_ItemList;
			}
			set
			{
                m_ItemList = value;
			}
		}
		
		public List<int> ItemCountList
		{
			get
			{
                if (!mIsInit) Init();
				return m_ItemCountList;
			}
			set
			{
                m_ItemCountList = value;
			}
		}
		/// <summary>
		/// 特殊物品ID
		/// </summary>
		public Int32 SpecialItem
		{
			get{
                if (!mIsInit) Init();
				return m_SpecialItem;
            }
            set	{
             	m_SpecialItem = value;   
            }
		}
		/// <summary>
		/// 特殊物品数目
		/// </summary>
		public Int32 SpecialCount
		{
			get{
                if (!mIsInit) Init();
				return m_SpecialCount;
            }
            set	{
             	m_SpecialCount = value;   
            }
		}

		public void Load(string dataRow)
		{
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
    			string [] splitArray = dataRow.Split(new char[]{'\t'});
			    m_ID = Int32.Parse(splitArray[0]);
			    // Example: "7\t101\t102\t103\t2\t5\t1\t900\t3" gives ItemList [101,102,103],
			    // ItemCountList [2,5,1], SpecialItem 900 and SpecialCount 3.
			    m_ItemList.Add(Int32.Parse(splitArray[1]));
			    m_ItemList.Add(Int32.Parse(splitArray[2]));
			    m_ItemList.Add(Int32.Parse(splitArray[3]));
			    m_ItemCountList.Add(Int32.Parse(splitArray[4]));
			    m_ItemCountList.Add(Int32.Parse(splitArray[5]));
			    m_ItemCountList.Add(Int32.Parse(splitArray[6]));
			    m_SpecialItem = Int32.Parse(splitArray[7]);
			    m_SpecialCount = Int32.Parse(splitArray[8]);
			
              mIsInit = true;
            }
		}

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Same column mapping as the eager branch of Load; Load has already taken the ID from
        /// column 0.
        /// </summary>
        void Init() 
        {
			string [] splitArray = dataRow.Split(new char[]{'\t'});
			m_ItemList.Add(Int32.Parse(splitArray[1]));
			m_ItemList.Add(Int32.Parse(splitArray[2]));
			m_ItemList.Add(Int32.Parse(splitArray[3]));
			m_ItemCountList.Add(Int32.Parse(splitArray[4]));
			m_ItemCountList.Add(Int32.Parse(splitArray[5]));
			m_ItemCountList.Add(Int32.Parse(splitArray[6]));
			m_SpecialItem = Int32.Parse(splitArray[7]);
			m_SpecialCount = Int32.Parse(splitArray[8]);
			
            mIsInit = true;
            // Once the row text is dropped, mIsInit is the only record that Init has run.
            dataRow = string.Empty;
        }
	}
}
