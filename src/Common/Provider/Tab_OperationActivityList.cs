/*
 * Parses a nine-column tab-separated activity row into an entry with a name, type codes, time
 * values and an opening level. Load parses all columns immediately or, under
 * DataProvider.IsDelayLoad, keeps the row and reads only the ID. In the delay-load case, Init
 * fills the other fields on the first getter call and then discards the row.
 */
using System;

namespace Shark
{
public class Tab_OperationActivityList : IDataUnit
{
private int m_ID; //ID
private string m_Name; //活动名称
private int m_GiftType; //福利类型
private int m_RefreshType; //刷新日期
private int m_OpenTimeType; //开启时间类型
private int m_OpenTime; //开启时间
private int m_EndTime; //结束时间
private int m_RewardTime; //领取截止时间
private int m_OpenLevel; //开启等级
private string dataRow = string.Empty;
private bool mIsInit = false;

    //*********关键字段*********
    public int ID //ID
    {
        get {return m_ID;}
        set {m_ID = value;}
    }
    public string Name //活动名称
   	{
		// The first non-ID read triggers Init in delay-load mode; a value set through a setter
		// before then is overwritten by the stored row.
		get {if (!mIsInit) Init(); return m_Name;}
		set {m_Name = value;}
	}
    public int GiftType //福利类型
   	{
		get {if (!mIsInit) Init(); return m_GiftType;}
		set {m_GiftType = value;}
	}
    public int RefreshType //刷新日期
   	{
		get {if (!mIsInit) Init(); return m_RefreshType;}
		set {m_RefreshType = value;}
	}
    public int OpenTimeType //开启时间类型
   	{
		get {if (!mIsInit) Init(); return m_OpenTimeType;}
		set {m_OpenTimeType = value;}
	}
    public int OpenTime //开启时间
   	{
		get {if (!mIsInit) Init(); return m_OpenTime;}
		set {m_OpenTime = value;}
	}
    public int EndTime //结束时间
   	{
		get {if (!mIsInit) Init(); return m_EndTime;}
		set {m_EndTime = value;}
	}
    public int RewardTime //领取截止时间
   	{
		get {if (!mIsInit) Init(); return m_RewardTime;}
		set {m_RewardTime = value;}
	}
    public int OpenLevel //开启等级
   	{
		get {if (!mIsInit) Init(); return m_OpenLevel;}
		set {m_OpenLevel = value;}
	}


    /// <summary>
    /// 读表，lazy model
    /// </summary>
    public void Load(string dataRow)
    {
        if ( DataProvider.IsDelayLoad )
        {
            this.dataRow = dataRow;
            // Depends on the row containing a tab after the ID; otherwise Substring gets a length
            // of -1 and throws.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			// Name is copied as raw text, so an empty cell gives an empty string, and it cannot
			// contain a tab because tabs separate columns.
			m_Name = values[1];
			m_GiftType = int.Parse(values[2]);
			m_RefreshType = int.Parse(values[3]);
			m_OpenTimeType = int.Parse(values[4]);
			m_OpenTime = int.Parse(values[5]);
			m_EndTime = int.Parse(values[6]);
			m_RewardTime = int.Parse(values[7]);
			// Column 8 is the last one read; extra columns after it are ignored.
			m_OpenLevel = int.Parse(values[8]);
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
		m_Name = values[1];
		m_GiftType = int.Parse(values[2]);
		m_RefreshType = int.Parse(values[3]);
		m_OpenTimeType = int.Parse(values[4]);
		m_OpenTime = int.Parse(values[5]);
		m_EndTime = int.Parse(values[6]);
		m_RewardTime = int.Parse(values[7]);
		// In delay-load mode a row shorter than nine columns throws here on the first getter call,
		// not when Load runs.
		m_OpenLevel = int.Parse(values[8]);
        mIsInit = true;
        dataRow = string.Empty;
    }

}

public class Tab_OperationActivityListProvider : DataInstance<Tab_OperationActivityList>
{
}
}
