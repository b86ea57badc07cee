/*
 * Parses a 24-column tab-separated reward row into an ID, two parallel ten-entry lists of item IDs
 * and counts, and three integer fields. Load either parses all columns immediately or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the ID from the text before
 * the first tab. In the deferred case, the first read of HighDropBox, LowDropBox, SystemShoutId or
 * either list calls Init. Init parses columns 1 to 23, sets mIsInit and clears the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_TianDaoShengYuanReward : IDataUnit
	{		
		private int m_ID;		

		public int ID
		{
			get {
			
				return m_ID;
			}
			set {
				m_ID = value;
			}
		}
		/// <summary>
		/// ItemIDList and ItemNumList are parallel: entry i comes from column 1+i and its count
		/// from column 11+i. For example, the third item (i = 2) pairs var[3] with var[13].
		/// </summary>
		private List<int> m_ItemIDList = new List<int>();
		private List<int> m_ItemNumList = new List<int>();
		private int m_HighDropBox;		
		
		public int HighDropBox
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_HighDropBox;
			}
			set {
				m_HighDropBox = value;
			}
		}
		private int m_LowDropBox;		
		
		public int LowDropBox
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_LowDropBox;
			}
			set {
				m_LowDropBox = value;
			}
		}
		private int m_SystemShoutId;		
		
		public int SystemShoutId
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_SystemShoutId;
			}
			set {
				m_SystemShoutId = value;
			}
		}
		/// <summary>
		/// Holds the raw row only between a deferred Load and the first Init. It stays empty in
		/// eager mode.
		/// </summary>
		private string dataRow = string.Empty;
		public List<int> ItemIDList 
		{
			get {
				if (!mIsInit) Init();
				return m_ItemIDList;
			}
			
			set {
				m_ItemIDList = value;
			}
		}
		public List<int> ItemNumList 
		{
			get {
				if (!mIsInit) Init();
				return m_ItemNumList;
			}
			
			set {
				m_ItemNumList = value;
			}
		}
		private bool mIsInit = false;

		//数据懒加载
		public void Load(string dataRow)
		{

			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				//ID	ItemID1	ItemID2	ItemID3	ItemID4	ItemID5	ItemID6	ItemID7	ItemID8	ItemID9	ItemID10	ItemNum1	ItemNum2	ItemNum3	ItemNum4	ItemNum5	ItemNum6	ItemNum7	ItemNum8	ItemNum9	ItemNum10	HighDropBox	LowDropBox	SystemShoutId
				String[] var = dataRow.Split('\t');
				
				// All ten item IDs are read before any count because the row lists the ten ID
				// columns first and the ten count columns after them, ending at var[20].
				m_ID = int.Parse(var[0]);
				
				m_ItemIDList.Add(int.Parse(var[1]));
				
				m_ItemIDList.Add(int.Parse(var[2]));
				
				m_ItemIDList.Add(int.Parse(var[3]));
				
				m_ItemIDList.Add(int.Parse(var[4]));
				
				m_ItemIDList.Add(int.Parse(var[5]));
				
				m_ItemIDList.Add(int.Parse(var[6]));
				
				m_ItemIDList.Add(int.Parse(var[7]));
				
				m_ItemIDList.Add(int.Parse(var[8]));
				
				m_ItemIDList.Add(int.Parse(var[9]));
				
				m_ItemIDList.Add(int.Parse(var[10]));
				
				m_ItemNumList.Add(int.Parse(var[11]));
				
				m_ItemNumList.Add(int.Parse(var[12]));
				
				m_ItemNumList.Add(int.Parse(var[13]));
				
				m_ItemNumList.Add(int.Parse(var[14]));
				
				m_ItemNumList.Add(int.Parse(var[15]));
				
				m_ItemNumList.Add(int.Parse(var[16]));
				
				m_ItemNumList.Add(int.Parse(var[17]));
				
				m_ItemNumList.Add(int.Parse(var[18]));
				
				m_ItemNumList.Add(int.Parse(var[19]));
				
				m_ItemNumList.Add(int.Parse(var[20]));
				
				// The last three columns follow the 20 item columns, so a row needs at least 24
				// fields. With fewer, var[23] throws IndexOutOfRangeException.
				m_HighDropBox = int.Parse(var[21]);
				
				m_LowDropBox = int.Parse(var[22]);
				
				m_SystemShoutId = int.Parse(var[23]);
				

				mIsInit = true;
			}			
		}

		public int GetId ()
		{
			return ID;
		}

		//数据初始化
		private void Init()
		{
			//ID	ItemID1	ItemID2	ItemID3	ItemID4	ItemID5	ItemID6	ItemID7	ItemID8	ItemID9	ItemID10	ItemNum1	ItemNum2	ItemNum3	ItemNum4	ItemNum5	ItemNum6	ItemNum7	ItemNum8	ItemNum9	ItemNum10	HighDropBox	LowDropBox	SystemShoutId
			String[] var = dataRow.Split('\t');
			
			
			// Starts at var[1] because Load already parsed the ID in deferred mode. The append
			// order must match Load's so that both modes build identical lists.
			m_ItemIDList.Add(int.Parse(var[1]));
			
			m_ItemIDList.Add(int.Parse(var[2]));
			
			m_ItemIDList.Add(int.Parse(var[3]));
			
			m_ItemIDList.Add(int.Parse(var[4]));
			
			m_ItemIDList.Add(int.Parse(var[5]));
			
			m_ItemIDList.Add(int.Parse(var[6]));
			
			m_ItemIDList.Add(int.Parse(var[7]));
			
			m_ItemIDList.Add(int.Parse(var[8]));
			
			m_ItemIDList.Add(int.Parse(var[9]));
			
			m_ItemIDList.Add(int.Parse(var[10]));
			
			m_ItemNumList.Add(int.Parse(var[11]));
			
			m_ItemNumList.Add(int.Parse(var[12]));
			
			m_ItemNumList.Add(int.Parse(var[13]));
			
			m_ItemNumList.Add(int.Parse(var[14]));
			
			m_ItemNumList.Add(int.Parse(var[15]));
			
			m_ItemNumList.Add(int.Parse(var[16]));
			
			m_ItemNumList.Add(int.Parse(var[17]));
			
			m_ItemNumList.Add(int.Parse(var[18]));
			
			m_ItemNumList.Add(int.Parse(var[19]));
			
			m_ItemNumList.Add(int.Parse(var[20]));
			
			
			m_HighDropBox = int.Parse(var[21]);
			
			
			m_LowDropBox = int.Parse(var[22]);
			
			
			m_SystemShoutId = int.Parse(var[23]);
			

			mIsInit = true;
			dataRow = string.Empty; 
		}		
	}
}
