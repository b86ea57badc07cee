/*
 * Holds a row with an ID in column 0 and a single integer EpxAttr in column 1. Load parses it at
 * once or, under DataProvider.IsDelayLoad, Init parses it on the first EpxAttr read.
 */
using System;

namespace Shark
{
	public class Tab_LevelSealAddExpRate : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_EpxAttr;
		public int EpxAttr
		{
			get { if(!mIsInit) Init();return m_EpxAttr; }
			set { m_EpxAttr = value; }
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
				// A row must contain a tab even in delayed mode: "4" alone makes IndexOf return -1
				// and Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_EpxAttr = int.Parse(array[1]);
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
			m_EpxAttr = int.Parse(array[1]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
