/*
 * Parses a tab-separated row into an ID and five reward pairs, stored in two parallel lists.
 * Reward values come from odd columns 1–9 and their counts from even columns 2–10. Parsing happens
 * in Load, or lazily in Init on the first non-ID property read when DataProvider.IsDelayLoad is
 * set.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_LevelCompensate : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private List<int> m_RewardList = new List<int>();
		public List<int> RewardList
		{
			get { if(!mIsInit) Init();return m_RewardList; }
			set { m_RewardList = value; }
		}
		
		private List<int> m_RewardNumList = new List<int>();
		public List<int> RewardNumList
		{
			get { if(!mIsInit) Init();return m_RewardNumList; }
			set { m_RewardNumList = value; }
		}
		#endregion
		
		#region 数据读取函数
		string dataRow = string.Empty;
		bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				// The interleaved columns keep each pair at the same list index. For
				// "3\t1001\t2\t1002\t5\t..." RewardList starts 1001, 1002 and RewardNumList starts
				// 2, 5.
				m_RewardList.Add(int.Parse(array[1]));
				m_RewardNumList.Add(int.Parse(array[2]));
				m_RewardList.Add(int.Parse(array[3]));
				m_RewardNumList.Add(int.Parse(array[4]));
				m_RewardList.Add(int.Parse(array[5]));
				m_RewardNumList.Add(int.Parse(array[6]));
				m_RewardList.Add(int.Parse(array[7]));
				m_RewardNumList.Add(int.Parse(array[8]));
				m_RewardList.Add(int.Parse(array[9]));
				m_RewardNumList.Add(int.Parse(array[10]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_RewardList.Add(int.Parse(array[1]));
			m_RewardNumList.Add(int.Parse(array[2]));
			m_RewardList.Add(int.Parse(array[3]));
			m_RewardNumList.Add(int.Parse(array[4]));
			m_RewardList.Add(int.Parse(array[5]));
			m_RewardNumList.Add(int.Parse(array[6]));
			m_RewardList.Add(int.Parse(array[7]));
			m_RewardNumList.Add(int.Parse(array[8]));
			m_RewardList.Add(int.Parse(array[9]));
			m_RewardNumList.Add(int.Parse(array[10]));
			// Without this flag, every later getter call would run Init again and append five more
			// entries to each list.
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
