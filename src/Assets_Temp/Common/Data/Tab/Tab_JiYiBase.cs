/*
 * Represents one table row of seven tab-separated columns, with an integer ID, a text name and
 * five integer cells. Load either parses the whole row or, in delayed mode, keeps the text and
 * reads only the ID. In delayed mode, the first read of any other property runs Init, which fills
 * the fields and sets mIsInit so later reads return the stored values.
 */
using System.Xml.XPath;
using System;

namespace Shark
{
    public class Tab_JiYiBase : IDataUnit
    {
		#region 成员变量
        /// <summary>
		/// ID
		/// </summary>
        private int m_ID;
        /// <summary>
		/// 名称
		/// </summary>
        private string m_Name;
        /// <summary>
		/// 持续时间
		/// </summary>
        private int m_Time;
        /// <summary>
		/// 目标数
		/// </summary>
        private int m_QuestCount;
        /// <summary>
		/// 额外手指限制
		/// </summary>
        private int m_LimitFinger;
        /// <summary>
		/// 奖励grop
		/// </summary>
        private int m_Reward;
        /// <summary>
		/// 随机奖励上限
		/// </summary>
        private int m_RewardNumber;
		#endregion
		
		#region 属性
        /// <summary>
        /// ID bypasses Init because both branches of Load set m_ID.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }
        public int Time
        {
            get
            {
                if (!mIsInit) Init();
                return m_Time;
            }
            set { m_Time = value; }
        }
        public int QuestCount
        {
            get
            {
                if (!mIsInit) Init();
                return m_QuestCount;
            }
            set { m_QuestCount = value; }
        }
        public int LimitFinger
        {
            get
            {
                if (!mIsInit) Init();
                return m_LimitFinger;
            }
            set { m_LimitFinger = value; }
        }
        public int Reward
        {
            get
            {
                if (!mIsInit) Init();
                return m_Reward;
            }
            set { m_Reward = value; }
        }
        public int RewardNumber
        {
            get
            {
                if (!mIsInit) Init();
                return m_RewardNumber;
            }
            set { m_RewardNumber = value; }
        }
		#endregion

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // In delayed mode only the cells before the first tab are parsed; the rest waits in
             // dataRow until a getter needs it.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // The row needs at least seven columns, or indexing throws; any non-numeric integer
            // cell makes int.Parse throw.
            string[] dataArray = dataRow.Split('\t');
             m_ID = int.Parse(dataArray[0]);
            // The name cell is stored as the raw text, so an empty cell gives an empty name rather
            // than an error.
            m_Name = dataArray[1];
            m_Time = int.Parse(dataArray[2]);
            m_QuestCount = int.Parse(dataArray[3]);
            m_LimitFinger = int.Parse(dataArray[4]);
            m_Reward = int.Parse(dataArray[5]);
            m_RewardNumber = int.Parse(dataArray[6]);
            mIsInit = true;
        }

		public int GetId() {
			return ID;
		}

		/// <summary>
		/// Init re-splits the stored row and reads columns 1 to 6, leaving the ID already parsed by
		/// Load untouched.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            m_Name = dataArray[1];
            m_Time = int.Parse(dataArray[2]);
            m_QuestCount = int.Parse(dataArray[3]);
            m_LimitFinger = int.Parse(dataArray[4]);
            m_Reward = int.Parse(dataArray[5]);
            m_RewardNumber = int.Parse(dataArray[6]);
            mIsInit = true;
            // The raw text is released here; mIsInit, set just above, stops getters from parsing
            // the empty string.
            dataRow = string.Empty;
        }
    }
}
