/*
 * Parses a 38-column tab-separated row into five counters and sixteen item/weight pairs. Columns
 * 1–5 hold BaseCount, MustGetCount, AddRandom, TowerId and GetFirstPercent in that order. Columns
 * 6–37 alternate item then weight, filling ItemList and WeightList in step, so both lists end with
 * sixteen entries. Delay-load mode keeps only the ID until a getter runs Init, which uses the same
 * mapping and then frees the row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_RunesTreasureBase : IDataUnit
	{
		int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// Column 1; in delay-load mode it reads 0 until Init runs, and this getter triggers Init
		/// itself.
		/// </summary>
		int m_BaseCount;
		public int BaseCount
		{
			get
			{
				if (!mIsInit) Init();
				return m_BaseCount;
			}
			set { m_BaseCount = value; }
		}
		int m_MustGetCount;
		public int MustGetCount
		{
			get
			{
				if (!mIsInit) Init();
				return m_MustGetCount;
			}
			set { m_MustGetCount = value; }
		}
		int m_AddRandom;
		public int AddRandom
		{
			get
			{
				if (!mIsInit) Init();
				return m_AddRandom;
			}
			set { m_AddRandom = value; }
		}
		/// <summary>
		/// ItemList[i] comes from column 6 + 2i, so ItemList[2] is column 10.
		/// </summary>
		List<int> m_ItemList = new List<int>();
		public List<int> ItemList
		{
			get
			{
				if (!mIsInit) Init();
				return m_ItemList;
			}
			set { m_ItemList = value; }
		}
		/// <summary>
		/// WeightList[i] comes from column 7 + 2i, the column right after its item, so
		/// WeightList[2] is column 11 and belongs to ItemList[2].
		/// </summary>
		List<int> m_WeightList = new List<int>();
		public List<int> WeightList
		{
			get
			{
				if (!mIsInit) Init();
				return m_WeightList;
			}
			set { m_WeightList = value; }
		}
		/// <summary>
		/// Parsed from column 4, before both lists, even though it is declared after them here.
		/// </summary>
		int m_TowerId;
		public int TowerId
		{
			get
			{
				if (!mIsInit) Init();
				return m_TowerId;
			}
			set { m_TowerId = value; }
		}
		/// <summary>
		/// Column 5, the last scalar before the item/weight pairs start.
		/// </summary>
		int m_GetFirstPercent;
		public int GetFirstPercent
		{
			get
			{
				if (!mIsInit) Init();
				return m_GetFirstPercent;
			}
			set { m_GetFirstPercent = value; }
		}

		/// <summary>
		/// Kept only in delay-load mode until Init reads it.
		/// </summary>
		string dataRow = string.Empty;
		bool mIsInit = false;
		/// <summary>
		/// Expects at least 38 integer columns (indexes 0–37); a shorter row throws
		/// IndexOutOfRangeException, at once in eager mode or at the first getter in delay-load
		/// mode.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Column 0 is the text before the first tab; a row without a tab makes Substring
				// throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_BaseCount = int.Parse(array[1]);
				m_MustGetCount = int.Parse(array[2]);
				m_AddRandom = int.Parse(array[3]);
				m_TowerId = int.Parse(array[4]);
				m_GetFirstPercent = int.Parse(array[5]);
				// Item and weight Adds alternate, so after each pair both lists have the same
				// count; reordering them would break that index pairing.
				m_ItemList.Add(int.Parse(array[6]));
				m_WeightList.Add(int.Parse(array[7]));
				m_ItemList.Add(int.Parse(array[8]));
				m_WeightList.Add(int.Parse(array[9]));
				m_ItemList.Add(int.Parse(array[10]));
				m_WeightList.Add(int.Parse(array[11]));
				m_ItemList.Add(int.Parse(array[12]));
				m_WeightList.Add(int.Parse(array[13]));
				m_ItemList.Add(int.Parse(array[14]));
				m_WeightList.Add(int.Parse(array[15]));
				m_ItemList.Add(int.Parse(array[16]));
				m_WeightList.Add(int.Parse(array[17]));
				m_ItemList.Add(int.Parse(array[18]));
				m_WeightList.Add(int.Parse(array[19]));
				m_ItemList.Add(int.Parse(array[20]));
				m_WeightList.Add(int.Parse(array[21]));
				m_ItemList.Add(int.Parse(array[22]));
				m_WeightList.Add(int.Parse(array[23]));
				m_ItemList.Add(int.Parse(array[24]));
				m_WeightList.Add(int.Parse(array[25]));
				m_ItemList.Add(int.Parse(array[26]));
				m_WeightList.Add(int.Parse(array[27]));
				m_ItemList.Add(int.Parse(array[28]));
				m_WeightList.Add(int.Parse(array[29]));
				m_ItemList.Add(int.Parse(array[30]));
				m_WeightList.Add(int.Parse(array[31]));
				m_ItemList.Add(int.Parse(array[32]));
				m_WeightList.Add(int.Parse(array[33]));
				m_ItemList.Add(int.Parse(array[34]));
				m_WeightList.Add(int.Parse(array[35]));
				m_ItemList.Add(int.Parse(array[36]));
				m_WeightList.Add(int.Parse(array[37]));
				// Marks the record parsed so that getters never run Init for it.
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		/// <summary>
		/// Runs on the first read of any property except ID; it repeats the eager branch for
		/// columns 1–37.
		/// </summary>
		void Init()
		{
			string[] array = dataRow.Split('\t');
			m_BaseCount = int.Parse(array[1]);
			m_MustGetCount = int.Parse(array[2]);
			m_AddRandom = int.Parse(array[3]);
			m_TowerId = int.Parse(array[4]);
			m_GetFirstPercent = int.Parse(array[5]);
			m_ItemList.Add(int.Parse(array[6]));
			m_WeightList.Add(int.Parse(array[7]));
			m_ItemList.Add(int.Parse(array[8]));
			m_WeightList.Add(int.Parse(array[9]));
			m_ItemList.Add(int.Parse(array[10]));
			m_WeightList.Add(int.Parse(array[11]));
			m_ItemList.Add(int.Parse(array[12]));
			m_WeightList.Add(int.Parse(array[13]));
			m_ItemList.Add(int.Parse(array[14]));
			m_WeightList.Add(int.Parse(array[15]));
			m_ItemList.Add(int.Parse(array[16]));
			m_WeightList.Add(int.Parse(array[17]));
			m_ItemList.Add(int.Parse(array[18]));
			m_WeightList.Add(int.Parse(array[19]));
			m_ItemList.Add(int.Parse(array[20]));
			m_WeightList.Add(int.Parse(array[21]));
			m_ItemList.Add(int.Parse(array[22]));
			m_WeightList.Add(int.Parse(array[23]));
			m_ItemList.Add(int.Parse(array[24]));
			m_WeightList.Add(int.Parse(array[25]));
			m_ItemList.Add(int.Parse(array[26]));
			m_WeightList.Add(int.Parse(array[27]));
			m_ItemList.Add(int.Parse(array[28]));
			m_WeightList.Add(int.Parse(array[29]));
			m_ItemList.Add(int.Parse(array[30]));
			m_WeightList.Add(int.Parse(array[31]));
			m_ItemList.Add(int.Parse(array[32]));
			m_WeightList.Add(int.Parse(array[33]));
			m_ItemList.Add(int.Parse(array[34]));
			m_WeightList.Add(int.Parse(array[35]));
			m_ItemList.Add(int.Parse(array[36]));
			m_WeightList.Add(int.Parse(array[37]));
			mIsInit = true;
			// Cleared after the flag is set, since the flag is what keeps Init from ever splitting
			// the emptied string.
			dataRow = string.Empty;
		}
	}
}
