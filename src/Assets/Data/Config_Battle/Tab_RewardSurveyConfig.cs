/*
 * Parses a 16-column tab-separated row into an id, five integers, and two five-entry reward lists.
 * Load checks DataProvider.IsDelayLoad. When set, it keeps the row and parses only ID, and the
 * first read of any other property calls Init to parse the rest. Otherwise every column is parsed
 * immediately and the instance is marked initialised. Tab_RewardSurveyConfigProvider is a
 * DataInstance over this type with no added members.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace Shark
{
	public class Tab_RewardSurveyConfig : IDataUnit
	{
		private string dataRow = string.Empty;
		/// <summary>
		/// Stops a second parse, which would append five more entries to each list.
		/// </summary>
		private bool mIsInit = false;

		private int m_ID;
		private int m_ActCycle;
		private int m_TitleNum;
		private int m_AnswerStartID;
		private int m_Money;
		private int m_Price;
		/// <summary>
		/// Unlike interleaved pair layouts, the ids occupy one block of columns (6 to 10) and the
		/// counts the next block (11 to 15).
		/// </summary>
		private List<int> m_EndRewardIDList = new List<int>();
		private List<int> m_EndRewardNumList = new List<int>();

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

		public int ActCycle
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_ActCycle;
			}
			set
			{
				m_ActCycle = value;
			}
		}

		public int TitleNum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_TitleNum;
			}
			set
			{
				m_TitleNum = value;
			}
		}

		public int AnswerStartID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_AnswerStartID;
			}
			set
			{
				m_AnswerStartID = value;
			}
		}

		public int Money
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Money;
			}
			set
			{
				m_Money = value;
			}
		}

		public int Price
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Price;
			}
			set
			{
				m_Price = value;
			}
		}

		public List<int> EndRewardIDList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_EndRewardIDList;
			}
			set
			{
				m_EndRewardIDList = value;
			}
		}

		public List<int> EndRewardNumList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_EndRewardNumList;
			}
			set
			{
				m_EndRewardNumList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				// Reads only the text before the first tab. A row without a tab, or a non-numeric
				// id, throws.
				m_ID = int.Parse(idStr);
			}
			else
			{
				// Needs at least 16 columns. Any missing column or non-integer field throws an
				// exception.
				var dataArray = dataRow.Split('\t');

				m_ID = int.Parse(dataArray[0]);
				m_ActCycle = int.Parse(dataArray[1]);
				m_TitleNum = int.Parse(dataArray[2]);
				m_AnswerStartID = int.Parse(dataArray[3]);
				m_Money = int.Parse(dataArray[4]);
				m_Price = int.Parse(dataArray[5]);
				// Entry i of the id list comes from column 6+i and entry i of the count list from
				// column 11+i. For example, i = 4 reads columns 10 and 15.
				this.m_EndRewardIDList.Add(int.Parse(dataArray[6]));
				this.m_EndRewardIDList.Add(int.Parse(dataArray[7]));
				this.m_EndRewardIDList.Add(int.Parse(dataArray[8]));
				this.m_EndRewardIDList.Add(int.Parse(dataArray[9]));
				this.m_EndRewardIDList.Add(int.Parse(dataArray[10]));
				this.m_EndRewardNumList.Add(int.Parse(dataArray[11]));
				this.m_EndRewardNumList.Add(int.Parse(dataArray[12]));
				this.m_EndRewardNumList.Add(int.Parse(dataArray[13]));
				this.m_EndRewardNumList.Add(int.Parse(dataArray[14]));
				this.m_EndRewardNumList.Add(int.Parse(dataArray[15]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Applies the eager column mapping to the stored row, except the id, then marks the
		/// instance parsed and clears dataRow.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			m_ActCycle = int.Parse(dataArray[1]);
			m_TitleNum = int.Parse(dataArray[2]);
			m_AnswerStartID = int.Parse(dataArray[3]);
			m_Money = int.Parse(dataArray[4]);
			m_Price = int.Parse(dataArray[5]);
			this.m_EndRewardIDList.Add(int.Parse(dataArray[6]));
			this.m_EndRewardIDList.Add(int.Parse(dataArray[7]));
			this.m_EndRewardIDList.Add(int.Parse(dataArray[8]));
			this.m_EndRewardIDList.Add(int.Parse(dataArray[9]));
			this.m_EndRewardIDList.Add(int.Parse(dataArray[10]));
			this.m_EndRewardNumList.Add(int.Parse(dataArray[11]));
			this.m_EndRewardNumList.Add(int.Parse(dataArray[12]));
			this.m_EndRewardNumList.Add(int.Parse(dataArray[13]));
			this.m_EndRewardNumList.Add(int.Parse(dataArray[14]));
			this.m_EndRewardNumList.Add(int.Parse(dataArray[15]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RewardSurveyConfigProvider : DataInstance<Tab_RewardSurveyConfig>
	{
	}
}
