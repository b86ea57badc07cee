/*
 * Parses one 12-column tab-separated breakthrough row: a key, three integers, then four attribute
 * pairs. Load either parses everything or, under DataProvider.IsDelayLoad, keeps the row and
 * parses only the key, so Init runs on the first non-key getter. The key is held in Id rather than
 * ID, and GetId returns it without triggering Init.
 */
namespace Shark 
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 境界突破
	/// </summary>
	public class Tab_RealmPracticeLevelUp: IDataUnit
	{
		private int m_Id;

		/// <summary>
		/// 突破阶级
		/// </summary>
		private int m_BreakThrough;

		/// <summary>
		/// 消耗材料Id
		/// </summary>
		private int m_CostItemId;

		/// <summary>
		/// 材料消耗数量
		/// </summary>
		private int m_CostItemCount;

		/// <summary>
		/// Holds four entries from columns 4, 6, 8 and 10; index i lines up with AttrValueList
		/// index i from column 5+2i, so columns 8 and 9 give index 2.
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();

		private List<int> m_AttrValueList = new List<int>();

		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}

		/// <summary>
		/// 突破阶级
		/// </summary>
		public int BreakThrough
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_BreakThrough;
			}
			set
			{
				this.m_BreakThrough = value;
			}
		}

		/// <summary>
		/// 消耗材料Id
		/// </summary>
		public int CostItemId
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_CostItemId;
			}
			set
			{
				this.m_CostItemId = value;
			}
		}

		/// <summary>
		/// 材料消耗数量
		/// </summary>
		public int CostItemCount
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_CostItemCount;
			}
			set
			{
				this.m_CostItemCount = value;
			}
		}

		/// <summary>
		/// 属性Id
		/// </summary>
		public List<int> AttrIdList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_AttrIdList;
			}
			set
			{
				this.m_AttrIdList = value;
			}
		}

		/// <summary>
		/// 属性值
		/// </summary>
		public List<int> AttrValueList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_AttrValueList;
			}
			set
			{
				this.m_AttrValueList = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the key from the text before the first tab; a row without a tab throws in
				// Substring.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_Id = int.Parse(strArray[0]);
			m_BreakThrough = int.Parse(strArray[1]);
			m_CostItemId = int.Parse(strArray[2]);
			m_CostItemCount = int.Parse(strArray[3]);
			// Id and value columns alternate, so each pair is added to the two lists together and
			// their counts stay equal.
			m_AttrIdList.Add(int.Parse(strArray[4]));
			m_AttrValueList.Add(int.Parse(strArray[5]));
			m_AttrIdList.Add(int.Parse(strArray[6]));
			m_AttrValueList.Add(int.Parse(strArray[7]));
			m_AttrIdList.Add(int.Parse(strArray[8]));
			m_AttrValueList.Add(int.Parse(strArray[9]));
			m_AttrIdList.Add(int.Parse(strArray[10]));
			m_AttrValueList.Add(int.Parse(strArray[11]));
			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			m_BreakThrough = int.Parse(strArray[1]);
			m_CostItemId = int.Parse(strArray[2]);
			m_CostItemCount = int.Parse(strArray[3]);
			m_AttrIdList.Add(int.Parse(strArray[4]));
			m_AttrValueList.Add(int.Parse(strArray[5]));
			m_AttrIdList.Add(int.Parse(strArray[6]));
			m_AttrValueList.Add(int.Parse(strArray[7]));
			m_AttrIdList.Add(int.Parse(strArray[8]));
			m_AttrValueList.Add(int.Parse(strArray[9]));
			m_AttrIdList.Add(int.Parse(strArray[10]));
			m_AttrValueList.Add(int.Parse(strArray[11]));
			// Set after all four pairs are read; if any int.Parse throws, the flag stays false and
			// dataRow is kept, so the next getter runs Init again.
			mIsInit = true;

			dataRow = string.Empty;
		}
	}
}
