/*
 * Parses a four-column tab-separated row into a reward entry keyed by ID, with main type, VIP type
 * and packet number. Under DataProvider.IsDelayLoad, Load parses only the ID and Init fills the
 * other three fields on first property access, then empties the stored row.
 */
using System;

namespace Shark
{
public class Tab_OppoReward : IDataUnit
{
private int m_ID; //Id
private int m_MainType; //主任务类型
private int m_VipType; //玩家vip类型
private int m_PacketId; //礼包编号
private string dataRow = string.Empty;
private bool mIsInit = false;

    //*********关键字段*********
    public int ID //Id
    {
        get {return m_ID;}
        set {m_ID = value;}
    }
    //*********关键字段*********
    public int MainType //主任务类型
   	{
		// In delay-load mode the first getter call parses the whole row, so format errors in
		// columns 1 to 3 surface here rather than in Load.
		get {if (!mIsInit) Init(); return m_MainType;}
		set {m_MainType = value;}
	}
    public int VipType //玩家vip类型
   	{
		get {if (!mIsInit) Init(); return m_VipType;}
		set {m_VipType = value;}
	}
    public int PacketId //礼包编号
   	{
		get {if (!mIsInit) Init(); return m_PacketId;}
		set {m_PacketId = value;}
	}


    /// <summary>
    /// 读表，lazy model
    /// </summary>
    public void Load(string dataRow)
    {
        if ( DataProvider.IsDelayLoad )
        {
            this.dataRow = dataRow;
            // ID is the text before the first tab, so a single-column row throws here.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_MainType = int.Parse(values[1]);
			m_VipType = int.Parse(values[2]);
			m_PacketId = int.Parse(values[3]);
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
		// Starts at column 1 because column 0 was parsed as the ID in Load.
		m_MainType = int.Parse(values[1]);
		m_VipType = int.Parse(values[2]);
		m_PacketId = int.Parse(values[3]);
        mIsInit = true;
        dataRow = string.Empty;
    }

}

public class Tab_OppoRewardProvider : DataInstance<Tab_OppoReward>
{
}
}
