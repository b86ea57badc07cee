/*
 * Maps one tab-separated row of 37 columns onto a record keyed by column 0, with the other columns
 * filling scalar fields and five integer lists. Load either parses everything at once or, under
 * DataProvider.IsDelayLoad, keeps the row and parses only the key, leaving the first non-key
 * getter to call Init. The lists start empty and are only appended to by Load and Init. Their
 * lengths after parsing therefore come straight from the column layout: 4, 7, 4, 7 and 7 entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Shark;

namespace Shark
{
    public class Tab_KaiFuPaiHang : IDataUnit
    {
        #region properties
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }   //==>表格索引

        /// <summary>
        /// Filled from columns 1 to 4 in order: index 0 holds column 1 and index 3 holds column 4.
        /// </summary>
        private List<int> m_RecommendList=new List<int>();
        public List<int> RecommendList
        {
            get 
            { 
                // The getter returns the list object itself, not a copy, so a caller that adds or
                // removes entries changes the record.
                if(!mIsInit)
                    Init();
                return m_RecommendList; 
            }
            set { m_RecommendList = value; }
        }
      	//==>推荐标签ID

        private List<int> m_TypeList=new List<int>();
        /// <summary>
        /// Filled from columns 5 to 11, seven entries; entry i comes from column 5 + i.
        /// </summary>
        public List<int> TypeList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_TypeList; 
            }
            set { m_TypeList = value; }
        }
      	//==>活动类型

        private int m_ItemId;
        public int ItemId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_ItemId; 
            }
            set { m_ItemId = value; }
        }   //==>活动ID

        private string m_RecommendName;
        public string RecommendName
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RecommendName; 
            }
            set { m_RecommendName = value; }
        }   //==>推荐标签名字

        private int m_RankId;
        public int RankId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RankId; 
            }
            set { m_RankId = value; }
        }   //==>展示页面

        /// <summary>
        /// OpenDay and EndDays are plain integers parsed from columns 15 and 16; nothing here
        /// combines them.
        /// </summary>
        private int m_OpenDay;
        public int OpenDay
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_OpenDay; 
            }
            set { m_OpenDay = value; }
        }   //==>开服持续天数

        private int m_EndDays;
        public int EndDays
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_EndDays; 
            }
            set { m_EndDays = value; }
        }   //==>活动持续天数

        private int m_ShowModelType;
        public int ShowModelType
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_ShowModelType; 
            }
            set { m_ShowModelType = value; }
        }   //==>模型类型

        /// <summary>
        /// Filled from columns 18 to 21; entry i comes from column 18 + i, so entry 2 reads column
        /// 20.
        /// </summary>
        private List<int> m_ShowJobIDList=new List<int>();
        public List<int> ShowJobIDList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_ShowJobIDList; 
            }
            set { m_ShowJobIDList = value; }
        }
      	//==>排名一到四玩家模型展示对应的门派和性别（荷表）

        private int m_ShowParam;
        public int ShowParam
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_ShowParam; 
            }
            set { m_ShowParam = value; }
        }   //==>模型参数 如果显示怪物指怪物的ID 门派荷花

        /// <summary>
        /// Filled from columns 23 to 29, seven entries.
        /// </summary>
        private List<int> m_RMBIdList=new List<int>();
        public List<int> RMBIdList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RMBIdList; 
            }
            set { m_RMBIdList = value; }
        }
      	//==>充值活动页面对应的充值点id

        private List<int> m_ShopItemIDList=new List<int>();
        /// <summary>
        /// Filled from columns 30 to 36, the last column the row must contain.
        /// </summary>
        public List<int> ShopItemIDList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_ShopItemIDList; 
            }
            set { m_ShopItemIDList = value; }
        }
      	//==>限时抢购页面对应的抢购的物品ID

        #endregion

        public void Load(string dataRow)
        {

            // Delayed branch: the key is the text before the first tab. A row without a tab makes
            // IndexOf return -1, and Substring throws.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                m_ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                // Eager branch. Every list slot must hold a parseable integer even when it is
                // unused; an empty cell throws FormatException. Calling Load twice on one instance
                // appends a second set of values to each list, because nothing clears them.
                string[] values = dataRow.Split('\t');

                m_ID = int.Parse(values[0]);
                m_RecommendList.Add(int.Parse(values[1]));
                m_RecommendList.Add(int.Parse(values[2]));
                m_RecommendList.Add(int.Parse(values[3]));
                m_RecommendList.Add(int.Parse(values[4]));
                m_TypeList.Add(int.Parse(values[5]));
                m_TypeList.Add(int.Parse(values[6]));
                m_TypeList.Add(int.Parse(values[7]));
                m_TypeList.Add(int.Parse(values[8]));
                m_TypeList.Add(int.Parse(values[9]));
                m_TypeList.Add(int.Parse(values[10]));
                m_TypeList.Add(int.Parse(values[11]));
                m_ItemId = int.Parse(values[12]);
                m_RecommendName = values[13];
                m_RankId = int.Parse(values[14]);
                m_OpenDay = int.Parse(values[15]);
                m_EndDays = int.Parse(values[16]);
                m_ShowModelType = int.Parse(values[17]);
                m_ShowJobIDList.Add(int.Parse(values[18]));
                m_ShowJobIDList.Add(int.Parse(values[19]));
                m_ShowJobIDList.Add(int.Parse(values[20]));
                m_ShowJobIDList.Add(int.Parse(values[21]));
                m_ShowParam = int.Parse(values[22]);
                m_RMBIdList.Add(int.Parse(values[23]));
                m_RMBIdList.Add(int.Parse(values[24]));
                m_RMBIdList.Add(int.Parse(values[25]));
                m_RMBIdList.Add(int.Parse(values[26]));
                m_RMBIdList.Add(int.Parse(values[27]));
                m_RMBIdList.Add(int.Parse(values[28]));
                m_RMBIdList.Add(int.Parse(values[29]));
                m_ShopItemIDList.Add(int.Parse(values[30]));
                m_ShopItemIDList.Add(int.Parse(values[31]));
                m_ShopItemIDList.Add(int.Parse(values[32]));
                m_ShopItemIDList.Add(int.Parse(values[33]));
                m_ShopItemIDList.Add(int.Parse(values[34]));
                m_ShopItemIDList.Add(int.Parse(values[35]));
                m_ShopItemIDList.Add(int.Parse(values[36]));
                mIsInit = true;
            }
        }
    /// <summary>
    /// Goes through ID, whose getter never calls Init.
    /// </summary>
    public int GetId()
    {
        return ID;
    }

    	/// <summary>
    	/// Appends to the same lists Load uses and runs only while mIsInit is false. If a parse
    	/// throws partway, the entries already appended remain and mIsInit stays false.
    	/// </summary>
    	private void Init()
	{
		string[] values = dataRow.Split('\t');

		  m_RecommendList.Add(int.Parse(values[1]));
		  m_RecommendList.Add(int.Parse(values[2]));
		  m_RecommendList.Add(int.Parse(values[3]));
		  m_RecommendList.Add(int.Parse(values[4]));
		  m_TypeList.Add(int.Parse(values[5]));
		  m_TypeList.Add(int.Parse(values[6]));
		  m_TypeList.Add(int.Parse(values[7]));
		  m_TypeList.Add(int.Parse(values[8]));
		  m_TypeList.Add(int.Parse(values[9]));
		  m_TypeList.Add(int.Parse(values[10]));
		  m_TypeList.Add(int.Parse(values[11]));
		  m_ItemId = int.Parse(values[12]);
		  m_RecommendName = values[13];
		  m_RankId = int.Parse(values[14]);
		  m_OpenDay = int.Parse(values[15]);
		  m_EndDays = int.Parse(values[16]);
		  m_ShowModelType = int.Parse(values[17]);
		  m_ShowJobIDList.Add(int.Parse(values[18]));
		  m_ShowJobIDList.Add(int.Parse(values[19]));
		  m_ShowJobIDList.Add(int.Parse(values[20]));
		  m_ShowJobIDList.Add(int.Parse(values[21]));
		  m_ShowParam = int.Parse(values[22]);
		  m_RMBIdList.Add(int.Parse(values[23]));
		  m_RMBIdList.Add(int.Parse(values[24]));
		  m_RMBIdList.Add(int.Parse(values[25]));
		  m_RMBIdList.Add(int.Parse(values[26]));
		  m_RMBIdList.Add(int.Parse(values[27]));
		  m_RMBIdList.Add(int.Parse(values[28]));
		  m_RMBIdList.Add(int.Parse(values[29]));
		  m_ShopItemIDList.Add(int.Parse(values[30]));
		  m_ShopItemIDList.Add(int.Parse(values[31]));
		  m_ShopItemIDList.Add(int.Parse(values[32]));
		  m_ShopItemIDList.Add(int.Parse(values[33]));
		  m_ShopItemIDList.Add(int.Parse(values[34]));
		  m_ShopItemIDList.Add(int.Parse(values[35]));
		  m_ShopItemIDList.Add(int.Parse(values[36]));
		  mIsInit = true;
		  // Runs after mIsInit is set, so the emptied row is never split again.
		  dataRow = string.Empty;
	}

	private string dataRow = string.Empty;
	private bool mIsInit = false;
    }
}
