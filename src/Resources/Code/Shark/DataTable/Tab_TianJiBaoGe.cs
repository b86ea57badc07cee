/*
 * Parses one 56-column tab-separated row into level bounds, a set number, a reward ID and count,
 * and ten item slots held as five parallel lists. Load either parses everything immediately or,
 * when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the ID. In the deferred
 * case, any property read other than ID calls Init, which parses columns 1 to 55, sets mIsInit and
 * clears the row. Later reads then return the cached fields. Init's appends mirror Load's eager
 * branch in the same order.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Each instance owns one row. Its lists start empty and are filled only by Load or Init, each
	/// of which adds one entry per slot on every call.
	/// </summary>
	public class Tab_TianJiBaoGe : IDataUnit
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
		private int m_LevelMin;		
		
		public int LevelMin
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_LevelMin;
			}
			set {
				m_LevelMin = value;
			}
		}
		private int m_LevelMax;		
		
		public int LevelMax
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_LevelMax;
			}
			set {
				m_LevelMax = value;
			}
		}
		private int m_Set;		
		
		public int Set
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Set;
			}
			set {
				m_Set = value;
			}
		}
		private int m_RewardID;		
		
		public int RewardID
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_RewardID;
			}
			set {
				m_RewardID = value;
			}
		}
		private int m_RewardNumber;		
		
		public int RewardNumber
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_RewardNumber;
			}
			set {
				m_RewardNumber = value;
			}
		}
		/// <summary>
		/// The five lists are parallel, with one entry per item slot. Slot k (0 to 9) takes ItemID,
		/// ItemNumber, MoneyType, Price and PriceSale from columns 6+5k through 10+5k, so the last
		/// slot (k = 9) reads var[51] to var[55].
		/// </summary>
		private List<int> m_ItemIDList = new List<int>();
		private List<int> m_ItemNumberList = new List<int>();
		private List<int> m_MoneyTypeList = new List<int>();
		private List<int> m_PriceList = new List<int>();
		private List<int> m_PriceSaleList = new List<int>();
		/// <summary>
		/// Holds the raw row from a deferred Load until Init parses it. It is empty in eager mode
		/// and after Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Each list getter hands out the stored list itself, after running Init if needed. The
		/// setter replaces the list without touching mIsInit, so a list set before the first read
		/// still receives Init's ten appends.
		/// </summary>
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
		public List<int> ItemNumberList 
		{
			get {
				if (!mIsInit) Init();
				return m_ItemNumberList;
			}
			
			set {
				m_ItemNumberList = value;
			}
		}
		public List<int> MoneyTypeList 
		{
			get {
				if (!mIsInit) Init();
				return m_MoneyTypeList;
			}
			
			set {
				m_MoneyTypeList = value;
			}
		}
		public List<int> PriceList 
		{
			get {
				if (!mIsInit) Init();
				return m_PriceList;
			}
			
			set {
				m_PriceList = value;
			}
		}
		public List<int> PriceSaleList 
		{
			get {
				if (!mIsInit) Init();
				return m_PriceSaleList;
			}
			
			set {
				m_PriceSaleList = value;
			}
		}
		/// <summary>
		/// Stays false until all columns are parsed. If a parse throws partway, the flag stays
		/// false and the next getter reruns Init, appending to lists that already hold the entries
		/// added before the failure.
		/// </summary>
		private bool mIsInit = false;

		//数据懒加载
		public void Load(string dataRow)
		{

			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text up to the first tab, for example "305" from "305\t10\t...".
				// For a row without a tab, IndexOf returns -1 and Substring throws
				// ArgumentOutOfRangeException.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				//ID	LevelMin	LevelMax	Set	RewardID	RewardNumber	ItemID1	ItemNumber1	MoneyType1	Price1	PriceSale1	ItemID2	ItemNumber2	MoneyType2	Price2	PriceSale2	ItemID3	ItemNumber3	MoneyType3	Price3	PriceSale3	ItemID4	ItemNumber4	MoneyType4	Price4	PriceSale4	ItemID5	ItemNumber5	MoneyType5	Price5	PriceSale5	ItemID6	ItemNumber6	MoneyType6	Price6	PriceSale6	ItemID7	ItemNumber7	MoneyType7	Price7	PriceSale7	ItemID8	ItemNumber8	MoneyType8	Price8	PriceSale8	ItemID9	ItemNumber9	MoneyType9	Price9	PriceSale9	ItemID10	ItemNumber10	MoneyType10	Price10	PriceSale10
				String[] var = dataRow.Split('\t');
				
				m_ID = int.Parse(var[0]);
				
				m_LevelMin = int.Parse(var[1]);
				
				m_LevelMax = int.Parse(var[2]);
				
				m_Set = int.Parse(var[3]);
				
				m_RewardID = int.Parse(var[4]);
				
				m_RewardNumber = int.Parse(var[5]);
				
				// Slot fields are read column by column across each five-column group, so the
				// appends rotate through the five lists. Keeping this rotation is what makes index
				// k line up in all of them.
				m_ItemIDList.Add(int.Parse(var[6]));
				
				m_ItemNumberList.Add(int.Parse(var[7]));
				
				m_MoneyTypeList.Add(int.Parse(var[8]));
				
				m_PriceList.Add(int.Parse(var[9]));
				
				m_PriceSaleList.Add(int.Parse(var[10]));
				
				m_ItemIDList.Add(int.Parse(var[11]));
				
				m_ItemNumberList.Add(int.Parse(var[12]));
				
				m_MoneyTypeList.Add(int.Parse(var[13]));
				
				m_PriceList.Add(int.Parse(var[14]));
				
				m_PriceSaleList.Add(int.Parse(var[15]));
				
				m_ItemIDList.Add(int.Parse(var[16]));
				
				m_ItemNumberList.Add(int.Parse(var[17]));
				
				m_MoneyTypeList.Add(int.Parse(var[18]));
				
				m_PriceList.Add(int.Parse(var[19]));
				
				m_PriceSaleList.Add(int.Parse(var[20]));
				
				m_ItemIDList.Add(int.Parse(var[21]));
				
				m_ItemNumberList.Add(int.Parse(var[22]));
				
				m_MoneyTypeList.Add(int.Parse(var[23]));
				
				m_PriceList.Add(int.Parse(var[24]));
				
				m_PriceSaleList.Add(int.Parse(var[25]));
				
				m_ItemIDList.Add(int.Parse(var[26]));
				
				m_ItemNumberList.Add(int.Parse(var[27]));
				
				m_MoneyTypeList.Add(int.Parse(var[28]));
				
				m_PriceList.Add(int.Parse(var[29]));
				
				m_PriceSaleList.Add(int.Parse(var[30]));
				
				m_ItemIDList.Add(int.Parse(var[31]));
				
				m_ItemNumberList.Add(int.Parse(var[32]));
				
				m_MoneyTypeList.Add(int.Parse(var[33]));
				
				m_PriceList.Add(int.Parse(var[34]));
				
				m_PriceSaleList.Add(int.Parse(var[35]));
				
				m_ItemIDList.Add(int.Parse(var[36]));
				
				m_ItemNumberList.Add(int.Parse(var[37]));
				
				m_MoneyTypeList.Add(int.Parse(var[38]));
				
				m_PriceList.Add(int.Parse(var[39]));
				
				m_PriceSaleList.Add(int.Parse(var[40]));
				
				m_ItemIDList.Add(int.Parse(var[41]));
				
				m_ItemNumberList.Add(int.Parse(var[42]));
				
				m_MoneyTypeList.Add(int.Parse(var[43]));
				
				m_PriceList.Add(int.Parse(var[44]));
				
				m_PriceSaleList.Add(int.Parse(var[45]));
				
				m_ItemIDList.Add(int.Parse(var[46]));
				
				m_ItemNumberList.Add(int.Parse(var[47]));
				
				m_MoneyTypeList.Add(int.Parse(var[48]));
				
				m_PriceList.Add(int.Parse(var[49]));
				
				m_PriceSaleList.Add(int.Parse(var[50]));
				
				m_ItemIDList.Add(int.Parse(var[51]));
				
				m_ItemNumberList.Add(int.Parse(var[52]));
				
				m_MoneyTypeList.Add(int.Parse(var[53]));
				
				m_PriceList.Add(int.Parse(var[54]));
				
				// var[55] is the last column read, so rows need at least 56 fields. Extra fields,
				// such as an empty one from a trailing tab, are ignored.
				m_PriceSaleList.Add(int.Parse(var[55]));
				

				// Marking the row initialised here means the getters never call Init, whose
				// dataRow would still be empty in eager mode.
				mIsInit = true;
			}			
		}

		/// <summary>
		/// Reads ID, whose getter never calls Init, so fetching the key of a deferred row does not
		/// parse the other columns.
		/// </summary>
		public int GetId ()
		{
			return ID;
		}

		//数据初始化
		private void Init()
		{
			//ID	LevelMin	LevelMax	Set	RewardID	RewardNumber	ItemID1	ItemNumber1	MoneyType1	Price1	PriceSale1	ItemID2	ItemNumber2	MoneyType2	Price2	PriceSale2	ItemID3	ItemNumber3	MoneyType3	Price3	PriceSale3	ItemID4	ItemNumber4	MoneyType4	Price4	PriceSale4	ItemID5	ItemNumber5	MoneyType5	Price5	PriceSale5	ItemID6	ItemNumber6	MoneyType6	Price6	PriceSale6	ItemID7	ItemNumber7	MoneyType7	Price7	PriceSale7	ItemID8	ItemNumber8	MoneyType8	Price8	PriceSale8	ItemID9	ItemNumber9	MoneyType9	Price9	PriceSale9	ItemID10	ItemNumber10	MoneyType10	Price10	PriceSale10
			String[] var = dataRow.Split('\t');
			
			
			// Parsing restarts at column 1 because the ID was already taken in Load. The steps
			// below must follow the same order as the eager branch.
			m_LevelMin = int.Parse(var[1]);
			
			
			m_LevelMax = int.Parse(var[2]);
			
			
			m_Set = int.Parse(var[3]);
			
			
			m_RewardID = int.Parse(var[4]);
			
			
			m_RewardNumber = int.Parse(var[5]);
			
			m_ItemIDList.Add(int.Parse(var[6]));
			
			m_ItemNumberList.Add(int.Parse(var[7]));
			
			m_MoneyTypeList.Add(int.Parse(var[8]));
			
			m_PriceList.Add(int.Parse(var[9]));
			
			m_PriceSaleList.Add(int.Parse(var[10]));
			
			m_ItemIDList.Add(int.Parse(var[11]));
			
			m_ItemNumberList.Add(int.Parse(var[12]));
			
			m_MoneyTypeList.Add(int.Parse(var[13]));
			
			m_PriceList.Add(int.Parse(var[14]));
			
			m_PriceSaleList.Add(int.Parse(var[15]));
			
			m_ItemIDList.Add(int.Parse(var[16]));
			
			m_ItemNumberList.Add(int.Parse(var[17]));
			
			m_MoneyTypeList.Add(int.Parse(var[18]));
			
			m_PriceList.Add(int.Parse(var[19]));
			
			m_PriceSaleList.Add(int.Parse(var[20]));
			
			m_ItemIDList.Add(int.Parse(var[21]));
			
			m_ItemNumberList.Add(int.Parse(var[22]));
			
			m_MoneyTypeList.Add(int.Parse(var[23]));
			
			m_PriceList.Add(int.Parse(var[24]));
			
			m_PriceSaleList.Add(int.Parse(var[25]));
			
			m_ItemIDList.Add(int.Parse(var[26]));
			
			m_ItemNumberList.Add(int.Parse(var[27]));
			
			m_MoneyTypeList.Add(int.Parse(var[28]));
			
			m_PriceList.Add(int.Parse(var[29]));
			
			m_PriceSaleList.Add(int.Parse(var[30]));
			
			m_ItemIDList.Add(int.Parse(var[31]));
			
			m_ItemNumberList.Add(int.Parse(var[32]));
			
			m_MoneyTypeList.Add(int.Parse(var[33]));
			
			m_PriceList.Add(int.Parse(var[34]));
			
			m_PriceSaleList.Add(int.Parse(var[35]));
			
			m_ItemIDList.Add(int.Parse(var[36]));
			
			m_ItemNumberList.Add(int.Parse(var[37]));
			
			m_MoneyTypeList.Add(int.Parse(var[38]));
			
			m_PriceList.Add(int.Parse(var[39]));
			
			m_PriceSaleList.Add(int.Parse(var[40]));
			
			m_ItemIDList.Add(int.Parse(var[41]));
			
			m_ItemNumberList.Add(int.Parse(var[42]));
			
			m_MoneyTypeList.Add(int.Parse(var[43]));
			
			m_PriceList.Add(int.Parse(var[44]));
			
			m_PriceSaleList.Add(int.Parse(var[45]));
			
			m_ItemIDList.Add(int.Parse(var[46]));
			
			m_ItemNumberList.Add(int.Parse(var[47]));
			
			m_MoneyTypeList.Add(int.Parse(var[48]));
			
			m_PriceList.Add(int.Parse(var[49]));
			
			m_PriceSaleList.Add(int.Parse(var[50]));
			
			m_ItemIDList.Add(int.Parse(var[51]));
			
			m_ItemNumberList.Add(int.Parse(var[52]));
			
			m_MoneyTypeList.Add(int.Parse(var[53]));
			
			m_PriceList.Add(int.Parse(var[54]));
			
			m_PriceSaleList.Add(int.Parse(var[55]));
			

			mIsInit = true;
			// Dropping the row text after parsing frees it, since every value now lives in the
			// fields and lists.
			dataRow = string.Empty; 
		}		
	}
}
