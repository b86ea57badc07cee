/*
 * Turns one tab-separated row of 15 columns into an ID, a list of ten money values and four
 * further numbers. Load either parses all of it at once or, under DataProvider.IsDelayLoad, stores
 * the row and parses only the ID. In the delayed case, the first getter read triggers Init, which
 * fills every field once and releases the row.
 */
using System;
using System.Globalization;
using System.Collections.Generic;


namespace Shark
{
	public class Tab_WishBase : IDataUnit
	{
		private int m_ID;
		/// <summary>
		/// Holds columns 1 to 10 in order, so ConsumMoneyList[0] is column 1 and ConsumMoneyList[9]
		/// is column 10. Entries are appended, so a single parse leaves exactly ten.
		/// </summary>
		private System.Collections.Generic.List<int> m_ConsumMoneyList = new System.Collections.Generic.List<int>();
		private int m_AwardMoney;
		private int m_GratisCount;
		private float m_Addition;
		private int m_AdditionCount;

		public int ID
		{
			get {return m_ID; }
			set {m_ID = value; }
		}

		public System.Collections.Generic.List<int> ConsumMoneyList
		{
			get
			{
				if (!mIsInit) Init();
				return m_ConsumMoneyList; 
			}
			set {m_ConsumMoneyList = value; }
		}

		public int AwardMoney
		{
			get
			{
				if (!mIsInit) Init();
				return m_AwardMoney; 
			}
			set {m_AwardMoney = value; }
		}

		public int GratisCount
		{
			get
			{
				if (!mIsInit) Init();
				return m_GratisCount; 
			}
			set {m_GratisCount = value; }
		}

		public float Addition
		{
			get
			{
				if (!mIsInit) Init();
				return m_Addition; 
			}
			set {m_Addition = value; }
		}

		public int AdditionCount
		{
			get
			{
				if (!mIsInit) Init();
				return m_AdditionCount; 
			}
			set {m_AdditionCount = value; }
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
			// The eager path needs at least 15 columns; a shorter row throws
			// IndexOutOfRangeException.
			string[] array = dataRow.Split(new char[]{ '\t' });

			this.m_ID = int.Parse(array[0]);
			this.m_ConsumMoneyList.Add(int.Parse(array[1]));
			this.m_ConsumMoneyList.Add(int.Parse(array[2]));
			this.m_ConsumMoneyList.Add(int.Parse(array[3]));
			this.m_ConsumMoneyList.Add(int.Parse(array[4]));
			this.m_ConsumMoneyList.Add(int.Parse(array[5]));
			this.m_ConsumMoneyList.Add(int.Parse(array[6]));
			this.m_ConsumMoneyList.Add(int.Parse(array[7]));
			this.m_ConsumMoneyList.Add(int.Parse(array[8]));
			this.m_ConsumMoneyList.Add(int.Parse(array[9]));
			this.m_ConsumMoneyList.Add(int.Parse(array[10]));
			this.m_AwardMoney = int.Parse(array[11]);
			this.m_GratisCount = int.Parse(array[12]);
			// The invariant culture makes "1.5" parse as 1.5 whatever the machine locale is,
			// whereas int.Parse here uses the current culture.
			this.m_Addition = float.Parse(array[13], CultureInfo.InvariantCulture);
			this.m_AdditionCount = int.Parse(array[14]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] array = dataRow.Split(new char[]{ '\t' });

			// Column 0 is skipped because the delayed Load has already stored the ID.
			this.m_ConsumMoneyList.Add(int.Parse(array[1]));
			this.m_ConsumMoneyList.Add(int.Parse(array[2]));
			this.m_ConsumMoneyList.Add(int.Parse(array[3]));
			this.m_ConsumMoneyList.Add(int.Parse(array[4]));
			this.m_ConsumMoneyList.Add(int.Parse(array[5]));
			this.m_ConsumMoneyList.Add(int.Parse(array[6]));
			this.m_ConsumMoneyList.Add(int.Parse(array[7]));
			this.m_ConsumMoneyList.Add(int.Parse(array[8]));
			this.m_ConsumMoneyList.Add(int.Parse(array[9]));
			this.m_ConsumMoneyList.Add(int.Parse(array[10]));
			this.m_AwardMoney = int.Parse(array[11]);
			this.m_GratisCount = int.Parse(array[12]);
			this.m_Addition = float.Parse(array[13], CultureInfo.InvariantCulture);
			this.m_AdditionCount = int.Parse(array[14]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	/// <summary>
	/// Adds no members; it only supplies the row type to DataInstance.
	/// </summary>
	public class Tab_WishBaseProvider : DataInstance<Tab_WishBase>
	{
	}
	
		
}
