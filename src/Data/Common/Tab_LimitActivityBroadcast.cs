/*
 * Holds one tab-separated row of ten columns: an ID, three text fields and six further integers.
 * Load parses all ten columns when DataProvider.IsDelayLoad is off. When it is on, only the ID is
 * parsed, and Init fills the remaining fields on the first non-ID property read, then drops the
 * stored row.
 */
using System;

namespace Shark
{
	public class Tab_LimitActivityBroadcast : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		/// <summary>
		/// Text columns 1, 7 and 8 are stored as they stand without parsing, so an empty cell
		/// yields an empty string rather than an exception.
		/// </summary>
		private string m_ActivityIcon;
		public string ActivityIcon
		{
			get { if(!mIsInit) Init();return m_ActivityIcon; }
			set { m_ActivityIcon = value; }
		}
		
		private int m_TriggerType;
		public int TriggerType
		{
			get { if(!mIsInit) Init();return m_TriggerType; }
			set { m_TriggerType = value; }
		}
		
		private int m_CountDownTime;
		public int CountDownTime
		{
			get { if(!mIsInit) Init();return m_CountDownTime; }
			set { m_CountDownTime = value; }
		}
		
		private int m_TriggerTime;
		public int TriggerTime
		{
			get { if(!mIsInit) Init();return m_TriggerTime; }
			set { m_TriggerTime = value; }
		}
		
		private int m_StrDic;
		public int StrDic
		{
			get { if(!mIsInit) Init();return m_StrDic; }
			set { m_StrDic = value; }
		}
		
		private int m_ActivityID;
		public int ActivityID
		{
			get { if(!mIsInit) Init();return m_ActivityID; }
			set { m_ActivityID = value; }
		}
		
		private string m_UIName;
		public string UIName
		{
			get { if(!mIsInit) Init();return m_UIName; }
			set { m_UIName = value; }
		}
		
		private string m_Path;
		public string Path
		{
			get { if(!mIsInit) Init();return m_Path; }
			set { m_Path = value; }
		}
		
		private int m_TriggerEndTime;
		public int TriggerEndTime
		{
			get { if(!mIsInit) Init();return m_TriggerEndTime; }
			set { m_TriggerEndTime = value; }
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
				// Only the leading field is parsed, so ID and GetId work without ever running
				// Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_ActivityIcon = array[1];
				m_TriggerType = int.Parse(array[2]);
				m_CountDownTime = int.Parse(array[3]);
				m_TriggerTime = int.Parse(array[4]);
				m_StrDic = int.Parse(array[5]);
				m_ActivityID = int.Parse(array[6]);
				m_UIName = array[7];
				m_Path = array[8];
				m_TriggerEndTime = int.Parse(array[9]);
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
			m_ActivityIcon = array[1];
			m_TriggerType = int.Parse(array[2]);
			m_CountDownTime = int.Parse(array[3]);
			m_TriggerTime = int.Parse(array[4]);
			m_StrDic = int.Parse(array[5]);
			m_ActivityID = int.Parse(array[6]);
			m_UIName = array[7];
			m_Path = array[8];
			// Column 9 is the last one read, so a row with fewer than ten fields throws
			// IndexOutOfRangeException on first access.
			m_TriggerEndTime = int.Parse(array[9]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
