/*
 * Decodes a 39-column tab-separated row into a record: seven integers after the ID, thirteen item
 * pairs split across two parallel lists, and five trailing integers. Load parses the whole row at
 * once, or, when DataProvider.IsDelayLoad is set, stores it and parses only the column-0 ID. In
 * that delayed mode, the first getter other than ID calls Init, which repeats Load's parsing for
 * columns 1 to 38, marks the record initialized and drops the stored row.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHJianBaoGe : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		/// <summary>
		/// Every getter except ID triggers the full Init parse on first access, so reading one
		/// field costs a parse of all 38 remaining columns.
		/// </summary>
		public int HighDropBoxId 
		{
			get { if (!mIsInit) Init(); return m_HighDropBoxId;}
			set { m_HighDropBoxId = value;}
		}
		public int LowDropBoxId 
		{
			get { if (!mIsInit) Init(); return m_LowDropBoxId;}
			set { m_LowDropBoxId = value;}
		}
		public int ThreeDropBox 
		{
			get { if (!mIsInit) Init(); return m_ThreeDropBox;}
			set { m_ThreeDropBox = value;}
		}
		public int MagicNum 
		{
			get { if (!mIsInit) Init(); return m_MagicNum;}
			set { m_MagicNum = value;}
		}
		public int LevelLimit 
		{
			get { if (!mIsInit) Init(); return m_LevelLimit;}
			set { m_LevelLimit = value;}
		}
		public int Param 
		{
			get { if (!mIsInit) Init(); return m_Param;}
			set { m_Param = value;}
		}
		public int Seq 
		{
			get { if (!mIsInit) Init(); return m_Seq;}
			set { m_Seq = value;}
		}
		/// <summary>
		/// ItemIdList and ItemNumList are parallel: entry i of each comes from the same pair of
		/// columns, so they must be indexed together.
		/// </summary>
		public List<int> ItemIdList 
		{
			get { if (!mIsInit) Init(); return m_ItemIdList;}
			set { m_ItemIdList = value;}
		}
		public List<int> ItemNumList 
		{
			get { if (!mIsInit) Init(); return m_ItemNumList;}
			set { m_ItemNumList = value;}
		}
		public int BuyManyTime 
		{
			get { if (!mIsInit) Init(); return m_BuyManyTime;}
			set { m_BuyManyTime = value;}
		}
		public int CostItem 
		{
			get { if (!mIsInit) Init(); return m_CostItem;}
			set { m_CostItem = value;}
		}
		public int ShopItemId 
		{
			get { if (!mIsInit) Init(); return m_ShopItemId;}
			set { m_ShopItemId = value;}
		}
		public int MaxTime 
		{
			get { if (!mIsInit) Init(); return m_MaxTime;}
			set { m_MaxTime = value;}
		}
		public int FakeObjId 
		{
			get { if (!mIsInit) Init(); return m_FakeObjId;}
			set { m_FakeObjId = value;}
		}
		private int m_ID;
		private int m_HighDropBoxId;
		private int m_LowDropBoxId;
		private int m_ThreeDropBox;
		private int m_MagicNum;
		private int m_LevelLimit;
		private int m_Param;
		private int m_Seq;
		/// <summary>
		/// Both lists start empty and only grow by Add, so after one parse each holds thirteen
		/// entries; a second non-delayed Load on the same instance appends thirteen more.
		/// </summary>
		private List<int> m_ItemIdList = new List<int>();
		private List<int> m_ItemNumList = new List<int>();
		private int m_BuyManyTime;
		private int m_CostItem;
		private int m_ShopItemId;
		private int m_MaxTime;
		private int m_FakeObjId;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is read from the text before the first tab, so "4\t..." gives 4 and GetId
				// works without parsing the remaining 38 columns.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split( new char[] {'\t'});
				m_ID = int.Parse(dataArray[0]);
				m_HighDropBoxId = int.Parse(dataArray[1]);
				m_LowDropBoxId = int.Parse(dataArray[2]);
				m_ThreeDropBox = int.Parse(dataArray[3]);
				m_MagicNum = int.Parse(dataArray[4]);
				m_LevelLimit = int.Parse(dataArray[5]);
				m_Param = int.Parse(dataArray[6]);
				m_Seq = int.Parse(dataArray[7]);
				// Columns 8 to 33 alternate item ID and count: pair i uses columns 8+2i and 9+2i,
				// so pair 0 is columns 8 and 9 and pair 12 is columns 32 and 33.
				m_ItemIdList.Add( int.Parse(dataArray[8]));
				m_ItemNumList.Add( int.Parse(dataArray[9]));
				m_ItemIdList.Add( int.Parse(dataArray[10]));
				m_ItemNumList.Add( int.Parse(dataArray[11]));
				m_ItemIdList.Add( int.Parse(dataArray[12]));
				m_ItemNumList.Add( int.Parse(dataArray[13]));
				m_ItemIdList.Add( int.Parse(dataArray[14]));
				m_ItemNumList.Add( int.Parse(dataArray[15]));
				m_ItemIdList.Add( int.Parse(dataArray[16]));
				m_ItemNumList.Add( int.Parse(dataArray[17]));
				m_ItemIdList.Add( int.Parse(dataArray[18]));
				m_ItemNumList.Add( int.Parse(dataArray[19]));
				m_ItemIdList.Add( int.Parse(dataArray[20]));
				m_ItemNumList.Add( int.Parse(dataArray[21]));
				m_ItemIdList.Add( int.Parse(dataArray[22]));
				m_ItemNumList.Add( int.Parse(dataArray[23]));
				m_ItemIdList.Add( int.Parse(dataArray[24]));
				m_ItemNumList.Add( int.Parse(dataArray[25]));
				m_ItemIdList.Add( int.Parse(dataArray[26]));
				m_ItemNumList.Add( int.Parse(dataArray[27]));
				m_ItemIdList.Add( int.Parse(dataArray[28]));
				m_ItemNumList.Add( int.Parse(dataArray[29]));
				m_ItemIdList.Add( int.Parse(dataArray[30]));
				m_ItemNumList.Add( int.Parse(dataArray[31]));
				m_ItemIdList.Add( int.Parse(dataArray[32]));
				m_ItemNumList.Add( int.Parse(dataArray[33]));
				// Fixed fields resume at column 34, after the 26 pair columns; adding a pair to
				// the data shifts these indexes, and the change must be matched in Init too.
				m_BuyManyTime = int.Parse(dataArray[34]);
				m_CostItem = int.Parse(dataArray[35]);
				m_ShopItemId = int.Parse(dataArray[36]);
				m_MaxTime = int.Parse(dataArray[37]);
				m_FakeObjId = int.Parse(dataArray[38]);

				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			// Init relies on the row stored by a delayed Load; if Load was never called, splitting
			// the empty dataRow gives one element and reading column 1 throws.
			string[] dataArray = dataRow.Split( new char[] {'\t'});
			m_HighDropBoxId = int.Parse(dataArray[1]);
			m_LowDropBoxId = int.Parse(dataArray[2]);
			m_ThreeDropBox = int.Parse(dataArray[3]);
			m_MagicNum = int.Parse(dataArray[4]);
			m_LevelLimit = int.Parse(dataArray[5]);
			m_Param = int.Parse(dataArray[6]);
			m_Seq = int.Parse(dataArray[7]);
			m_ItemIdList.Add( int.Parse(dataArray[8]));
			m_ItemNumList.Add( int.Parse(dataArray[9]));
			m_ItemIdList.Add( int.Parse(dataArray[10]));
			m_ItemNumList.Add( int.Parse(dataArray[11]));
			m_ItemIdList.Add( int.Parse(dataArray[12]));
			m_ItemNumList.Add( int.Parse(dataArray[13]));
			m_ItemIdList.Add( int.Parse(dataArray[14]));
			m_ItemNumList.Add( int.Parse(dataArray[15]));
			m_ItemIdList.Add( int.Parse(dataArray[16]));
			m_ItemNumList.Add( int.Parse(dataArray[17]));
			m_ItemIdList.Add( int.Parse(dataArray[18]));
			m_ItemNumList.Add( int.Parse(dataArray[19]));
			m_ItemIdList.Add( int.Parse(dataArray[20]));
			m_ItemNumList.Add( int.Parse(dataArray[21]));
			m_ItemIdList.Add( int.Parse(dataArray[22]));
			m_ItemNumList.Add( int.Parse(dataArray[23]));
			m_ItemIdList.Add( int.Parse(dataArray[24]));
			m_ItemNumList.Add( int.Parse(dataArray[25]));
			m_ItemIdList.Add( int.Parse(dataArray[26]));
			m_ItemNumList.Add( int.Parse(dataArray[27]));
			m_ItemIdList.Add( int.Parse(dataArray[28]));
			m_ItemNumList.Add( int.Parse(dataArray[29]));
			m_ItemIdList.Add( int.Parse(dataArray[30]));
			m_ItemNumList.Add( int.Parse(dataArray[31]));
			m_ItemIdList.Add( int.Parse(dataArray[32]));
			m_ItemNumList.Add( int.Parse(dataArray[33]));
			m_BuyManyTime = int.Parse(dataArray[34]);
			m_CostItem = int.Parse(dataArray[35]);
			m_ShopItemId = int.Parse(dataArray[36]);
			m_MaxTime = int.Parse(dataArray[37]);
			m_FakeObjId = int.Parse(dataArray[38]);

			// Setting mIsInit keeps later getters from calling Init again, which would fail on the
			// emptied row and append to the lists a second time.
			mIsInit = true;
			dataRow = string.Empty;
		}


	}
}
