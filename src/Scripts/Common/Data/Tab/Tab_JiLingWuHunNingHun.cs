/*
 * Represents one table row of twenty tab-separated integer columns: an Id, nine single values,
 * then five interleaved pairs of lower and upper bounds. Load parses everything at once or, in
 * delayed mode, stores the text and parses only the Id. In delayed mode, the first read of any
 * other property calls Init to fill the fields and the two bound lists, and then sets mIsInit and
 * discards the text. The two lists grow in step, so entry i of MinAddValueList and entry i of
 * MaxAddValueList come from the same pair of columns.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_JiLingWuHunNingHun : IDataUnit
    {
		#region 成员变量
        private int m_Id;
        /// <summary>
		/// 属性ID
		/// </summary>
        private int m_AttrId;
        /// <summary>
		/// 属性
		/// </summary>
        private int m_AttrValue;
        /// <summary>
		/// 默认属性值
		/// </summary>
        private int m_DefaultVaule;
        private int m_CostType;
        private int m_CostValue;
        private int m_RealityCostType;
        /// <summary>
		/// 解锁几率下限
		/// </summary>
        private int m_MinUnLockRate;
        /// <summary>
		/// 解锁几率上限
		/// </summary>
        private int m_MaxUnLockRate;
        /// <summary>
		/// 解锁几率
		/// </summary>
        private int m_UnLockRate;
        /// <summary>
		/// 属性1增加的区间下限
		/// </summary>
        private List<int> m_MinAddValueList = new List<int>();
        /// <summary>
		/// 属性1增加的区间上限
		/// </summary>
        private List<int> m_MaxAddValueList = new List<int>();
		#endregion
		
		#region 属性
        /// <summary>
        /// Id is read directly because Load parses column 0 on both paths.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public int AttrId
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrId;
            }
            set { m_AttrId = value; }
        }
        public int AttrValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrValue;
            }
            set { m_AttrValue = value; }
        }
        public int DefaultVaule
        {
            get
            {
                if (!mIsInit) Init();
                return m_DefaultVaule;
            }
            set { m_DefaultVaule = value; }
        }
        public int CostType
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostType;
            }
            set { m_CostType = value; }
        }
        public int CostValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostValue;
            }
            set { m_CostValue = value; }
        }
        public int RealityCostType
        {
            get
            {
                if (!mIsInit) Init();
                return m_RealityCostType;
            }
            set { m_RealityCostType = value; }
        }
        public int MinUnLockRate
        {
            get
            {
                if (!mIsInit) Init();
                return m_MinUnLockRate;
            }
            set { m_MinUnLockRate = value; }
        }
        public int MaxUnLockRate
        {
            get
            {
                if (!mIsInit) Init();
                return m_MaxUnLockRate;
            }
            set { m_MaxUnLockRate = value; }
        }
        public int UnLockRate
        {
            get
            {
                if (!mIsInit) Init();
                return m_UnLockRate;
            }
            set { m_UnLockRate = value; }
        }
        public List<int> MinAddValueList
        {
            get
            {
                if (!mIsInit) Init();
                return m_MinAddValueList;
            }
            set { m_MinAddValueList = value; }
        }
        public List<int> MaxAddValueList
        {
            get
            {
                if (!mIsInit) Init();
                return m_MaxAddValueList;
            }
            set { m_MaxAddValueList = value; }
        }
		#endregion

		/// <summary>
		/// Holds the row text only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // A delayed row must contain a tab; otherwise IndexOf returns -1 and Substring
             // throws.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // The eager path needs twenty columns, from 0 to 19; fewer make indexing throw, and
            // any empty or non-integer cell makes int.Parse throw.
            string[] dataArray = dataRow.Split('\t');
             m_Id = int.Parse(dataArray[0]);
            m_AttrId = int.Parse(dataArray[1]);
            m_AttrValue = int.Parse(dataArray[2]);
            m_DefaultVaule = int.Parse(dataArray[3]);
            m_CostType = int.Parse(dataArray[4]);
            m_CostValue = int.Parse(dataArray[5]);
            m_RealityCostType = int.Parse(dataArray[6]);
            // The three rate cells are stored as read; nothing here orders or bounds them against
            // each other.
            m_MinUnLockRate = int.Parse(dataArray[7]);
            m_MaxUnLockRate = int.Parse(dataArray[8]);
            m_UnLockRate = int.Parse(dataArray[9]);
            // Pair i uses column 10+2i for the lower bound and 11+2i for the upper; the last pair
            // (i = 4) reads columns 18 and 19, giving five entries per list.
            m_MinAddValueList.Add(int.Parse(dataArray[10]));
            m_MaxAddValueList.Add(int.Parse(dataArray[11]));
            m_MinAddValueList.Add(int.Parse(dataArray[12]));
            m_MaxAddValueList.Add(int.Parse(dataArray[13]));
            m_MinAddValueList.Add(int.Parse(dataArray[14]));
            m_MaxAddValueList.Add(int.Parse(dataArray[15]));
            m_MinAddValueList.Add(int.Parse(dataArray[16]));
            m_MaxAddValueList.Add(int.Parse(dataArray[17]));
            m_MinAddValueList.Add(int.Parse(dataArray[18]));
            m_MaxAddValueList.Add(int.Parse(dataArray[19]));
            mIsInit = true;
        }

		public int GetId() {
			return Id;
		}

		/// <summary>
		/// Init parses the same columns as the eager path except column 0, which the delayed Load
		/// already handled.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            m_AttrId = int.Parse(dataArray[1]);
            m_AttrValue = int.Parse(dataArray[2]);
            m_DefaultVaule = int.Parse(dataArray[3]);
            m_CostType = int.Parse(dataArray[4]);
            m_CostValue = int.Parse(dataArray[5]);
            m_RealityCostType = int.Parse(dataArray[6]);
            m_MinUnLockRate = int.Parse(dataArray[7]);
            m_MaxUnLockRate = int.Parse(dataArray[8]);
            m_UnLockRate = int.Parse(dataArray[9]);
            // These are appends, so the lists have five entries each only if they were empty
            // before Init ran.
            m_MinAddValueList.Add(int.Parse(dataArray[10]));
            m_MaxAddValueList.Add(int.Parse(dataArray[11]));
            m_MinAddValueList.Add(int.Parse(dataArray[12]));
            m_MaxAddValueList.Add(int.Parse(dataArray[13]));
            m_MinAddValueList.Add(int.Parse(dataArray[14]));
            m_MaxAddValueList.Add(int.Parse(dataArray[15]));
            m_MinAddValueList.Add(int.Parse(dataArray[16]));
            m_MaxAddValueList.Add(int.Parse(dataArray[17]));
            m_MinAddValueList.Add(int.Parse(dataArray[18]));
            m_MaxAddValueList.Add(int.Parse(dataArray[19]));
            mIsInit = true;
            // The stored text is released here; mIsInit keeps any later getter from splitting the
            // empty string.
            dataRow = string.Empty;
        }
    }
}
