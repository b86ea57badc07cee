/*
 * Holds one row of the weapon performance table: an AnimID, an AnimCount and four name/time pairs.
 * Load reads the tab-separated line at once, or under DataProvider.IsDelayLoad keeps it and parses
 * only AnimID, deferring the rest to Init on the first read of another property. Names go into
 * AnimNameList and times into AnimTimeList, so entry k of each list comes from the same pair.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 武器表演表
    /// </summary>
    public class Tab_WeaponAnimation : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 表演ID
        /// </summary>
        private int m_AnimID;
        public int AnimID
        {
            get { return m_AnimID; }
            set { m_AnimID = value; }
        }

        /// <summary>
        /// 动作个数
        /// </summary>
        private int m_AnimCount;
        public int AnimCount
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_AnimCount; 
			}
            set { m_AnimCount = value; }
        }

        /// <summary>
        /// 动作名称，t_anim_count为有效数量
        /// </summary>
        private List<string> m_AnimNameList = new List<string>();
        /// <summary>
        /// Load or Init always adds four entries to this list whatever AnimCount says, and nothing
        /// here trims it to AnimCount.
        /// </summary>
        public List<string> AnimNameList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_AnimNameList; 
			}
            set { m_AnimNameList = value; }
        }

        /// <summary>
        /// 动作时间
        /// </summary>
        private List<int> m_AnimTimeList = new List<int>();
        public List<int> AnimTimeList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_AnimTimeList; 
			}
            set { m_AnimTimeList = value; }
        }
        # endregion
        #region func
        /// <summary>
		/// 加载数据源表的一行记录
		/// </summary>
		public void Load(string dataRow) 
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;

				m_AnimID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				m_AnimID = int.Parse(line[0]);
				
				// Columns alternate name and time from index 2: names come from 2, 4, 6 and 8, and
				// times from 3, 5, 7 and 9, so a line needs at least ten columns.
				m_AnimCount = int.Parse(line[1]);
				
				m_AnimNameList.Add(line[2]);
				
				m_AnimTimeList.Add(int.Parse(line[3]));
				
				m_AnimNameList.Add(line[4]);
				
				m_AnimTimeList.Add(int.Parse(line[5]));
				
				m_AnimNameList.Add(line[6]);
				
				m_AnimTimeList.Add(int.Parse(line[7]));
				
				m_AnimNameList.Add(line[8]);
				
				m_AnimTimeList.Add(int.Parse(line[9]));
				

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return AnimID;
        }

		private void Init()
		{
			string[] line = dataRow.Split('\t');
			
			m_AnimCount = int.Parse(line[1]);
			
			// Entries are appended to the existing lists, so each list holds exactly four items
			// only if Init runs once, which mIsInit ensures.
			m_AnimNameList.Add(line[2]);
			
			m_AnimTimeList.Add(int.Parse(line[3]));
			
			m_AnimNameList.Add(line[4]);
			
			m_AnimTimeList.Add(int.Parse(line[5]));
			
			m_AnimNameList.Add(line[6]);
			
			m_AnimTimeList.Add(int.Parse(line[7]));
			
			m_AnimNameList.Add(line[8]);
			
			m_AnimTimeList.Add(int.Parse(line[9]));
			

			mIsInit = true;
			
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 武器表演表提供者
	/// </summary>
	public class Tab_WeaponAnimationProvider : DataInstance<Tab_WeaponAnimation>
	{}
}
