/*
 * Turns one tab-separated row of 9 columns into an ID, a number, a four-entry list, two more ints
 * and a float. Load parses eagerly unless DataProvider.IsDelayLoad is set. In that case it keeps
 * the row and parses only the ID, and Init later fills the rest on the first getter read.
 */
using System;
using System.Globalization;
using System.Collections.Generic;


namespace Shark
{
	public class Tab_WitCompete : IDataUnit
	{
		private int m_ID;
		private int m_QuestionDic;
		/// <summary>
		/// Holds columns 2 to 5 in order, four entries after one parse; Load and Init append to it.
		/// </summary>
		private System.Collections.Generic.List<int> m_AnswerList = new System.Collections.Generic.List<int>();
		private int m_CorrectANswer;
		private int m_Money;
		private float m_Coefficient;

		public int ID
		{
			get {return m_ID; }
			set {m_ID = value; }
		}

		public int QuestionDic
		{
			get
			{
				if (!mIsInit) Init();
				return m_QuestionDic; 
			}
			set {m_QuestionDic = value; }
		}

		public System.Collections.Generic.List<int> AnswerList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AnswerList; 
			}
			set {m_AnswerList = value; }
		}

		public int CorrectANswer
		{
			get
			{
				if (!mIsInit) Init();
				return m_CorrectANswer; 
			}
			set {m_CorrectANswer = value; }
		}

		public int Money
		{
			get
			{
				if (!mIsInit) Init();
				return m_Money; 
			}
			set {m_Money = value; }
		}

		public float Coefficient
		{
			get
			{
				if (!mIsInit) Init();
				return m_Coefficient; 
			}
			set {m_Coefficient = value; }
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			// The eager path needs at least 9 columns; a shorter row throws
			// IndexOutOfRangeException.
			string[] array = dataRow.Split(new char[]{ '\t' });

			this.m_ID = int.Parse(array[0]);
			this.m_QuestionDic = int.Parse(array[1]);
			this.m_AnswerList.Add(int.Parse(array[2]));
			this.m_AnswerList.Add(int.Parse(array[3]));
			this.m_AnswerList.Add(int.Parse(array[4]));
			this.m_AnswerList.Add(int.Parse(array[5]));
			this.m_CorrectANswer = int.Parse(array[6]);
			this.m_Money = int.Parse(array[7]);
			// Parsed with the invariant culture, so "0.25" gives 0.25 under any locale.
			this.m_Coefficient = float.Parse(array[8], CultureInfo.InvariantCulture);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] array = dataRow.Split(new char[]{ '\t' });

			this.m_QuestionDic = int.Parse(array[1]);
			this.m_AnswerList.Add(int.Parse(array[2]));
			this.m_AnswerList.Add(int.Parse(array[3]));
			this.m_AnswerList.Add(int.Parse(array[4]));
			this.m_AnswerList.Add(int.Parse(array[5]));
			this.m_CorrectANswer = int.Parse(array[6]);
			this.m_Money = int.Parse(array[7]);
			this.m_Coefficient = float.Parse(array[8], CultureInfo.InvariantCulture);
			mIsInit = true;
			// Emptying the row after parsing is safe only because mIsInit stops any further Init
			// call.
			dataRow = string.Empty;
		}
	}
	
	/// <summary>
	/// Adds no members; DataInstance supplies all behavior.
	/// </summary>
	public class Tab_WitCompeteProvider : DataInstance<Tab_WitCompete>
	{
	}
	
		
}
