/*
 * Maps one tab-separated row of an activity configuration table onto typed fields: ten integer
 * columns, plus one text column (SprTitle, index 7) kept as the raw string. Load fills every field
 * at once unless DataProvider.IsDelayLoad is set. In that case it stores the row, parses only ID
 * from the text before the first tab, and leaves the rest to Init, which runs on the first read of
 * any other property. Init parses columns 1 to 10, marks the row initialised and discards the
 * stored text. Tab_ActWanGuConfigProvider closes the generic DataInstance over this row type and
 * adds no members of its own.
 */
using System;

namespace Shark
{
public class Tab_ActWanGuConfig : IDataUnit
{
    private int m_ID;
    private int m_PropUnlockCost;
    private int m_BaoXiangId;
    private int m_PropRewardId;
    private int m_PropRewardMaxId;
    private int m_PropLevelCostItemId;
    private int m_NameID;
    private string m_SprTitle;
    private int m_DesID;
    private int m_PropCostNum;
    private int m_PropAddExp;
	/// <summary>
    ///  ID
    /// </summary>
    public int ID
    {
        get { return m_ID; }
        set { m_ID = value;}
    }

	/// <summary>
    /// 解锁消耗
    /// </summary>
    public int PropUnlockCost
    {
        // In delay-load mode this check runs Init on first access. After that mIsInit is true, and
        // every getter returns its cached field.
        get{ if(!mIsInit) Init();
             return m_PropUnlockCost;}
        set{ m_PropUnlockCost = value;}
    }

	/// <summary>
    /// 宝箱
    /// </summary>
    public int BaoXiangId
    {
        get{ if(!mIsInit) Init();
             return m_BaoXiangId;}
        set{ m_BaoXiangId = value;}
    }

	/// <summary>
    /// 万古集字奖励
    /// </summary>
    public int PropRewardId
    {
        get{ if(!mIsInit) Init();
             return m_PropRewardId;}
        set{ m_PropRewardId = value;}
    }

	/// <summary>
    /// 万古集字满级奖励
    /// </summary>
    public int PropRewardMaxId
    {
        get{ if(!mIsInit) Init();
             return m_PropRewardMaxId;}
        set{ m_PropRewardMaxId = value;}
    }

	/// <summary>
    /// 万古集字升级消耗道具id
    /// </summary>
    public int PropLevelCostItemId
    {
        get{ if(!mIsInit) Init();
             return m_PropLevelCostItemId;}
        set{ m_PropLevelCostItemId = value;}
    }

	/// <summary>
    /// 活动名称
    /// </summary>
    public int NameID
    {
        get{ if(!mIsInit) Init();
             return m_NameID;}
        set{ m_NameID = value;}
    }

	/// <summary>
    /// 活动标题
    /// </summary>
    public string SprTitle
    {
        // Returned exactly as it appears in column 7, with no trimming or parsing, so an empty
        // column gives an empty string.
        get{ if(!mIsInit) Init();
             return m_SprTitle;}
        set{ m_SprTitle = value;}
    }

	/// <summary>
    /// 描述
    /// </summary>
    public int DesID
    {
        get{ if(!mIsInit) Init();
             return m_DesID;}
        set{ m_DesID = value;}
    }

	/// <summary>
    /// 活动道具消耗值
    /// </summary>
    public int PropCostNum
    {
        get{ if(!mIsInit) Init();
             return m_PropCostNum;}
        set{ m_PropCostNum = value;}
    }

	/// <summary>
    /// 活动道具获得场景经验
    /// </summary>
    public int PropAddExp
    {
        get{ if(!mIsInit) Init();
             return m_PropAddExp;}
        set{ m_PropAddExp = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            // Only the leading ID is parsed here. Any int.Parse failure in a later column is
            // deferred until Init runs on a property read, rather than being raised by Load.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // ID
        }
        else
        {
            // Column order is fixed, from index 0 (ID) through index 10 (PropAddExp). A row with
            // fewer than 11 fields throws IndexOutOfRangeException, and a non-numeric integer
            // column throws FormatException.
            string[] strArray = dataRow.Split('\t');
            m_ID = int.Parse(strArray[0]); // ID
            m_PropUnlockCost = int.Parse(strArray[1]); // PropUnlockCost
            m_BaoXiangId = int.Parse(strArray[2]); // BaoXiangId
            m_PropRewardId = int.Parse(strArray[3]); // PropRewardId
            m_PropRewardMaxId = int.Parse(strArray[4]); // PropRewardMaxId
            m_PropLevelCostItemId = int.Parse(strArray[5]); // PropLevelCostItemId
            m_NameID = int.Parse(strArray[6]); // NameID
            m_SprTitle = strArray[7]; // SprTitle
            m_DesID = int.Parse(strArray[8]); // DesID
            m_PropCostNum = int.Parse(strArray[9]); // PropCostNum
            m_PropAddExp = int.Parse(strArray[10]); // PropAddExp
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return ID;
    }
	
    private string dataRow = string.Empty;
    private bool mIsInit = false;
    private void Init()
    {
        // Index 0 is skipped because Load already parsed ID.
        string[] strArray = dataRow.Split('\t');
        m_PropUnlockCost = int.Parse(strArray[1]); // PropUnlockCost
        m_BaoXiangId = int.Parse(strArray[2]); // BaoXiangId
        m_PropRewardId = int.Parse(strArray[3]); // PropRewardId
        m_PropRewardMaxId = int.Parse(strArray[4]); // PropRewardMaxId
        m_PropLevelCostItemId = int.Parse(strArray[5]); // PropLevelCostItemId
        m_NameID = int.Parse(strArray[6]); // NameID
        m_SprTitle = strArray[7]; // SprTitle
        m_DesID = int.Parse(strArray[8]); // DesID
        m_PropCostNum = int.Parse(strArray[9]); // PropCostNum
        m_PropAddExp = int.Parse(strArray[10]); // PropAddExp

        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActWanGuConfig
public class Tab_ActWanGuConfigProvider : DataInstance<Tab_ActWanGuConfig>
{
} // Tab_ActWanGuConfigProvider
} // namespace Shark
