/*
 * Parses one tab-separated table row into a gift record with twenty-eight columns, indexed 0 to
 * 27. Load either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the
 * raw row and parses only the leading ID. In the delay-load case, the first read of any other
 * property calls Init, which splits the stored row, fills every field and clears the row. ID and
 * GetId never trigger parsing, so a row can be looked up by key without its other columns being
 * read. mIsInit and dataRow are the state that both paths share.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_OperationActivityGift : IDataUnit
{
private int m_ID; //礼包ID
private int m_Type; //奖励类型，1：普通礼包，2：成就礼包
private int m_Param; //参数
/// <summary>
/// Filled from columns 3 to 6, so after parsing it holds four entries in column order.
/// </summary>
private List<int> m_GiftJobIDList = new List<int>(); //礼包职业
private int m_GiftJobNum; //礼包数量
/// <summary>
/// Filled from columns 8 to 11, giving four entries, with the count from column 12 stored
/// separately.
/// </summary>
private List<int> m_TwoGiftJobIdList = new List<int>(); //二级礼包职业
private int m_TwoGiftJobNum; //二级礼包数量
/// <summary>
/// The three reward lists are filled together from interleaved triples. Columns 13, 14 and 15 give
/// entry 0 of type, ID and count, columns 16 to 18 give entry 1, and so on up to columns 22 to 24
/// for entry 3, so the same index in all three lists describes one reward.
/// </summary>
private List<int> m_GiftTypeList = new List<int>(); //礼包类型
private List<int> m_GiftIDList = new List<int>(); //奖励编号
private List<int> m_GiftNumList = new List<int>(); //奖励数量
private int m_NumLimit; //可领取数量
private bool m_IsBanding; //是否绑定
private int m_GiftLevel; //礼包等级（X-XXXXX：传奇礼包可用级别1和2）
/// <summary>
/// Holds the raw row only in delay-load mode until Init runs, after which it is emptied.
/// </summary>
private string dataRow = string.Empty;
private bool mIsInit = false;

    //*********关键字段*********
    public int ID //礼包ID
    {
        get {return m_ID;}
        set {m_ID = value;}
    }
    //*********关键字段*********
    public int Type //奖励类型，1：普通礼包，2：成就礼包
   	{
		// The first read of a getter like this one parses the row. Setters do not set mIsInit, so
		// Init then assigns every field from the stored row: a scalar set before that is
		// overwritten, and an assigned list gets the parsed values appended.
		get {if (!mIsInit) Init(); return m_Type;}
		set {m_Type = value;}
	}
    public int Param //参数
   	{
		get {if (!mIsInit) Init(); return m_Param;}
		set {m_Param = value;}
	}
    public List<int> GiftJobIDList //礼包职业
   	{
		// The list itself is returned, so changes a caller makes to it alter this record.
		get {if (!mIsInit) Init(); return m_GiftJobIDList;}
		set {m_GiftJobIDList = value;}
	}
    public int GiftJobNum //礼包数量
   	{
		get {if (!mIsInit) Init(); return m_GiftJobNum;}
		set {m_GiftJobNum = value;}
	}
    public List<int> TwoGiftJobIdList //二级礼包职业
   	{
		get {if (!mIsInit) Init(); return m_TwoGiftJobIdList;}
		set {m_TwoGiftJobIdList = value;}
	}
    public int TwoGiftJobNum //二级礼包数量
   	{
		get {if (!mIsInit) Init(); return m_TwoGiftJobNum;}
		set {m_TwoGiftJobNum = value;}
	}
    public List<int> GiftTypeList //礼包类型
   	{
		get {if (!mIsInit) Init(); return m_GiftTypeList;}
		set {m_GiftTypeList = value;}
	}
    public List<int> GiftIDList //奖励编号
   	{
		get {if (!mIsInit) Init(); return m_GiftIDList;}
		set {m_GiftIDList = value;}
	}
    public List<int> GiftNumList //奖励数量
   	{
		get {if (!mIsInit) Init(); return m_GiftNumList;}
		set {m_GiftNumList = value;}
	}
    public int NumLimit //可领取数量
   	{
		get {if (!mIsInit) Init(); return m_NumLimit;}
		set {m_NumLimit = value;}
	}
    public bool IsBanding //是否绑定
   	{
		get {if (!mIsInit) Init(); return m_IsBanding;}
		set {m_IsBanding = value;}
	}
    public int GiftLevel //礼包等级（X-XXXXX：传奇礼包可用级别1和2）
   	{
		get {if (!mIsInit) Init(); return m_GiftLevel;}
		set {m_GiftLevel = value;}
	}


    /// <summary>
    /// 读表，lazy model
    /// </summary>
    public void Load(string dataRow)
    {
        if ( DataProvider.IsDelayLoad )
        {
            this.dataRow = dataRow;
            // Takes the text before the first tab as the ID; a row with no tab makes IndexOf
            // return -1 and Substring throw.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
			// Every numeric column goes through int.Parse, so an empty or non-numeric cell throws,
			// and a row with fewer than 28 columns throws on the missing index.
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_Type = int.Parse(values[1]);
			m_Param = int.Parse(values[2]);
			m_GiftJobIDList.Add(int.Parse(values[3]));
			m_GiftJobIDList.Add(int.Parse(values[4]));
			m_GiftJobIDList.Add(int.Parse(values[5]));
			m_GiftJobIDList.Add(int.Parse(values[6]));
			m_GiftJobNum = int.Parse(values[7]);
			m_TwoGiftJobIdList.Add(int.Parse(values[8]));
			m_TwoGiftJobIdList.Add(int.Parse(values[9]));
			m_TwoGiftJobIdList.Add(int.Parse(values[10]));
			m_TwoGiftJobIdList.Add(int.Parse(values[11]));
			m_TwoGiftJobNum = int.Parse(values[12]);
			m_GiftTypeList.Add(int.Parse(values[13]));
			m_GiftIDList.Add(int.Parse(values[14]));
			m_GiftNumList.Add(int.Parse(values[15]));
			m_GiftTypeList.Add(int.Parse(values[16]));
			m_GiftIDList.Add(int.Parse(values[17]));
			m_GiftNumList.Add(int.Parse(values[18]));
			m_GiftTypeList.Add(int.Parse(values[19]));
			m_GiftIDList.Add(int.Parse(values[20]));
			m_GiftNumList.Add(int.Parse(values[21]));
			m_GiftTypeList.Add(int.Parse(values[22]));
			m_GiftIDList.Add(int.Parse(values[23]));
			m_GiftNumList.Add(int.Parse(values[24]));
			m_NumLimit = int.Parse(values[25]);
			// Case-insensitive match against TRUE: "true" or "True" give true, while "1", "yes" or
			// an empty cell give false.
			m_IsBanding = values[26].ToUpper().Equals("TRUE") ? true : false;
			m_GiftLevel = int.Parse(values[27]);
            // Calling Load again on the same instance in this branch appends a second set of
            // entries to each list, so GiftJobIDList would hold eight values.
            mIsInit = true;
        }
    }

	public int GetId()
	{
		return ID;
	}
	
    private void Init()
    {
       	// Reads the same columns as the eager branch of Load, skipping column 0 because the ID was
       	// already parsed there; a layout change must be made in both places.
       	string[] values = dataRow.Split('\t');
		m_Type = int.Parse(values[1]);
		m_Param = int.Parse(values[2]);
		m_GiftJobIDList.Add(int.Parse(values[3]));
		m_GiftJobIDList.Add(int.Parse(values[4]));
		m_GiftJobIDList.Add(int.Parse(values[5]));
		m_GiftJobIDList.Add(int.Parse(values[6]));
		m_GiftJobNum = int.Parse(values[7]);
		m_TwoGiftJobIdList.Add(int.Parse(values[8]));
		m_TwoGiftJobIdList.Add(int.Parse(values[9]));
		m_TwoGiftJobIdList.Add(int.Parse(values[10]));
		m_TwoGiftJobIdList.Add(int.Parse(values[11]));
		m_TwoGiftJobNum = int.Parse(values[12]);
		m_GiftTypeList.Add(int.Parse(values[13]));
		m_GiftIDList.Add(int.Parse(values[14]));
		m_GiftNumList.Add(int.Parse(values[15]));
		m_GiftTypeList.Add(int.Parse(values[16]));
		m_GiftIDList.Add(int.Parse(values[17]));
		m_GiftNumList.Add(int.Parse(values[18]));
		m_GiftTypeList.Add(int.Parse(values[19]));
		m_GiftIDList.Add(int.Parse(values[20]));
		m_GiftNumList.Add(int.Parse(values[21]));
		m_GiftTypeList.Add(int.Parse(values[22]));
		m_GiftIDList.Add(int.Parse(values[23]));
		m_GiftNumList.Add(int.Parse(values[24]));
		m_NumLimit = int.Parse(values[25]);
		m_IsBanding = values[26].ToUpper().Equals("TRUE") ? true : false;
		m_GiftLevel = int.Parse(values[27]);
        mIsInit = true;
        // mIsInit stays true, so no getter calls Init again on the emptied row.
        dataRow = string.Empty;
    }

}

/// <summary>
/// Adds no members of its own beyond what DataInstance supplies for this row type.
/// </summary>
public class Tab_OperationActivityGiftProvider : DataInstance<Tab_OperationActivityGift>
{
}
}
