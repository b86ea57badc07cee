/*
 * Maps a five-column tab-separated row to an ID, two integers and two strings, parsed either in
 * Load or deferred. The ID is always read in Load, so GetId and the ID property never trigger
 * parsing; every other getter checks mIsInit and, on its first call, lets Init parse columns 1 to
 * 4 from the stored row.
 */
using System;

namespace Shark
{
    public class Tab_NPCGreetingCard : IDataUnit
	{
		#region 字段
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// TriggerType
		/// </summary>
		private int m_TriggerType;
		/// <summary>
		/// TriggerTime
		/// </summary>
		private int m_TriggerTime;
		/// <summary>
		/// Name
		/// </summary>
		private string m_Name;
		/// <summary>
		/// Content
		/// </summary>
		private string m_Content;

		/// <summary>
		/// ID
		/// </summary>
		public int ID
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
		/// TriggerType
		/// </summary>
		public int TriggerType
		{
			get
			{
				// A setter does not set mIsInit, so in delay mode a value assigned before the
				// first getter call is replaced when Init runs.
				if (!mIsInit)
					Init();
				return m_TriggerType;
			}
			set
			{
				m_TriggerType = value;
			}
		}

		/// <summary>
		/// TriggerTime
		/// </summary>
		public int TriggerTime
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_TriggerTime;
			}
			set
			{
				m_TriggerTime = value;
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		/// <summary>
		/// Content
		/// </summary>
		public string Content
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Content;
			}
			set
			{
				m_Content = value;
			}
		}

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载Mop_NPC_greetingCard数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				m_TriggerType = int.Parse(column[1]);
				m_TriggerTime = int.Parse(column[2]);
				// Text columns are stored as they are, with no trimming; an empty cell gives an
				// empty string.
				m_Name = column[3];
				m_Content = column[4];
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取Mop_NPC_greetingCard数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
                m_TriggerType = int.Parse(column[1]);
                m_TriggerTime = int.Parse(column[2]);
                m_Name = column[3];
                m_Content = column[4];
            }
            mIsInit = true;
            // Clearing the raw row is harmless because mIsInit now keeps Init from running again.
            this.dataRow = string.Empty;
        }

    }

    public class Tab_NPCGreetingCardProvider : DataInstance<Tab_NPCGreetingCard>
    { }
}
