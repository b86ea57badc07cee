/*
 * Parses a 20-column tab-separated row into an ID, a CopySceneId, a ShowItemList of twelve entries
 * and a CostValueList of six. Load does the whole parse when DataProvider.IsDelayLoad is off. When
 * it is on, Load keeps the raw row and parses only the ID, and Init parses columns 1 to 19 the
 * first time any other property is read. Init sets mIsInit and clears the stored row, so the lists
 * are filled once.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_LevelSealCopyScene : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_CopySceneId;
		public int CopySceneId
		{
			get { if(!mIsInit) Init();return m_CopySceneId; }
			set { m_CopySceneId = value; }
		}
		
		/// <summary>
		/// Takes columns 2 to 13 in order, so ShowItemList[0] is column 2 and ShowItemList[11] is
		/// column 13.
		/// </summary>
		private List<int> m_ShowItemList = new List<int>();
		public List<int> ShowItemList
		{
			get { if(!mIsInit) Init();return m_ShowItemList; }
			set { m_ShowItemList = value; }
		}
		
		/// <summary>
		/// Takes columns 14 to 19, so CostValueList[i] is column 14 + i.
		/// </summary>
		private List<int> m_CostValueList = new List<int>();
		public List<int> CostValueList
		{
			get { if(!mIsInit) Init();return m_CostValueList; }
			set { m_CostValueList = value; }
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
				// Split keeps empty fields, so a blank cell among the twenty makes int.Parse throw
				// a FormatException. Columns past index 19 are ignored.
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_CopySceneId = int.Parse(array[1]);
				m_ShowItemList.Add(int.Parse(array[2]));
				m_ShowItemList.Add(int.Parse(array[3]));
				m_ShowItemList.Add(int.Parse(array[4]));
				m_ShowItemList.Add(int.Parse(array[5]));
				m_ShowItemList.Add(int.Parse(array[6]));
				m_ShowItemList.Add(int.Parse(array[7]));
				m_ShowItemList.Add(int.Parse(array[8]));
				m_ShowItemList.Add(int.Parse(array[9]));
				m_ShowItemList.Add(int.Parse(array[10]));
				m_ShowItemList.Add(int.Parse(array[11]));
				m_ShowItemList.Add(int.Parse(array[12]));
				m_ShowItemList.Add(int.Parse(array[13]));
				m_CostValueList.Add(int.Parse(array[14]));
				m_CostValueList.Add(int.Parse(array[15]));
				m_CostValueList.Add(int.Parse(array[16]));
				m_CostValueList.Add(int.Parse(array[17]));
				m_CostValueList.Add(int.Parse(array[18]));
				m_CostValueList.Add(int.Parse(array[19]));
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
			m_CopySceneId = int.Parse(array[1]);
			m_ShowItemList.Add(int.Parse(array[2]));
			m_ShowItemList.Add(int.Parse(array[3]));
			m_ShowItemList.Add(int.Parse(array[4]));
			m_ShowItemList.Add(int.Parse(array[5]));
			m_ShowItemList.Add(int.Parse(array[6]));
			m_ShowItemList.Add(int.Parse(array[7]));
			m_ShowItemList.Add(int.Parse(array[8]));
			m_ShowItemList.Add(int.Parse(array[9]));
			m_ShowItemList.Add(int.Parse(array[10]));
			m_ShowItemList.Add(int.Parse(array[11]));
			m_ShowItemList.Add(int.Parse(array[12]));
			m_ShowItemList.Add(int.Parse(array[13]));
			m_CostValueList.Add(int.Parse(array[14]));
			m_CostValueList.Add(int.Parse(array[15]));
			m_CostValueList.Add(int.Parse(array[16]));
			m_CostValueList.Add(int.Parse(array[17]));
			m_CostValueList.Add(int.Parse(array[18]));
			m_CostValueList.Add(int.Parse(array[19]));
			// This flag stops repeated getter calls from appending another eighteen entries.
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
