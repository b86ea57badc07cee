/*
 * Parses one tab-separated row into an ID, BuildNum and three four-entry lists. When
 * DataProvider.IsDelayLoad is set, Load stores the row and parses only the ID. The first read of
 * any other property then runs Init, which parses the rest, sets mIsInit and empties the stored
 * text. Otherwise Load parses everything at once.
 */
using System.Collections.Generic;
namespace Shark
{
	public class Tab_BattlefieldCampLevelBuff:IDataUnit
	{
		private int m_ID;

		private int m_BuildNum;

		private List<int> m_IncPercentBufList = new List<int>();

		private List<int> m_DelBufList = new List<int>();

		private List<string> m_BuffAddList = new List<string>();

		private string dataRow = string.Empty;

		private bool mIsInit = false;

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
		/// 建设值满足数
		/// </summary>
		public int BuildNum
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_BuildNum;
			}
			set
			{
				m_BuildNum = value;
			}
		}

		/// <summary>
		/// 增益BUFF
		/// </summary>
		public List<int> IncPercentBufList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_IncPercentBufList;
			}
			set
			{
				m_IncPercentBufList = value;
			}
		}

		/// <summary>
		/// 特殊BUFF
		/// </summary>
		public List<int> DelBufList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DelBufList;
			}
			set
			{
				m_DelBufList = value;
			}
		}

		/// <summary>
		/// 属性BUFF
		/// </summary>
		public List<string> BuffAddList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_BuffAddList;
			}
			set
			{
				m_BuffAddList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab, so a row starting with 7 and then a tab
				// gives 7; a row with no tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Columns are 0 ID, 1 BuildNum, 2-5 IncPercentBufList, 6-9 DelBufList and 10-13
				// BuffAddList. A row with fewer than 14 fields throws IndexOutOfRangeException,
				// and a non-integer numeric column throws from int.Parse.
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_BuildNum = int.Parse(array[1]);
				m_IncPercentBufList.Add(int.Parse(array[2]));
				m_IncPercentBufList.Add(int.Parse(array[3]));
				m_IncPercentBufList.Add(int.Parse(array[4]));
				m_IncPercentBufList.Add(int.Parse(array[5]));
				m_DelBufList.Add(int.Parse(array[6]));
				m_DelBufList.Add(int.Parse(array[7]));
				m_DelBufList.Add(int.Parse(array[8]));
				m_DelBufList.Add(int.Parse(array[9]));
				m_BuffAddList.Add(array[10]);
				m_BuffAddList.Add(array[11]);
				m_BuffAddList.Add(array[12]);
				m_BuffAddList.Add(array[13]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// This must stay column for column in step with the eager branch of Load; it skips column
		/// 0 because Load already set the ID. Reading a property before any Load leaves dataRow
		/// empty, so array[1] throws.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_BuildNum = int.Parse(array[1]);
			m_IncPercentBufList.Add(int.Parse(array[2]));
			m_IncPercentBufList.Add(int.Parse(array[3]));
			m_IncPercentBufList.Add(int.Parse(array[4]));
			m_IncPercentBufList.Add(int.Parse(array[5]));
			m_DelBufList.Add(int.Parse(array[6]));
			m_DelBufList.Add(int.Parse(array[7]));
			m_DelBufList.Add(int.Parse(array[8]));
			m_DelBufList.Add(int.Parse(array[9]));
			m_BuffAddList.Add(array[10]);
			m_BuffAddList.Add(array[11]);
			m_BuffAddList.Add(array[12]);
			m_BuffAddList.Add(array[13]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
