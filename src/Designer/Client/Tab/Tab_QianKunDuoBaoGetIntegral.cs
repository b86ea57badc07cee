/*
 * Parses one four-column tab-separated row: an ID, an integer, a text cell and another integer.
 * Load parses all of it unless DataProvider.IsDelayLoad is set. In that case only the ID is read,
 * and the other three columns wait for Init, which the first non-ID getter calls.
 */
namespace Shark 
{
	using System;

	public class Tab_QianKunDuoBaoGetIntegral: IDataUnit
	{
		private int m_ID;

		/// <summary>
		/// 积分翻倍
		/// </summary>
		private int m_DoubleCount;

		/// <summary>
		/// 积分翻倍展示需求1
		/// </summary>
		private string m_DescStr;

		/// <summary>
		/// 是否推荐
		/// </summary>
		private int m_TuiJian;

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
		/// 积分翻倍
		/// </summary>
		public int DoubleCount
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_DoubleCount;
			}
			set
			{
				this.m_DoubleCount = value;
			}
		}

		/// <summary>
		/// 积分翻倍展示需求1
		/// </summary>
		public string DescStr
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_DescStr;
			}
			set
			{
				this.m_DescStr = value;
			}
		}

		/// <summary>
		/// 是否推荐
		/// </summary>
		public int TuiJian
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_TuiJian;
			}
			set
			{
				this.m_TuiJian = value;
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
			m_DoubleCount = int.Parse(strArray[1]);
			// Kept as the raw cell text; it is the only column not passed to int.Parse.
			m_DescStr = strArray[2];
			m_TuiJian = int.Parse(strArray[3]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			m_DoubleCount = int.Parse(strArray[1]);
			m_DescStr = strArray[2];
			m_TuiJian = int.Parse(strArray[3]);
			mIsInit = true;

			// Clears the kept row after parsing, so a later getter sees mIsInit as true and
			// returns the stored fields.
			dataRow = string.Empty;
		}
	}
}
