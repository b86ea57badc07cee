/*
 * Stores one nine-column tab-separated row: an ID followed by four pairs of an ID and a maximum
 * level, split across two parallel lists. Load parses the row at once, or under
 * DataProvider.IsDelayLoad keeps it and parses only the ID until a list getter calls Init.
 */
using System;

using UnityEngine;

using System.Collections.Generic;



namespace Shark

{



	
	    /// <summary>

    /// Tab_ShenShiMaxLevel

    /// </summary> 

	public class Tab_ShenShiMaxLevel : IDataUnit
	{

		private int m_ID;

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
		/// Entry i of ShenShiIdList pairs with entry i of ShenShiMaxLevelList; both hold four
		/// entries after one parse.
		/// </summary>
		private List<int> m_ShenShiIdList = new List<int>();
		public List<int> ShenShiIdList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_ShenShiIdList;
			}
			set
			{
				m_ShenShiIdList = value;
			}
		}
		private List<int> m_ShenShiMaxLevelList = new List<int>();
		public List<int> ShenShiMaxLevelList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_ShenShiMaxLevelList;
			}
			set
			{
				m_ShenShiMaxLevelList = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; the rest of the row is left for Init.
				m_ID = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_ID = int.Parse(strArray[index++]);
				// Columns alternate ID and level: pair i uses columns 1 + 2i and 2 + 2i, so the
				// fourth pair is columns 7 and 8, and a shorter row throws
				// IndexOutOfRangeException.
				m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');
			// Skips column 0, which Load already parsed, and must keep the same ID/level
			// alternation as the eager branch.
			int index=1;
			m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));m_ShenShiIdList.Add(int.Parse(strArray[index++]));m_ShenShiMaxLevelList.Add(int.Parse(strArray[index++]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShenShiMaxLevelProvider : Shark.DataInstance<Tab_ShenShiMaxLevel>
	{
	}
	
}
