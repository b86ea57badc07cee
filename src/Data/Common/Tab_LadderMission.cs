/*
 * Holds one parsed row of a tab-separated table: an integer at column 1, TargetList and HonorList
 * of three entries each from columns 2–4 and 5–7, and an integer at column 8. Load either parses
 * all columns now or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the
 * ID. In that case Init fills the rest on the first read of any non-ID property.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_LadderMission : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_IdStrDic;
		public int IdStrDic
		{
			get { if(!mIsInit) Init();return m_IdStrDic; }
			set { m_IdStrDic = value; }
		}
		
		private List<int> m_TargetList = new List<int>();
		public List<int> TargetList
		{
			get { if(!mIsInit) Init();return m_TargetList; }
			set { m_TargetList = value; }
		}
		
		private List<int> m_HonorList = new List<int>();
		public List<int> HonorList
		{
			get { if(!mIsInit) Init();return m_HonorList; }
			set { m_HonorList = value; }
		}
		
		private int m_ShowId;
		public int ShowId
		{
			get { if(!mIsInit) Init();return m_ShowId; }
			set { m_ShowId = value; }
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
				// Only the text before the first tab is parsed here, so a malformed later column
				// surfaces on first property access rather than during loading.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_IdStrDic = int.Parse(array[1]);
				m_TargetList.Add(int.Parse(array[2]));
				m_TargetList.Add(int.Parse(array[3]));
				m_TargetList.Add(int.Parse(array[4]));
				m_HonorList.Add(int.Parse(array[5]));
				m_HonorList.Add(int.Parse(array[6]));
				m_HonorList.Add(int.Parse(array[7]));
				m_ShowId = int.Parse(array[8]);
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
			m_IdStrDic = int.Parse(array[1]);
			m_TargetList.Add(int.Parse(array[2]));
			m_TargetList.Add(int.Parse(array[3]));
			m_TargetList.Add(int.Parse(array[4]));
			m_HonorList.Add(int.Parse(array[5]));
			m_HonorList.Add(int.Parse(array[6]));
			m_HonorList.Add(int.Parse(array[7]));
			m_ShowId = int.Parse(array[8]);
			mIsInit = true;
			// Clearing the stored row frees its text once every field has been parsed.
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
