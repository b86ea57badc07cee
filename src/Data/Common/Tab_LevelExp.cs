/*
 * Maps a row keyed by LevelID at column 0 to a Level integer and an Exp value. Both are parsed
 * eagerly in Load, or on first access through Init when DataProvider.IsDelayLoad is set.
 */
using System;

namespace Shark
{
	public class Tab_LevelExp : IDataUnit
	{	
		#region 属性变量
		
		private int m_LevelID;
		public int LevelID
		{
			get { return m_LevelID; }
			set { m_LevelID = value; }
		}
		
		private int m_Level;
		public int Level
		{
			get { if(!mIsInit) Init();return m_Level; }
			set { m_Level = value; }
		}
		
		private long m_Exp;
		public long Exp
		{
			get { if(!mIsInit) Init();return m_Exp; }
			set { m_Exp = value; }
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
				m_LevelID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_LevelID = int.Parse(array[0]);
				m_Level = int.Parse(array[1]);
				// Exp uses long.Parse, so values above int.MaxValue, such as 3000000000, load
				// without overflow.
				m_Exp = long.Parse(array[2]);
				mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns LevelID, not Level, as the row key.
		/// </summary>
		public int GetId()
		{
			return LevelID;
		}
		
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_Level = int.Parse(array[1]);
			m_Exp = long.Parse(array[2]);
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
