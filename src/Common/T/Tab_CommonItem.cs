/*
 * Holds one row of the 59-column tab-separated common item table and exposes each column as a
 * typed property. INT columns go through int.Parse, STRING columns are kept as raw text, and BOOL
 * columns are set by a case-insensitive match against "TRUE". Load parses the whole row at once,
 * unless DataProvider.IsDelayLoad is set; then it keeps the text and reads only the Id. Every
 * other getter calls Init on first access, which parses columns 1 to 58 in one pass and drops the
 * kept text. Tab_CommonItemProvider adds no members to DataInstance<Tab_CommonItem>.
 */
using System;

namespace Shark{
/// <summary>
/// 通用物品表
/// </summary>
public class Tab_CommonItem : IDataUnit{
///INT**物品标识ID	
	private int m_Id;
	/// <summary>
	/// Id is the only getter that skips the mIsInit check. Load fills it in both modes, so lookups
	/// by id never force the rest of the row to be parsed.
	/// </summary>
	public int Id{
		get{
			return m_Id;
		}
        set
        {
            m_Id = value;
        }
	}
	
///STRING**物品名	
	private string m_Name;
	/// <summary>
	/// On a delay-loaded item, the first read of any property but Id parses all 59 columns; later
	/// reads of any property just return the stored field. Name itself is the raw, untrimmed text
	/// of column 1.
	/// </summary>
	public string Name{
		get{
			if(!mIsInit) Init();
			return m_Name;
		}
        set
        {
            m_Name = value;
        }
	}
	
///STRING**物品TIP类型	
	private string m_TipsType;
	public string TipsType{
		get{
			if(!mIsInit) Init();
			return m_TipsType;
		}
        set
        {
            m_TipsType = value;
        }
	}
	
///STRING**物品图标	
	private string m_Icon;
	public string Icon{
		get{
			if(!mIsInit) Init();
			return m_Icon;
		}
        set
        {
            m_Icon = value;
        }
	}
	
///STRING**物品效果说明	
	private string m_Tips;
	public string Tips{
		get{
			if(!mIsInit) Init();
			return m_Tips;
		}
        set
        {
            m_Tips = value;
        }
	}
	
///INT**物品大类	
	private int m_ClassID;
	/// <summary>
	/// Column 5 is the first INT column, after four raw text columns. A text cell cannot hold a tab
	/// of its own, because Split would then shift every later index by one and break the parse.
	/// </summary>
	public int ClassID{
		get{
			if(!mIsInit) Init();
			return m_ClassID;
		}
        set
        {
            m_ClassID = value;
        }
	}
	
///INT**物品小类	
	private int m_SubClassID;
	public int SubClassID{
		get{
			if(!mIsInit) Init();
			return m_SubClassID;
		}
        set
        {
            m_SubClassID = value;
        }
	}
	
///INT**品质	
	private int m_Quality;
	public int Quality{
		get{
			if(!mIsInit) Init();
			return m_Quality;
		}
        set
        {
            m_Quality = value;
        }
	}
	
///INT**物品相关日志细分类型	
	private int m_LogType;
	public int LogType{
		get{
			if(!mIsInit) Init();
			return m_LogType;
		}
        set
        {
            m_LogType = value;
        }
	}
	
///INT**最小等级需求	
	private int m_MinLevelRequire;
	public int MinLevelRequire{
		get{
			if(!mIsInit) Init();
			return m_MinLevelRequire;
		}
        set
        {
            m_MinLevelRequire = value;
        }
	}
	
///INT**最大等级需求(0代表不限)	
	private int m_MaxLevelRequire;
	public int MaxLevelRequire{
		get{
			if(!mIsInit) Init();
			return m_MaxLevelRequire;
		}
        set
        {
            m_MaxLevelRequire = value;
        }
	}
	
///INT**最小层级需求	
	private int m_MinAdvRequire;
	public int MinAdvRequire{
		get{
			if(!mIsInit) Init();
			return m_MinAdvRequire;
		}
        set
        {
            m_MinAdvRequire = value;
        }
	}
	
///INT**最大层级需求(-1表示不限)	
	private int m_MaxAdvRequire;
	/// <summary>
	/// int.Parse accepts a leading minus sign, so a cell of -1 loads as -1.
	/// </summary>
	public int MaxAdvRequire{
		get{
			if(!mIsInit) Init();
			return m_MaxAdvRequire;
		}
        set
        {
            m_MaxAdvRequire = value;
        }
	}
	
///INT**使用逻辑描述标识Id,Tab_CommonItemUseLogicID中ID	
	private int m_UseLogicId;
	public int UseLogicId{
		get{
			if(!mIsInit) Init();
			return m_UseLogicId;
		}
        set
        {
            m_UseLogicId = value;
        }
	}
	
///INT**使用参数1，使用逻辑ID进行解释	
	private int m_UseParam;
	public int UseParam{
		get{
			if(!mIsInit) Init();
			return m_UseParam;
		}
        set
        {
            m_UseParam = value;
        }
	}
	
///INT**使用参数2，使用逻辑ID进行解释	
	private int m_UseParamSec;
	public int UseParamSec{
		get{
			if(!mIsInit) Init();
			return m_UseParamSec;
		}
        set
        {
            m_UseParamSec = value;
        }
	}
	
///INT**使用次数限制类型	
	private int m_UseLimitType;
	public int UseLimitType{
		get{
			if(!mIsInit) Init();
			return m_UseLimitType;
		}
        set
        {
            m_UseLimitType = value;
        }
	}
	
///INT**使用次数限制参照限制值id	
	private int m_LimitMDId;
	public int LimitMDId{
		get{
			if(!mIsInit) Init();
			return m_LimitMDId;
		}
        set
        {
            m_LimitMDId = value;
        }
	}
	
///INT**使用次数限制数值	
	private int m_UseLimitNum;
	public int UseLimitNum{
		get{
			if(!mIsInit) Init();
			return m_UseLimitNum;
		}
        set
        {
            m_UseLimitNum = value;
        }
	}
	
///INT**使用CD组ID	
	private int m_CooldownId;
	public int CooldownId{
		get{
			if(!mIsInit) Init();
			return m_CooldownId;
		}
        set
        {
            m_CooldownId = value;
        }
	}
	
///INT**绑定类型	
	private int m_BindType;
	public int BindType{
		get{
			if(!mIsInit) Init();
			return m_BindType;
		}
        set
        {
            m_BindType = value;
        }
	}
	
///INT**出售单价	
	private int m_SellPrice;
	/// <summary>
	/// Like every INT column here, SellPrice is limited to the Int32 range. A cell above 2147483647
	/// makes int.Parse throw OverflowException rather than being clamped.
	/// </summary>
	public int SellPrice{
		get{
			if(!mIsInit) Init();
			return m_SellPrice;
		}
        set
        {
            m_SellPrice = value;
        }
	}
	
///INT**出售货币类型	
	private int m_SellMoneyType;
	public int SellMoneyType{
		get{
			if(!mIsInit) Init();
			return m_SellMoneyType;
		}
        set
        {
            m_SellMoneyType = value;
        }
	}
	
///INT**最大叠加数目	
	private int m_MaxStackSize;
	/// <summary>
	/// Loaded as a plain int with no range check, so 0 or a negative cell is stored exactly as
	/// given.
	/// </summary>
	public int MaxStackSize{
		get{
			if(!mIsInit) Init();
			return m_MaxStackSize;
		}
        set
        {
            m_MaxStackSize = value;
        }
	}
	
///INT**门派限制	
	private int m_MenPaiRequire;
	public int MenPaiRequire{
		get{
			if(!mIsInit) Init();
			return m_MenPaiRequire;
		}
        set
        {
            m_MenPaiRequire = value;
        }
	}
	
///INT**排序优先级	
	private int m_SortId;
	public int SortId{
		get{
			if(!mIsInit) Init();
			return m_SortId;
		}
        set
        {
            m_SortId = value;
        }
	}
	
///INT**合成ID	
	private int m_CompoundId;
	public int CompoundId{
		get{
			if(!mIsInit) Init();
			return m_CompoundId;
		}
        set
        {
            m_CompoundId = value;
        }
	}
	
///INT**最大存储数量	
	private int m_MaxStorageCount;
	public int MaxStorageCount{
		get{
			if(!mIsInit) Init();
			return m_MaxStorageCount;
		}
        set
        {
            m_MaxStorageCount = value;
        }
	}
	
///INT**物品存在时长	
	private int m_ExistTime;
	public int ExistTime{
		get{
			if(!mIsInit) Init();
			return m_ExistTime;
		}
        set
        {
            m_ExistTime = value;
        }
	}
	
///BOOL**是否可以丢弃	
	private bool m_CanThrow;
	/// <summary>
	/// Column 29 is upper-cased and compared with "TRUE", so "true", "True" and "TRUE" all give
	/// true. "1", "yes" or any other text gives false without throwing, unlike the INT columns.
	/// </summary>
	public bool CanThrow{
		get{
			if(!mIsInit) Init();
			return m_CanThrow;
		}
        set
        {
            m_CanThrow = value;
        }
	}
	
///INT**系统消耗提醒	
	private int m_SystemRemind;
	public int SystemRemind{
		get{
			if(!mIsInit) Init();
			return m_SystemRemind;
		}
        set
        {
            m_SystemRemind = value;
        }
	}
	
///INT**分解ID	
	private int m_DecomposeId;
	public int DecomposeId{
		get{
			if(!mIsInit) Init();
			return m_DecomposeId;
		}
        set
        {
            m_DecomposeId = value;
        }
	}
	
///BOOL**是否可以批量使用	
	private bool m_IsCanBatchUse;
	public bool IsCanBatchUse{
		get{
			if(!mIsInit) Init();
			return m_IsCanBatchUse;
		}
        set
        {
            m_IsCanBatchUse = value;
        }
	}
	
///STRING**掉落模型	
	private string m_DropModle;
	/// <summary>
	/// Column 33 is a STRING column sitting between BOOL columns; it is copied as text, not
	/// compared with "TRUE".
	/// </summary>
	public string DropModle{
		get{
			if(!mIsInit) Init();
			return m_DropModle;
		}
        set
        {
            m_DropModle = value;
        }
	}
	
///BOOL**是否可以显示	
	private bool m_CanShow;
	/// <summary>
	/// Columns 34 to 39 are six consecutive BOOL cells, CanShow through IsAuctionItem, each read
	/// with the same "TRUE" test.
	/// </summary>
	public bool CanShow{
		get{
			if(!mIsInit) Init();
			return m_CanShow;
		}
        set
        {
            m_CanShow = value;
        }
	}
	
///BOOL**表示这个物品是可合成的	
	private bool m_CanCompound;
	public bool CanCompound{
		get{
			if(!mIsInit) Init();
			return m_CanCompound;
		}
        set
        {
            m_CanCompound = value;
        }
	}
	
///BOOL**表示这个物品是可以被销毁的	
	private bool m_IsDestory;
	public bool IsDestory{
		get{
			if(!mIsInit) Init();
			return m_IsDestory;
		}
        set
        {
            m_IsDestory = value;
        }
	}
	
///BOOL**是否可以赠送	
	private bool m_CanGift;
	public bool CanGift{
		get{
			if(!mIsInit) Init();
			return m_CanGift;
		}
        set
        {
            m_CanGift = value;
        }
	}
	
///BOOL**稀有物品标识	
	private bool m_IsRareItem;
	public bool IsRareItem{
		get{
			if(!mIsInit) Init();
			return m_IsRareItem;
		}
        set
        {
            m_IsRareItem = value;
        }
	}
	
///BOOL**拍卖标示	
	private bool m_IsAuctionItem;
	public bool IsAuctionItem{
		get{
			if(!mIsInit) Init();
			return m_IsAuctionItem;
		}
        set
        {
            m_IsAuctionItem = value;
        }
	}
	
///INT**物品商店类型ID	
	private int m_ShopTypeID;
	public int ShopTypeID{
		get{
			if(!mIsInit) Init();
			return m_ShopTypeID;
		}
        set
        {
            m_ShopTypeID = value;
        }
	}
	
///INT**商店基础ID	
	private int m_ShopBaseID;
	public int ShopBaseID{
		get{
			if(!mIsInit) Init();
			return m_ShopBaseID;
		}
        set
        {
            m_ShopBaseID = value;
        }
	}
	
///BOOL**获得时是否使用	
	private bool m_IsUseOnGet;
	/// <summary>
	/// Column 42 is a BOOL cell between the INT columns 41 and 43. Shifting the column order would
	/// send a word like "TRUE" into int.Parse and throw FormatException.
	/// </summary>
	public bool IsUseOnGet{
		get{
			if(!mIsInit) Init();
			return m_IsUseOnGet;
		}
        set
        {
            m_IsUseOnGet = value;
        }
	}
	
///INT**物品获得（通用功能id）	
	private int m_GetPathID;
	public int GetPathID{
		get{
			if(!mIsInit) Init();
			return m_GetPathID;
		}
        set
        {
            m_GetPathID = value;
        }
	}
	
///INT**icon图集资源名称（Tab_ResourceReferences）	
	private int m_IconAtlasName;
	public int IconAtlasName{
		get{
			if(!mIsInit) Init();
			return m_IconAtlasName;
		}
        set
        {
            m_IconAtlasName = value;
        }
	}
	
///INT**分解ID	
	private int m_DiamondDecomposeId;
	public int DiamondDecomposeId{
		get{
			if(!mIsInit) Init();
			return m_DiamondDecomposeId;
		}
        set
        {
            m_DiamondDecomposeId = value;
        }
	}
	
///BOOL**是否可以快捷使用	
	private bool m_IsQuickUse;
	public bool IsQuickUse{
		get{
			if(!mIsInit) Init();
			return m_IsQuickUse;
		}
        set
        {
            m_IsQuickUse = value;
        }
	}
	
///BOOL**是否可以存放在仓库中	
	private bool m_CanWarehouse;
	public bool CanWarehouse{
		get{
			if(!mIsInit) Init();
			return m_CanWarehouse;
		}
        set
        {
            m_CanWarehouse = value;
        }
	}
	
///INT**物品按钮ID	
	private int m_ItemButtonID;
	public int ItemButtonID{
		get{
			if(!mIsInit) Init();
			return m_ItemButtonID;
		}
        set
        {
            m_ItemButtonID = value;
        }
	}
	
///INT**使用次数限制数量（每人终身）	
	private int m_UseLimitNumTotal;
	public int UseLimitNumTotal{
		get{
			if(!mIsInit) Init();
			return m_UseLimitNumTotal;
		}
        set
        {
            m_UseLimitNumTotal = value;
        }
	}
	
///INT	
	private int m_TipEquipDataList;
	/// <summary>
	/// Parsed from column 50 as a single int with int.Parse, not split into several values.
	/// </summary>
	public int TipEquipDataList{
		get{
			if(!mIsInit) Init();
			return m_TipEquipDataList;
		}
        set
        {
            m_TipEquipDataList = value;
        }
	}
	
///INT**使用跳转类型	
	private int m_TipItemBtnListType;
	public int TipItemBtnListType{
		get{
			if(!mIsInit) Init();
			return m_TipItemBtnListType;
		}
        set
        {
            m_TipItemBtnListType = value;
        }
	}
	
///BOOL**数字是否可以转换	
	private bool m_bNumConvert;
	public bool bNumConvert{
		get{
			if(!mIsInit) Init();
			return m_bNumConvert;
		}
        set
        {
            m_bNumConvert = value;
        }
	}
	
///STRING**名称前缀	
	private string m_NamePrefix;
	public string NamePrefix{
		get{
			if(!mIsInit) Init();
			return m_NamePrefix;
		}
        set
        {
            m_NamePrefix = value;
        }
	}
	
///INT**最小元神等级需求	
	private int m_MinYuanShenLevel;
	public int MinYuanShenLevel{
		get{
			if(!mIsInit) Init();
			return m_MinYuanShenLevel;
		}
        set
        {
            m_MinYuanShenLevel = value;
        }
	}
	
///INT**换职限制	
	private int m_XuanJiChangeJobLimit;
	public int XuanJiChangeJobLimit{
		get{
			if(!mIsInit) Init();
			return m_XuanJiChangeJobLimit;
		}
        set
        {
            m_XuanJiChangeJobLimit = value;
        }
	}
	
///INT**玄机需求	
	private int m_XuanJiLevelLimit;
	public int XuanJiLevelLimit{
		get{
			if(!mIsInit) Init();
			return m_XuanJiLevelLimit;
		}
        set
        {
            m_XuanJiLevelLimit = value;
        }
	}
	
///BOOL**是否发送公告	
	private bool m_SendLicense;
	public bool SendLicense{
		get{
			if(!mIsInit) Init();
			return m_SendLicense;
		}
        set
        {
            m_SendLicense = value;
        }
	}
	
///INT	
	private int m_Money;
	/// <summary>
	/// Column 58 is the last one read, so each row needs at least 59 tab-separated cells. Fewer
	/// makes Load or Init throw IndexOutOfRangeException at the first missing index, and extra
	/// trailing cells are ignored.
	/// </summary>
	public int Money{
		get{
			if(!mIsInit) Init();
			return m_Money;
		}
        set
        {
            m_Money = value;
        }
	}

    /// <summary>
    /// Holds the unparsed row only between a delayed Load and the first Init, which resets it so
    /// the text is not kept once the fields are filled.
    /// </summary>
    private string dataRow = string.Empty;
    /// <summary>
    /// Guards every getter but Id. Property setters do not touch it, so in delayed mode a value set
    /// before the first getter call is overwritten when Init then parses the row.
    /// </summary>
    private bool mIsInit = false;

    /// <summary>
    /// Reads the shared DataProvider.IsDelayLoad flag on each call. The branch taken decides
    /// whether errors in columns 1 to 58 surface here or at the first getter call.
    /// </summary>
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Takes the text before the first tab as the Id; for a row starting "1001\t..." this
            // parses 1001. A row with no tab makes IndexOf return -1, and Substring then throws
            // ArgumentOutOfRangeException.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // String.Split keeps empty cells, so an empty text cell still holds its index and
            // later columns stay aligned. An empty cell in an INT column makes int.Parse throw
            // FormatException.
            string[] columns = dataRow.Split('\t');

            // The eager branch reads the Id from the split array, while the delayed branch uses
            // Substring; both give the same value for a row whose first cell is the Id.
            m_Id = int.Parse(columns[0]);
            m_Name = columns[1];
            m_TipsType = columns[2];
            m_Icon = columns[3];
            m_Tips = columns[4];
            m_ClassID = int.Parse(columns[5]);
            m_SubClassID = int.Parse(columns[6]);
            m_Quality = int.Parse(columns[7]);
            m_LogType = int.Parse(columns[8]);
            m_MinLevelRequire = int.Parse(columns[9]);
            m_MaxLevelRequire = int.Parse(columns[10]);
            m_MinAdvRequire = int.Parse(columns[11]);
            m_MaxAdvRequire = int.Parse(columns[12]);
            m_UseLogicId = int.Parse(columns[13]);
            m_UseParam = int.Parse(columns[14]);
            m_UseParamSec = int.Parse(columns[15]);
            m_UseLimitType = int.Parse(columns[16]);
            m_LimitMDId = int.Parse(columns[17]);
            m_UseLimitNum = int.Parse(columns[18]);
            m_CooldownId = int.Parse(columns[19]);
            m_BindType = int.Parse(columns[20]);
            m_SellPrice = int.Parse(columns[21]);
            m_SellMoneyType = int.Parse(columns[22]);
            m_MaxStackSize = int.Parse(columns[23]);
            m_MenPaiRequire = int.Parse(columns[24]);
            m_SortId = int.Parse(columns[25]);
            m_CompoundId = int.Parse(columns[26]);
            m_MaxStorageCount = int.Parse(columns[27]);
            m_ExistTime = int.Parse(columns[28]);
            m_CanThrow = columns[29].ToUpper().Equals("TRUE") ? true : false;
            m_SystemRemind = int.Parse(columns[30]);
            m_DecomposeId = int.Parse(columns[31]);
            m_IsCanBatchUse = columns[32].ToUpper().Equals("TRUE") ? true : false;
            m_DropModle = columns[33];
            m_CanShow = columns[34].ToUpper().Equals("TRUE") ? true : false;
            m_CanCompound = columns[35].ToUpper().Equals("TRUE") ? true : false;
            m_IsDestory = columns[36].ToUpper().Equals("TRUE") ? true : false;
            m_CanGift = columns[37].ToUpper().Equals("TRUE") ? true : false;
            m_IsRareItem = columns[38].ToUpper().Equals("TRUE") ? true : false;
            m_IsAuctionItem = columns[39].ToUpper().Equals("TRUE") ? true : false;
            m_ShopTypeID = int.Parse(columns[40]);
            m_ShopBaseID = int.Parse(columns[41]);
            m_IsUseOnGet = columns[42].ToUpper().Equals("TRUE") ? true : false;
            m_GetPathID = int.Parse(columns[43]);
            m_IconAtlasName = int.Parse(columns[44]);
            m_DiamondDecomposeId = int.Parse(columns[45]);
            m_IsQuickUse = columns[46].ToUpper().Equals("TRUE") ? true : false;
            m_CanWarehouse = columns[47].ToUpper().Equals("TRUE") ? true : false;
            m_ItemButtonID = int.Parse(columns[48]);
            m_UseLimitNumTotal = int.Parse(columns[49]);
            m_TipEquipDataList = int.Parse(columns[50]);
            m_TipItemBtnListType = int.Parse(columns[51]);
            m_bNumConvert = columns[52].ToUpper().Equals("TRUE") ? true : false;
            m_NamePrefix = columns[53];
            m_MinYuanShenLevel = int.Parse(columns[54]);
            m_XuanJiChangeJobLimit = int.Parse(columns[55]);
            m_XuanJiLevelLimit = int.Parse(columns[56]);
            m_SendLicense = columns[57].ToUpper().Equals("TRUE") ? true : false;
            m_Money = int.Parse(columns[58]);
            mIsInit = true;
        }
    }

    /// <summary>
    /// Goes through the Id property and so never triggers Init.
    /// </summary>
    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Repeats the non-delayed branch of Load for columns 1 to 58 and leaves Id alone, since Load
    /// already set it. Any change to a column's index or type has to be made in both lists.
    /// </summary>
    private void Init()
    {
        string[] columns = dataRow.Split('\t');
        m_Name = columns[1];
        m_TipsType = columns[2];
        m_Icon = columns[3];
        m_Tips = columns[4];
        m_ClassID = int.Parse(columns[5]);
        m_SubClassID = int.Parse(columns[6]);
        m_Quality = int.Parse(columns[7]);
        m_LogType = int.Parse(columns[8]);
        m_MinLevelRequire = int.Parse(columns[9]);
        m_MaxLevelRequire = int.Parse(columns[10]);
        m_MinAdvRequire = int.Parse(columns[11]);
        m_MaxAdvRequire = int.Parse(columns[12]);
        m_UseLogicId = int.Parse(columns[13]);
        m_UseParam = int.Parse(columns[14]);
        m_UseParamSec = int.Parse(columns[15]);
        m_UseLimitType = int.Parse(columns[16]);
        m_LimitMDId = int.Parse(columns[17]);
        m_UseLimitNum = int.Parse(columns[18]);
        m_CooldownId = int.Parse(columns[19]);
        m_BindType = int.Parse(columns[20]);
        m_SellPrice = int.Parse(columns[21]);
        m_SellMoneyType = int.Parse(columns[22]);
        m_MaxStackSize = int.Parse(columns[23]);
        m_MenPaiRequire = int.Parse(columns[24]);
        m_SortId = int.Parse(columns[25]);
        m_CompoundId = int.Parse(columns[26]);
        m_MaxStorageCount = int.Parse(columns[27]);
        m_ExistTime = int.Parse(columns[28]);
        // Uses the same "TRUE" test as Load, so a flag reads the same whichever mode loaded the
        // row.
        m_CanThrow = columns[29].ToUpper().Equals("TRUE") ? true : false;
        m_SystemRemind = int.Parse(columns[30]);
        m_DecomposeId = int.Parse(columns[31]);
        m_IsCanBatchUse = columns[32].ToUpper().Equals("TRUE") ? true : false;
        m_DropModle = columns[33];
        m_CanShow = columns[34].ToUpper().Equals("TRUE") ? true : false;
        m_CanCompound = columns[35].ToUpper().Equals("TRUE") ? true : false;
        m_IsDestory = columns[36].ToUpper().Equals("TRUE") ? true : false;
        m_CanGift = columns[37].ToUpper().Equals("TRUE") ? true : false;
        m_IsRareItem = columns[38].ToUpper().Equals("TRUE") ? true : false;
        m_IsAuctionItem = columns[39].ToUpper().Equals("TRUE") ? true : false;
        m_ShopTypeID = int.Parse(columns[40]);
        m_ShopBaseID = int.Parse(columns[41]);
        m_IsUseOnGet = columns[42].ToUpper().Equals("TRUE") ? true : false;
        m_GetPathID = int.Parse(columns[43]);
        m_IconAtlasName = int.Parse(columns[44]);
        m_DiamondDecomposeId = int.Parse(columns[45]);
        m_IsQuickUse = columns[46].ToUpper().Equals("TRUE") ? true : false;
        m_CanWarehouse = columns[47].ToUpper().Equals("TRUE") ? true : false;
        m_ItemButtonID = int.Parse(columns[48]);
        m_UseLimitNumTotal = int.Parse(columns[49]);
        m_TipEquipDataList = int.Parse(columns[50]);
        m_TipItemBtnListType = int.Parse(columns[51]);
        m_bNumConvert = columns[52].ToUpper().Equals("TRUE") ? true : false;
        m_NamePrefix = columns[53];
        m_MinYuanShenLevel = int.Parse(columns[54]);
        m_XuanJiChangeJobLimit = int.Parse(columns[55]);
        m_XuanJiLevelLimit = int.Parse(columns[56]);
        m_SendLicense = columns[57].ToUpper().Equals("TRUE") ? true : false;
        m_Money = int.Parse(columns[58]);
        // Set only after all 58 columns parse. If int.Parse throws partway, mIsInit stays false
        // and dataRow is kept, so the next getter call runs Init again and hits the same
        // exception.
        mIsInit = true;
        // Drops the row text; getters no longer call Init because mIsInit was set on the line
        // above.
        this.dataRow = string.Empty;
    }
}

/// <summary>
/// Adds nothing of its own; all its members come from DataInstance&lt;Tab_CommonItem&gt;.
/// </summary>
public class Tab_CommonItemProvider : DataInstance<Tab_CommonItem>{
}
}
