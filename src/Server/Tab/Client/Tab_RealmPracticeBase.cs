/*
 * Parses a two-column tab-separated row into an ID and a name. It does this all at once or, when
 * DataProvider.IsDelayLoad is true, reads the ID first and the name on the first Name read,
 * through Init.
 */
namespace Shark 
{
	using System;

	public class Tab_RealmPracticeBase: IDataUnit
	{
		/// <summary>
		/// 境界类型ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 修习境界类型名称
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 境界类型ID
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
		/// 修习境界类型名称
		/// </summary>
		public string Name
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			m_Name = strArray[1];
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			// Name is column 1, taken as raw text; a row with no second column throws
			// IndexOutOfRangeException here.
			m_Name = strArray[1];
			mIsInit = true;

			dataRow = string.Empty;
		}
	}
}
