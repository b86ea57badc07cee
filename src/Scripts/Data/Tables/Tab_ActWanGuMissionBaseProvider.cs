/*
 * Turns one tab-separated mission row into typed fields: a description id, a goal count parsed as
 * a 64-bit long, four bonus id/amount pairs, a point value, class and subclass ids, and the owning
 * activity id. With DataProvider.IsDelayLoad set, Load keeps the raw row and parses only ID. The
 * first read of any other property then calls Init, which parses columns 1 to 14 once. Otherwise
 * Load parses all fifteen columns immediately. Tab_ActWanGuMissionBaseProvider specialises
 * DataInstance for this row type without adding members.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActWanGuMissionBase : IDataUnit
{
    private int m_ID;
    private int m_StrDictID;
    private long m_GoalNum;
    private int m_RewardPoint;
    private int m_ClassID;
    private int m_SubClassID;
    private int m_ActWanGuId;
	/// <summary>
    /// ID
    /// </summary>
    public int ID
    {
        get { return m_ID; }
        set { m_ID = value;}
    }

	/// <summary>
    /// 描述
    /// </summary>
    public int StrDictID
    {
        get{ if(!mIsInit) Init();
             return m_StrDictID;}
        set{ m_StrDictID = value;}
    }

	/// <summary>
    /// 完成目标
    /// </summary>
    public long GoalNum
    {
        // GoalNum is the only long column in this row. Values above int.MaxValue parse here,
        // whereas the int columns would throw OverflowException on the same text.
        get{ if(!mIsInit) Init();
             return m_GoalNum;}
        set{ m_GoalNum = value;}
    }

	/// <summary>
    /// 道具裂变出+道具代号
    /// </summary>
    private List<int> m_BonusIDList = new List<int>();
    /// <summary>
    /// Index i in this list matches index i in BonusNumList. The row interleaves the two, so ids
    /// come from columns 3, 5, 7 and 9 and amounts from 4, 6, 8 and 10, giving four entries each.
    /// </summary>
    public List<int> BonusIDList
    {
        get{if (!mIsInit) Init();
            return m_BonusIDList;}
        set{ m_BonusIDList = value;}
    }

	/// <summary>
    /// 道具裂变出+道具数量
    /// </summary>
    private List<int> m_BonusNumList = new List<int>();
    public List<int> BonusNumList
    {
        get{if (!mIsInit) Init();
            return m_BonusNumList;}
        set{ m_BonusNumList = value;}
    }

	/// <summary>
    /// 积分
    /// </summary>
    public int RewardPoint
    {
        get{ if(!mIsInit) Init();
             return m_RewardPoint;}
        set{ m_RewardPoint = value;}
    }

	/// <summary>
    /// 大类Id
    /// </summary>
    public int ClassID
    {
        get{ if(!mIsInit) Init();
             return m_ClassID;}
        set{ m_ClassID = value;}
    }

	/// <summary>
    /// 子类Id
    /// </summary>
    public int SubClassID
    {
        get{ if(!mIsInit) Init();
             return m_SubClassID;}
        set{ m_SubClassID = value;}
    }

	/// <summary>
    /// 所属活动
    /// </summary>
    public int ActWanGuId
    {
        get{ if(!mIsInit) Init();
             return m_ActWanGuId;}
        set{ m_ActWanGuId = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            // For a row beginning "105<tab>", IndexOf returns 3 and Substring(0, 3) gives ID 105.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // ID
        }
        else
        {
            string[] strArray = dataRow.Split('\t');
            m_ID = int.Parse(strArray[0]); // ID
            m_StrDictID = int.Parse(strArray[1]); // StrDictID
            m_GoalNum = long.Parse(strArray[2]); // GoalNum
            m_BonusIDList.Add(int.Parse(strArray[3])); // BonusID0
            m_BonusNumList.Add(int.Parse(strArray[4])); // BonusNum0
            m_BonusIDList.Add(int.Parse(strArray[5])); // BonusID1
            m_BonusNumList.Add(int.Parse(strArray[6])); // BonusNum1
            m_BonusIDList.Add(int.Parse(strArray[7])); // BonusID2
            m_BonusNumList.Add(int.Parse(strArray[8])); // BonusNum2
            m_BonusIDList.Add(int.Parse(strArray[9])); // BonusID3
            m_BonusNumList.Add(int.Parse(strArray[10])); // BonusNum3
            // The columns after the bonus pairs start at index 11. Adding or removing a bonus pair
            // therefore shifts every later index, in both Load and Init.
            m_RewardPoint = int.Parse(strArray[11]); // RewardPoint
            m_ClassID = int.Parse(strArray[12]); // ClassID
            m_SubClassID = int.Parse(strArray[13]); // SubClassID
            m_ActWanGuId = int.Parse(strArray[14]); // ActWanGuId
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
        // Must stay in step with the eager branch of Load, column for column, since either path
        // may build the row depending on DataProvider.IsDelayLoad.
        string[] strArray = dataRow.Split('\t');
        m_StrDictID = int.Parse(strArray[1]); // StrDictID
        m_GoalNum = long.Parse(strArray[2]); // GoalNum
        m_BonusIDList.Add(int.Parse(strArray[3])); // BonusID0
        m_BonusNumList.Add(int.Parse(strArray[4])); // BonusNum0
        m_BonusIDList.Add(int.Parse(strArray[5])); // BonusID1
        m_BonusNumList.Add(int.Parse(strArray[6])); // BonusNum1
        m_BonusIDList.Add(int.Parse(strArray[7])); // BonusID2
        m_BonusNumList.Add(int.Parse(strArray[8])); // BonusNum2
        m_BonusIDList.Add(int.Parse(strArray[9])); // BonusID3
        m_BonusNumList.Add(int.Parse(strArray[10])); // BonusNum3
        m_RewardPoint = int.Parse(strArray[11]); // RewardPoint
        m_ClassID = int.Parse(strArray[12]); // ClassID
        m_SubClassID = int.Parse(strArray[13]); // SubClassID
        m_ActWanGuId = int.Parse(strArray[14]); // ActWanGuId

        // mIsInit is set only after every column parses. If a parse throws, the flag stays false,
        // and the next property read runs Init again, appending to lists that are already partly
        // filled.
        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActWanGuMissionBase
public class Tab_ActWanGuMissionBaseProvider : DataInstance<Tab_ActWanGuMissionBase>
{
} // Tab_ActWanGuMissionBaseProvider
} // namespace Shark
