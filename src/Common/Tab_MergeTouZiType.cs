/*
 * Maps a three-column tab-separated row to an Id and two integers. In delay mode, Load reads just
 * the Id, and the first read of MoneyNum or MoneyConsum triggers Init to parse the rest.
 */
using System;
using Shark;
namespace Shark 
{
	public class Tab_MergeTouZiType : IDataUnit 
	{
		private int m_ID;
		private int m_MoneyNum;
		private int m_MoneyConsum;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public int MoneyNum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MoneyNum;
			}
			set { m_MoneyNum = value; }
		}

		public int MoneyConsum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MoneyConsum;
			}
			set { m_MoneyConsum = value; }
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// The Id is the text before the first tab. For example, "7\t100\t50" yields 7 and
				// leaves 100 and 50 for Init.
				m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			} 
			else {
				string[] item = dataRow.Split('\t');
				m_ID = int.Parse(item[0]);
				m_MoneyNum = int.Parse(item[1]);
				m_MoneyConsum = int.Parse(item[2]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] item = dataRow.Split('\t');
			m_MoneyNum = int.Parse(item[1]);
			m_MoneyConsum = int.Parse(item[2]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
