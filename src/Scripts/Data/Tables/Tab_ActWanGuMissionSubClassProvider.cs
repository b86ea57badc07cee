/*
 * Reads one tab-separated row of sixteen columns into a mission subclass: a text Name, an integer
 * Type, twelve mission ids gathered into MissionIDList, and the owning activity id. Under
 * DataProvider.IsDelayLoad, Load keeps the raw row and parses only ID. Whichever non-ID property
 * is read first then triggers Init, which parses the rest once. Otherwise Load parses the whole
 * row immediately. Tab_ActWanGuMissionSubClassProvider ties DataInstance to this row type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActWanGuMissionSubClass : IDataUnit
{
    private int m_ID;
    private string m_Name;
    private int m_Type;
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
    public string Name
    {
        get{ if(!mIsInit) Init();
             return m_Name;}
        set{ m_Name = value;}
    }

	/// <summary>
    /// 类型
    /// </summary>
    public int Type
    {
        get{ if(!mIsInit) Init();
             return m_Type;}
        set{ m_Type = value;}
    }

	/// <summary>
    /// 任务
    /// </summary>
    private List<int> m_MissionIDList = new List<int>();
    /// <summary>
    /// Filled with twelve entries per parse, MissionID0 to MissionID11 from columns 3 to 14 in
    /// column order, so a list index equals the slot number.
    /// </summary>
    public List<int> MissionIDList
    {
        get{if (!mIsInit) Init();
            return m_MissionIDList;}
        // Replacing the list through this setter does not mark the row initialised. In delay-load
        // mode the next getter still runs Init, which appends twelve parsed ids to the assigned
        // list.
        set{ m_MissionIDList = value;}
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

            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // ID
        }
        else
        {
            // A row needs at least sixteen tab-separated fields. Extra trailing fields are
            // ignored, while a shorter row throws IndexOutOfRangeException on the first missing
            // index.
            string[] strArray = dataRow.Split('\t');
            m_ID = int.Parse(strArray[0]); // ID
            m_Name = strArray[1]; // Name
            m_Type = int.Parse(strArray[2]); // Type
            m_MissionIDList.Add(int.Parse(strArray[3])); // MissionID0
            m_MissionIDList.Add(int.Parse(strArray[4])); // MissionID1
            m_MissionIDList.Add(int.Parse(strArray[5])); // MissionID2
            m_MissionIDList.Add(int.Parse(strArray[6])); // MissionID3
            m_MissionIDList.Add(int.Parse(strArray[7])); // MissionID4
            m_MissionIDList.Add(int.Parse(strArray[8])); // MissionID5
            m_MissionIDList.Add(int.Parse(strArray[9])); // MissionID6
            m_MissionIDList.Add(int.Parse(strArray[10])); // MissionID7
            m_MissionIDList.Add(int.Parse(strArray[11])); // MissionID8
            m_MissionIDList.Add(int.Parse(strArray[12])); // MissionID9
            m_MissionIDList.Add(int.Parse(strArray[13])); // MissionID10
            m_MissionIDList.Add(int.Parse(strArray[14])); // MissionID11
            m_ActWanGuId = int.Parse(strArray[15]); // ActWanGuId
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
        // Name at index 1 is copied as text; every other column from index 2 onward goes through
        // int.Parse.
        string[] strArray = dataRow.Split('\t');
        m_Name = strArray[1]; // Name
        m_Type = int.Parse(strArray[2]); // Type
        m_MissionIDList.Add(int.Parse(strArray[3])); // MissionID0
        m_MissionIDList.Add(int.Parse(strArray[4])); // MissionID1
        m_MissionIDList.Add(int.Parse(strArray[5])); // MissionID2
        m_MissionIDList.Add(int.Parse(strArray[6])); // MissionID3
        m_MissionIDList.Add(int.Parse(strArray[7])); // MissionID4
        m_MissionIDList.Add(int.Parse(strArray[8])); // MissionID5
        m_MissionIDList.Add(int.Parse(strArray[9])); // MissionID6
        m_MissionIDList.Add(int.Parse(strArray[10])); // MissionID7
        m_MissionIDList.Add(int.Parse(strArray[11])); // MissionID8
        m_MissionIDList.Add(int.Parse(strArray[12])); // MissionID9
        m_MissionIDList.Add(int.Parse(strArray[13])); // MissionID10
        m_MissionIDList.Add(int.Parse(strArray[14])); // MissionID11
        m_ActWanGuId = int.Parse(strArray[15]); // ActWanGuId

        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActWanGuMissionSubClass
public class Tab_ActWanGuMissionSubClassProvider : DataInstance<Tab_ActWanGuMissionSubClass>
{
} // Tab_ActWanGuMissionSubClassProvider
} // namespace Shark
