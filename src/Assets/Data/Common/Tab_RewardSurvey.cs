/*
 * Parses a tab-separated row of 39 columns into an id, six integers, and three integer lists of 2,
 * 15 and 15 entries. DataProvider.IsDelayLoad decides how Load behaves. When set, Load stores the
 * row and parses only the ID. Otherwise it parses everything immediately and marks the instance
 * initialised. Getters for every member except ID call Init on their first use. mIsInit ensures
 * the split and the list appends happen only once. Tab_RewardSurveyProvider is a DataInstance over
 * this type with no added members.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace Shark
{
	public class Tab_RewardSurvey : IDataUnit
	{
		/// <summary>
		/// Kept only while a delayed row is unparsed. Init sets it back to empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Guards Init. Without it, each getter call would split the row again and append duplicate
		/// entries to all three lists.
		/// </summary>
		private bool mIsInit = false;

		private int m_ID;
		private int m_TitleID;
		private int m_SelNum;
		private int m_OperationNum;
		private int m_NextID;
		private int m_SkipTitle;
		private int m_InputNum;
		/// <summary>
		/// Takes exactly two entries, from columns 7 and 8.
		/// </summary>
		private List<int> m_InputLengthList = new List<int>();
		/// <summary>
		/// Entry i comes from column 9+i, for i from 0 to 14.
		/// </summary>
		private List<int> m_AnswerIDList = new List<int>();
		/// <summary>
		/// Entry i comes from column 24+i, for i from 0 to 14. For example, index 2 here and index
		/// 2 of m_AnswerIDList come from columns 26 and 11.
		/// </summary>
		private List<int> m_SkipIDList = new List<int>();

		/// <summary>
		/// Never calls Init, since both Load paths set m_ID.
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

		public int TitleID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_TitleID;
			}
			set
			{
				m_TitleID = value;
			}
		}

		public int SelNum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_SelNum;
			}
			set
			{
				m_SelNum = value;
			}
		}

		public int OperationNum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_OperationNum;
			}
			set
			{
				m_OperationNum = value;
			}
		}

		public int NextID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NextID;
			}
			set
			{
				m_NextID = value;
			}
		}

		public int SkipTitle
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_SkipTitle;
			}
			set
			{
				m_SkipTitle = value;
			}
		}

		public int InputNum
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_InputNum;
			}
			set
			{
				m_InputNum = value;
			}
		}

		public List<int> InputLengthList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_InputLengthList;
			}
			set
			{
				m_InputLengthList = value;
			}
		}

		public List<int> AnswerIDList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_AnswerIDList;
			}
			set
			{
				m_AnswerIDList = value;
			}
		}

		public List<int> SkipIDList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_SkipIDList;
			}
			set
			{
				m_SkipIDList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// IndexOf returns -1 when the row has no tab, and Substring(0, -1) then throws
				// ArgumentOutOfRangeException.
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				m_ID = int.Parse(idStr);
			}
			else
			{
				// A row shorter than 39 columns throws IndexOutOfRangeException part way through.
				// Any empty or non-numeric field throws FormatException from int.Parse.
				var dataArray = dataRow.Split('\t');

				m_ID = int.Parse(dataArray[0]);
				m_TitleID = int.Parse(dataArray[1]);
				m_SelNum = int.Parse(dataArray[2]);
				m_OperationNum = int.Parse(dataArray[3]);
				m_NextID = int.Parse(dataArray[4]);
				m_SkipTitle = int.Parse(dataArray[5]);
				m_InputNum = int.Parse(dataArray[6]);
				// Column order matters here: the input lengths, answer ids and skip ids occupy
				// three consecutive, non-overlapping column ranges.
				this.m_InputLengthList.Add(int.Parse(dataArray[7]));
				this.m_InputLengthList.Add(int.Parse(dataArray[8]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[9]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[10]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[11]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[12]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[13]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[14]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[15]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[16]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[17]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[18]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[19]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[20]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[21]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[22]));
				this.m_AnswerIDList.Add(int.Parse(dataArray[23]));
				// The skip ids start at column 24, right after the fifteenth answer id in column
				// 23.
				this.m_SkipIDList.Add(int.Parse(dataArray[24]));
				this.m_SkipIDList.Add(int.Parse(dataArray[25]));
				this.m_SkipIDList.Add(int.Parse(dataArray[26]));
				this.m_SkipIDList.Add(int.Parse(dataArray[27]));
				this.m_SkipIDList.Add(int.Parse(dataArray[28]));
				this.m_SkipIDList.Add(int.Parse(dataArray[29]));
				this.m_SkipIDList.Add(int.Parse(dataArray[30]));
				this.m_SkipIDList.Add(int.Parse(dataArray[31]));
				this.m_SkipIDList.Add(int.Parse(dataArray[32]));
				this.m_SkipIDList.Add(int.Parse(dataArray[33]));
				this.m_SkipIDList.Add(int.Parse(dataArray[34]));
				this.m_SkipIDList.Add(int.Parse(dataArray[35]));
				this.m_SkipIDList.Add(int.Parse(dataArray[36]));
				this.m_SkipIDList.Add(int.Parse(dataArray[37]));
				this.m_SkipIDList.Add(int.Parse(dataArray[38]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Repeats the eager mapping for columns 1 to 38, then sets mIsInit and empties dataRow so
		/// the row is not kept after parsing.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			m_TitleID = int.Parse(dataArray[1]);
			m_SelNum = int.Parse(dataArray[2]);
			m_OperationNum = int.Parse(dataArray[3]);
			m_NextID = int.Parse(dataArray[4]);
			m_SkipTitle = int.Parse(dataArray[5]);
			m_InputNum = int.Parse(dataArray[6]);
			this.m_InputLengthList.Add(int.Parse(dataArray[7]));
			this.m_InputLengthList.Add(int.Parse(dataArray[8]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[9]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[10]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[11]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[12]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[13]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[14]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[15]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[16]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[17]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[18]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[19]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[20]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[21]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[22]));
			this.m_AnswerIDList.Add(int.Parse(dataArray[23]));
			this.m_SkipIDList.Add(int.Parse(dataArray[24]));
			this.m_SkipIDList.Add(int.Parse(dataArray[25]));
			this.m_SkipIDList.Add(int.Parse(dataArray[26]));
			this.m_SkipIDList.Add(int.Parse(dataArray[27]));
			this.m_SkipIDList.Add(int.Parse(dataArray[28]));
			this.m_SkipIDList.Add(int.Parse(dataArray[29]));
			this.m_SkipIDList.Add(int.Parse(dataArray[30]));
			this.m_SkipIDList.Add(int.Parse(dataArray[31]));
			this.m_SkipIDList.Add(int.Parse(dataArray[32]));
			this.m_SkipIDList.Add(int.Parse(dataArray[33]));
			this.m_SkipIDList.Add(int.Parse(dataArray[34]));
			this.m_SkipIDList.Add(int.Parse(dataArray[35]));
			this.m_SkipIDList.Add(int.Parse(dataArray[36]));
			this.m_SkipIDList.Add(int.Parse(dataArray[37]));
			this.m_SkipIDList.Add(int.Parse(dataArray[38]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RewardSurveyProvider : DataInstance<Tab_RewardSurvey>
	{
	}
}
