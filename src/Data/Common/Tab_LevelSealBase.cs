/*
 * Holds one row with an ID and five integer settings from columns 1 to 5. Load parses them right
 * away or, with DataProvider.IsDelayLoad set, only stores the row and parses the ID. The first
 * read of LevelLimit, Duration, either scene id or SeverOpenDay then runs Init to parse the rest.
 */
using System;

namespace Shark
{
	public class Tab_LevelSealBase : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private int m_LevelLimit;
		public int LevelLimit
		{
			get { if(!mIsInit) Init();return m_LevelLimit; }
			set { m_LevelLimit = value; }
		}
		
		private int m_Duration;
		public int Duration
		{
			get { if(!mIsInit) Init();return m_Duration; }
			set { m_Duration = value; }
		}
		
		private int m_HighCopySceneId;
		public int HighCopySceneId
		{
			get { if(!mIsInit) Init();return m_HighCopySceneId; }
			set { m_HighCopySceneId = value; }
		}
		
		private int m_LowCopySceneId;
		public int LowCopySceneId
		{
			get { if(!mIsInit) Init();return m_LowCopySceneId; }
			set { m_LowCopySceneId = value; }
		}
		
		private int m_SeverOpenDay;
		public int SeverOpenDay
		{
			get { if(!mIsInit) Init();return m_SeverOpenDay; }
			set { m_SeverOpenDay = value; }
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
				// For "8\t60\t..." the first tab sits at index 1, so the ID becomes 8 and the
				// remaining columns wait for Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_LevelLimit = int.Parse(array[1]);
				m_Duration = int.Parse(array[2]);
				m_HighCopySceneId = int.Parse(array[3]);
				m_LowCopySceneId = int.Parse(array[4]);
				m_SeverOpenDay = int.Parse(array[5]);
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
			m_LevelLimit = int.Parse(array[1]);
			m_Duration = int.Parse(array[2]);
			m_HighCopySceneId = int.Parse(array[3]);
			m_LowCopySceneId = int.Parse(array[4]);
			m_SeverOpenDay = int.Parse(array[5]);
			// The flag is what stops a second Init: once dataRow is cleared, Split would yield a
			// single empty field and array[1] would throw.
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
