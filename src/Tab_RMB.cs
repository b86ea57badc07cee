/*
 * Holds one tab-separated row of a product table and exposes each column as a typed property. Load
 * either parses the whole row at once or, when DataProvider.IsDelayLoad is set, keeps the raw text
 * and parses only the leading ID. In that case every getter except ID checks mIsInit and calls
 * Init on its first read, which parses all remaining columns in one pass and then sets the flag so
 * no later read parses again. Load must run before any getter other than ID is read.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
/// <summary>
/// Implements IDataUnit through Load and GetId. Columns are read by fixed position, so a row needs
/// at least 57 tab-separated fields (indexes 0 to 56); a shorter row makes the parse throw
/// IndexOutOfRangeException.
/// </summary>
public class Tab_RMB : IDataUnit
{ 
	/// <summary>
	/// ID is the only getter that skips the lazy check, because Load fills m_ID in both modes, so
	/// reading it never forces the full parse.
	/// </summary>
	public int ID
	{
		set
		{
			m_ID = value;
		}
		get
		{
			return m_ID;
		}
	}
	public string ProductDesc
	{
		set
		{
			// Setters write the field directly and leave mIsInit alone, so in delayed mode a value
			// set before the first read is overwritten when a later getter triggers Init from the
			// stored row.
			m_ProductDesc = value;
		}
		get
		{
			// Lazy-load guard repeated in every getter below: the first read in delayed mode runs
			// Init, which fills all fields at once, not only this one.
			if(!mIsInit) Init();
			return m_ProductDesc;
		}
	}
	public string IconUrl
	{
		set
		{
			m_IconUrl = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_IconUrl;
		}
	}
	public string Name
	{
		set
		{
			m_Name = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_Name;
		}
	}
	public int PriceSDK
	{
		set
		{
			m_PriceSDK = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_PriceSDK;
		}
	}
	public int Price
	{
		set
		{
			m_Price = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_Price;
		}
	}
	/// <summary>
	/// PriceUS is the only float column, and both Load and Init parse it with the invariant
	/// culture, so a value such as 0.99 is read with a dot as the decimal separator whatever the
	/// device locale.
	/// </summary>
	public float PriceUS
	{
		set
		{
			m_PriceUS = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_PriceUS;
		}
	}
	public int CostTianYu
	{
		set
		{
			m_CostTianYu = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_CostTianYu;
		}
	}
	public string PlatformProductId
	{
		set
		{
			m_PlatformProductId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_PlatformProductId;
		}
	}
	public string AOSProductId
	{
		set
		{
			m_AOSProductId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_AOSProductId;
		}
	}
	public string AOS9SProductId
	{
		set
		{
			m_AOS9SProductId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_AOS9SProductId;
		}
	}
	public string WEBProductId
	{
		set
		{
			m_WEBProductId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_WEBProductId;
		}
	}
	public string Icon
	{
		set
		{
			m_Icon = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_Icon;
		}
	}
	public int ShopId
	{
		set
		{
			m_ShopId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ShopId;
		}
	}
	public int RefreshType
	{
		set
		{
			m_RefreshType = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_RefreshType;
		}
	}
	public int LimitValue
	{
		set
		{
			m_LimitValue = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_LimitValue;
		}
	}
	public int LastGiftId
	{
		set
		{
			m_LastGiftId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_LastGiftId;
		}
	}
	public int MDId
	{
		set
		{
			m_MDId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MDId;
		}
	}
	public int Mark
	{
		set
		{
			m_Mark = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_Mark;
		}
	}
	public int MailId
	{
		set
		{
			m_MailId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MailId;
		}
	}
	/// <summary>
	/// OnSaleTime and OffSaleTime are the only 64-bit columns (indexes 20 and 21) and are parsed
	/// with long.Parse, so values above int.MaxValue are accepted.
	/// </summary>
	public long OnSaleTime
	{
		set
		{
			m_OnSaleTime = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_OnSaleTime;
		}
	}
	public long OffSaleTime
	{
		set
		{
			m_OffSaleTime = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_OffSaleTime;
		}
	}
	public int ShowVipLimit
	{
		set
		{
			m_ShowVipLimit = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ShowVipLimit;
		}
	}
	public int ShowLevelLimit
	{
		set
		{
			m_ShowLevelLimit = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ShowLevelLimit;
		}
	}
	public int BuyVipLimit
	{
		set
		{
			m_BuyVipLimit = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_BuyVipLimit;
		}
	}
	public int BuyLevelLimit
	{
		set
		{
			m_BuyLevelLimit = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_BuyLevelLimit;
		}
	}
	public int ShowVipLimitMax
	{
		set
		{
			m_ShowVipLimitMax = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ShowVipLimitMax;
		}
	}
	public int ShowLevelLimitMax
	{
		set
		{
			m_ShowLevelLimitMax = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ShowLevelLimitMax;
		}
	}
	public int OldMoney
	{
		set
		{
			m_OldMoney = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_OldMoney;
		}
	}
	public int RealValue
	{
		set
		{
			m_RealValue = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_RealValue;
		}
	}
	public int YuanBao
	{
		set
		{
			m_YuanBao = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_YuanBao;
		}
	}
	public int TianYu
	{
		set
		{
			m_TianYu = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_TianYu;
		}
	}
	/// <summary>
	/// Filled from columns 32 to 34, so it holds three entries after a parse. The getter returns
	/// the list object itself, so a caller that modifies it changes the cached row.
	/// </summary>
	public List<int> MoneyTypeList
	{
		set
		{
			m_MoneyTypeList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MoneyTypeList;
		}
	}
	/// <summary>
	/// Three entries from columns 35 to 37, in column order.
	/// </summary>
	public List<int> BindYuanBaoList
	{
		set
		{
			m_BindYuanBaoList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_BindYuanBaoList;
		}
	}
	/// <summary>
	/// Five entries from columns 38 to 42; the single MenPaiItemCount comes from column 43.
	/// </summary>
	public List<int> MenPaiItemIdList
	{
		set
		{
			m_MenPaiItemIdList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MenPaiItemIdList;
		}
	}
	public int MenPaiItemCount
	{
		set
		{
			m_MenPaiItemCount = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MenPaiItemCount;
		}
	}
	/// <summary>
	/// Paired with ItemCountList by index: entry i comes from column 44 + 2i and its count from
	/// column 45 + 2i. For example, the third pair (i = 2) reads columns 48 and 49, and both lists
	/// end up with four entries.
	/// </summary>
	public List<int> ItemIdList
	{
		set
		{
			m_ItemIdList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ItemIdList;
		}
	}
	public List<int> ItemCountList
	{
		set
		{
			m_ItemCountList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ItemCountList;
		}
	}
	public int ItemYuanBaoId
	{
		set
		{
			m_ItemYuanBaoId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ItemYuanBaoId;
		}
	}
	public int ItemYuanBaoCount
	{
		set
		{
			m_ItemYuanBaoCount = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ItemYuanBaoCount;
		}
	}
	public int OpenServiceDayAct
	{
		set
		{
			m_OpenServiceDayAct = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_OpenServiceDayAct;
		}
	}
	public int EndServiceDayAct
	{
		set
		{
			m_EndServiceDayAct = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_EndServiceDayAct;
		}
	}
	public int TaiGuYiBaoId
	{
		set
		{
			m_TaiGuYiBaoId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_TaiGuYiBaoId;
		}
	}

	/// <summary>
	/// The lists are created once per instance and are only appended to by Load and Init, so their
	/// contents are correct only after a single parse has run.
	/// </summary>
	List<int> m_MoneyTypeList = new List<int>();
	List<int> m_BindYuanBaoList = new List<int>();
	List<int> m_MenPaiItemIdList = new List<int>();
	List<int> m_ItemIdList = new List<int>();
	List<int> m_ItemCountList = new List<int>();

	int m_ID;
	string m_ProductDesc;
	string m_IconUrl;
	string m_Name;
	int m_PriceSDK;
	int m_Price;
	float m_PriceUS;
	int m_CostTianYu;
	string m_PlatformProductId;
	string m_AOSProductId;
	string m_AOS9SProductId;
	string m_WEBProductId;
	string m_Icon;
	int m_ShopId;
	int m_RefreshType;
	int m_LimitValue;
	int m_LastGiftId;
	int m_MDId;
	int m_Mark;
	int m_MailId;
	long m_OnSaleTime;
	long m_OffSaleTime;
	int m_ShowVipLimit;
	int m_ShowLevelLimit;
	int m_BuyVipLimit;
	int m_BuyLevelLimit;
	int m_ShowVipLimitMax;
	int m_ShowLevelLimitMax;
	int m_OldMoney;
	int m_RealValue;
	int m_YuanBao;
	int m_TianYu;
	int m_MenPaiItemCount;
	int m_ItemYuanBaoId;
	int m_ItemYuanBaoCount;
	int m_OpenServiceDayAct;
	int m_EndServiceDayAct;
	int m_TaiGuYiBaoId;

	/// <summary>
	/// Raw row text, kept only in delayed mode; Init clears it after parsing, so it is empty both
	/// before Load and after the full parse.
	/// </summary>
	string dataRow = string.Empty;
	/// <summary>
	/// True once every column has been parsed; the non-delayed Load sets it directly, so getters
	/// never call Init in that mode.
	/// </summary>
	bool mIsInit = false;

	public void Load(string dataRow)
	{
		// Delayed mode stores the text and parses only the ID, so a provider can index many rows
		// cheaply and pay for the full parse of a row only on its first use.
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// The ID is the text before the first tab; for a row starting with 42 followed by a
			// tab, that is 42. A row with no tab makes IndexOf return -1, and Substring then
			// throws ArgumentOutOfRangeException.
			m_ID  = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}else
		{
			// Eager path: it uses the same column mapping as Init plus the ID, so the two must be
			// changed together whenever the columns change.
			string[] valueArray = dataRow.Split('\t');
			m_ID  = int.Parse(valueArray[0]);
			m_ProductDesc = valueArray[1];
			m_IconUrl = valueArray[2];
			m_Name = valueArray[3];
			m_PriceSDK  = int.Parse(valueArray[4]);
			m_Price  = int.Parse(valueArray[5]);
			m_PriceUS  = float.Parse(valueArray[6], CultureInfo.InvariantCulture);
			m_CostTianYu  = int.Parse(valueArray[7]);
			m_PlatformProductId = valueArray[8];
			m_AOSProductId = valueArray[9];
			m_AOS9SProductId = valueArray[10];
			m_WEBProductId = valueArray[11];
			m_Icon = valueArray[12];
			m_ShopId  = int.Parse(valueArray[13]);
			m_RefreshType  = int.Parse(valueArray[14]);
			m_LimitValue  = int.Parse(valueArray[15]);
			m_LastGiftId  = int.Parse(valueArray[16]);
			m_MDId  = int.Parse(valueArray[17]);
			m_Mark  = int.Parse(valueArray[18]);
			m_MailId  = int.Parse(valueArray[19]);
			m_OnSaleTime  = long.Parse(valueArray[20]);
			m_OffSaleTime  = long.Parse(valueArray[21]);
			m_ShowVipLimit  = int.Parse(valueArray[22]);
			m_ShowLevelLimit  = int.Parse(valueArray[23]);
			m_BuyVipLimit  = int.Parse(valueArray[24]);
			m_BuyLevelLimit  = int.Parse(valueArray[25]);
			m_ShowVipLimitMax  = int.Parse(valueArray[26]);
			m_ShowLevelLimitMax  = int.Parse(valueArray[27]);
			m_OldMoney  = int.Parse(valueArray[28]);
			m_RealValue  = int.Parse(valueArray[29]);
			m_YuanBao  = int.Parse(valueArray[30]);
			m_TianYu  = int.Parse(valueArray[31]);
			// List columns are appended in column order, so list index 0 always holds the lowest
			// column of its group.
			m_MoneyTypeList.Add(int.Parse(valueArray[32]));
			m_MoneyTypeList.Add(int.Parse(valueArray[33]));
			m_MoneyTypeList.Add(int.Parse(valueArray[34]));
			m_BindYuanBaoList.Add(int.Parse(valueArray[35]));
			m_BindYuanBaoList.Add(int.Parse(valueArray[36]));
			m_BindYuanBaoList.Add(int.Parse(valueArray[37]));
			m_MenPaiItemIdList.Add(int.Parse(valueArray[38]));
			m_MenPaiItemIdList.Add(int.Parse(valueArray[39]));
			m_MenPaiItemIdList.Add(int.Parse(valueArray[40]));
			m_MenPaiItemIdList.Add(int.Parse(valueArray[41]));
			m_MenPaiItemIdList.Add(int.Parse(valueArray[42]));
			m_MenPaiItemCount  = int.Parse(valueArray[43]);
			// The id and count columns alternate, so each pair is added to both lists before the
			// next pair is read.
			m_ItemIdList.Add(int.Parse(valueArray[44]));
			m_ItemCountList.Add(int.Parse(valueArray[45]));
			m_ItemIdList.Add(int.Parse(valueArray[46]));
			m_ItemCountList.Add(int.Parse(valueArray[47]));
			m_ItemIdList.Add(int.Parse(valueArray[48]));
			m_ItemCountList.Add(int.Parse(valueArray[49]));
			m_ItemIdList.Add(int.Parse(valueArray[50]));
			m_ItemCountList.Add(int.Parse(valueArray[51]));
			m_ItemYuanBaoId  = int.Parse(valueArray[52]);
			m_ItemYuanBaoCount  = int.Parse(valueArray[53]);
			m_OpenServiceDayAct  = int.Parse(valueArray[54]);
			m_EndServiceDayAct  = int.Parse(valueArray[55]);
			m_TaiGuYiBaoId  = int.Parse(valueArray[56]);
			
			// Marks the row as complete so getters skip Init, which would fail here because no row
			// text was stored.
			mIsInit = true;
		}
	}
	/// <summary>
	/// Returns ID rather than a lazily parsed field, so callers can key rows without triggering
	/// Init.
	/// </summary>
	public int GetId()
	{
		return ID;
	}

	/// <summary>
	/// Runs on the first getter read in delayed mode. It skips column 0 because Load has already
	/// parsed the ID.
	/// </summary>
	private void Init()
	{
		// If Load never stored a row, the split yields only one field, so valueArray[1] throws
		// IndexOutOfRangeException.
		string[] valueArray = dataRow.Split('\t');
		m_ProductDesc = valueArray[1];
		m_IconUrl = valueArray[2];
		m_Name = valueArray[3];
		m_PriceSDK  = int.Parse(valueArray[4]);
		m_Price  = int.Parse(valueArray[5]);
		m_PriceUS  = float.Parse(valueArray[6], CultureInfo.InvariantCulture);
		m_CostTianYu  = int.Parse(valueArray[7]);
		m_PlatformProductId = valueArray[8];
		m_AOSProductId = valueArray[9];
		m_AOS9SProductId = valueArray[10];
		m_WEBProductId = valueArray[11];
		m_Icon = valueArray[12];
		m_ShopId  = int.Parse(valueArray[13]);
		m_RefreshType  = int.Parse(valueArray[14]);
		m_LimitValue  = int.Parse(valueArray[15]);
		m_LastGiftId  = int.Parse(valueArray[16]);
		m_MDId  = int.Parse(valueArray[17]);
		m_Mark  = int.Parse(valueArray[18]);
		m_MailId  = int.Parse(valueArray[19]);
		m_OnSaleTime  = long.Parse(valueArray[20]);
		m_OffSaleTime  = long.Parse(valueArray[21]);
		m_ShowVipLimit  = int.Parse(valueArray[22]);
		m_ShowLevelLimit  = int.Parse(valueArray[23]);
		m_BuyVipLimit  = int.Parse(valueArray[24]);
		m_BuyLevelLimit  = int.Parse(valueArray[25]);
		m_ShowVipLimitMax  = int.Parse(valueArray[26]);
		m_ShowLevelLimitMax  = int.Parse(valueArray[27]);
		m_OldMoney  = int.Parse(valueArray[28]);
		m_RealValue  = int.Parse(valueArray[29]);
		m_YuanBao  = int.Parse(valueArray[30]);
		m_TianYu  = int.Parse(valueArray[31]);
		m_MoneyTypeList.Add(int.Parse(valueArray[32]));
		m_MoneyTypeList.Add(int.Parse(valueArray[33]));
		m_MoneyTypeList.Add(int.Parse(valueArray[34]));
		m_BindYuanBaoList.Add(int.Parse(valueArray[35]));
		m_BindYuanBaoList.Add(int.Parse(valueArray[36]));
		m_BindYuanBaoList.Add(int.Parse(valueArray[37]));
		m_MenPaiItemIdList.Add(int.Parse(valueArray[38]));
		m_MenPaiItemIdList.Add(int.Parse(valueArray[39]));
		m_MenPaiItemIdList.Add(int.Parse(valueArray[40]));
		m_MenPaiItemIdList.Add(int.Parse(valueArray[41]));
		m_MenPaiItemIdList.Add(int.Parse(valueArray[42]));
		m_MenPaiItemCount  = int.Parse(valueArray[43]);
		m_ItemIdList.Add(int.Parse(valueArray[44]));
		m_ItemCountList.Add(int.Parse(valueArray[45]));
		m_ItemIdList.Add(int.Parse(valueArray[46]));
		m_ItemCountList.Add(int.Parse(valueArray[47]));
		m_ItemIdList.Add(int.Parse(valueArray[48]));
		m_ItemCountList.Add(int.Parse(valueArray[49]));
		m_ItemIdList.Add(int.Parse(valueArray[50]));
		m_ItemCountList.Add(int.Parse(valueArray[51]));
		m_ItemYuanBaoId  = int.Parse(valueArray[52]);
		m_ItemYuanBaoCount  = int.Parse(valueArray[53]);
		m_OpenServiceDayAct  = int.Parse(valueArray[54]);
		m_EndServiceDayAct  = int.Parse(valueArray[55]);
		m_TaiGuYiBaoId  = int.Parse(valueArray[56]);
		
		// Nothing resets this flag, so once it is set Init cannot run again for this row.
		mIsInit = true;
		// Drops the raw text now that every column is held in a field.
		dataRow = string.Empty;
	}
}
}
