/*
 * Parses one tab-separated row of nine columns into a mission class: a text Name, five subclass
 * ids collected into SubClassIDList, the owning activity id and a LimitDay value. Load parses
 * everything at once. Under DataProvider.IsDelayLoad it instead stores the row and parses only ID,
 * leaving Init to fill the rest on the first read of another property.
 * Tab_ActWanGuMissionClassProvider binds DataInstance to this row type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActWanGuMissionClass : IDataUnit
{
    private int m_ID;
    private string m_Name;
    private int m_ActWanGuId;
    private int m_LimitDay;
	/// <summary>
    ///  ID
    /// </summary>
    public int ID
    {
        get { return m_ID; }
        set { m_ID = value;}
    }

	/// <summary>
    /// 标签
    /// </summary>
    public string Name
    {
        get{ if(!mIsInit) Init();
             return m_Name;}
        set{ m_Name = value;}
    }

	/// <summary>
    /// 子类
    /// </summary>
    private List<int> m_SubClassIDList = new List<int>();
    /// <summary>
    /// Receives five entries per parse, from columns 2 to 6 in order. Values are kept as written,
    /// with no filtering.
    /// </summary>
    public List<int> SubClassIDList
    {
        get{if (!mIsInit) Init();
            return m_SubClassIDList;}
        set{ m_SubClassIDList = value;}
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

	/// <summary>
    /// 开放日期
    /// </summary>
    public int LimitDay
    {
        get{ if(!mIsInit) Init();
             return m_LimitDay;}
        set{ m_LimitDay = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            // Only ID is parsed here. A malformed Name, subclass or LimitDay column surfaces as an
            // exception from a later property getter rather than from Load.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // ID
        }
        else
        {
            string[] strArray = dataRow.Split('\t');
            m_ID = int.Parse(strArray[0]); // ID
            m_Name = strArray[1]; // Name
            m_SubClassIDList.Add(int.Parse(strArray[2])); // SubClassID0
            m_SubClassIDList.Add(int.Parse(strArray[3])); // SubClassID1
            m_SubClassIDList.Add(int.Parse(strArray[4])); // SubClassID2
            m_SubClassIDList.Add(int.Parse(strArray[5])); // SubClassID3
            m_SubClassIDList.Add(int.Parse(strArray[6])); // SubClassID4
            // ActWanGuId and LimitDay sit after the five subclass columns, at indexes 7 and 8.
            m_ActWanGuId = int.Parse(strArray[7]); // ActWanGuId
            m_LimitDay = int.Parse(strArray[8]); // LimitDay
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
        string[] strArray = dataRow.Split('\t');
        m_Name = strArray[1]; // Name
        m_SubClassIDList.Add(int.Parse(strArray[2])); // SubClassID0
        m_SubClassIDList.Add(int.Parse(strArray[3])); // SubClassID1
        m_SubClassIDList.Add(int.Parse(strArray[4])); // SubClassID2
        m_SubClassIDList.Add(int.Parse(strArray[5])); // SubClassID3
        m_SubClassIDList.Add(int.Parse(strArray[6])); // SubClassID4
        m_ActWanGuId = int.Parse(strArray[7]); // ActWanGuId
        m_LimitDay = int.Parse(strArray[8]); // LimitDay

        // The flag is set before dataRow is cleared, so later getters do not call Init on the
        // emptied row.
        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActWanGuMissionClass
public class Tab_ActWanGuMissionClassProvider : DataInstance<Tab_ActWanGuMissionClass>
{
} // Tab_ActWanGuMissionClassProvider
} // namespace Shark
