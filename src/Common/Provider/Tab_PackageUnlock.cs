/*
 * Parses a five-column tab-separated row describing an unlock rule: a requirement type and value,
 * plus the ID and count of an item that is consumed. Load parses everything up front unless
 * DataProvider.IsDelayLoad is set. In that case only the ID is read, and the first getter call
 * runs Init to parse the rest and drop the stored row.
 */
using System;

namespace Shark
{
public class Tab_PackageUnlock : IDataUnit
{
private int m_ID; //ID
private int m_RequireType; //解锁条件类型
private int m_RequireValue; //解锁条件数值
private int m_ItemID; //消耗物品ID
private int m_ItemNum; //消耗物品数量
private string dataRow = string.Empty;
private bool mIsInit = false;

    //*********关键字段*********
    public int ID //ID
    {
        get {return m_ID;}
        set {m_ID = value;}
    }
    //*********关键字段*********
    public int RequireType //解锁条件类型
   	{
		// Before Init has run, a value assigned through any setter is replaced by the parsed
		// column, since setters leave mIsInit false.
		get {if (!mIsInit) Init(); return m_RequireType;}
		set {m_RequireType = value;}
	}
    public int RequireValue //解锁条件数值
   	{
		get {if (!mIsInit) Init(); return m_RequireValue;}
		set {m_RequireValue = value;}
	}
    public int ItemID //消耗物品ID
   	{
		get {if (!mIsInit) Init(); return m_ItemID;}
		set {m_ItemID = value;}
	}
    public int ItemNum //消耗物品数量
   	{
		get {if (!mIsInit) Init(); return m_ItemNum;}
		set {m_ItemNum = value;}
	}


    /// <summary>
    /// 读表，lazy model
    /// </summary>
    public void Load(string dataRow)
    {
        if ( DataProvider.IsDelayLoad )
        {
            this.dataRow = dataRow;
            // A row without a tab makes IndexOf return -1, and Substring then throws.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_RequireType = int.Parse(values[1]);
			m_RequireValue = int.Parse(values[2]);
			m_ItemID = int.Parse(values[3]);
			// A non-numeric or empty cell in any of these columns makes int.Parse throw.
			m_ItemNum = int.Parse(values[4]);
            mIsInit = true;
        }
    }

	public int GetId()
	{
		return ID;
	}
	
    private void Init()
    {
       	string[] values = dataRow.Split('\t');
		m_RequireType = int.Parse(values[1]);
		m_RequireValue = int.Parse(values[2]);
		m_ItemID = int.Parse(values[3]);
		m_ItemNum = int.Parse(values[4]);
        // Marking the row parsed before it is cleared keeps later getters from splitting an empty
        // string, whose single element would leave values[1] out of range.
        mIsInit = true;
        dataRow = string.Empty;
    }

}

public class Tab_PackageUnlockProvider : DataInstance<Tab_PackageUnlock>
{
}
}
