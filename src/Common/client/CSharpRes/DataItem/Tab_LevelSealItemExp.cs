/*
 * Holds a two-column tab-separated row: an integer ID and a long Exp value. With
 * DataProvider.IsDelayLoad set, Load parses only the ID, and the first read of Exp runs Init to
 * parse column 1 and drop the stored text.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Tab_LevelSealItemExp 对应表 LevelSealItemExp.tab
	/// 一级封印道具
	/// </summary>
	public class Tab_LevelSealItemExp : IDataUnit
	{
		private int m_ID;
		/// <summary>
		/// 道具ID
		/// </summary>
		public int ID
		{
			set { m_ID = value; }
			get { return m_ID; }
		}

		private long m_Exp;
		/// <summary>
		/// 经验
		/// </summary>
		public long Exp
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_Exp; 
			}
			set 
			{ 
				m_Exp = value; 
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 加载数据行
		/// </summary>
		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] mDataArray = dataRow.Split(new char[] { '\t' });
				m_ID = int.Parse(mDataArray[0]);
				// Parsed as long, so values beyond the int range load without overflow.
				m_Exp = long.Parse(mDataArray[1]);
				mIsInit = true;
            }
		}

		/// <summary>
		/// 获得此模型的唯一Key
		/// </summary>
		public int GetId()
		{
			return m_ID;
		}
		
		private void Init()
		{
			string[] mDataArray = dataRow.Split(new char[] { '\t' });
		m_Exp = long.Parse(mDataArray[1]);
			mIsInit = true;
            dataRow = string.Empty;
		}
	}	
}
