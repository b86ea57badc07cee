/*
 * Maps one twelve-column tab-separated row to a display entry: a text Name, an unlock level, eight
 * effect ids gathered into EffectIDList, and a FakeObjShowId. Load parses every column at once.
 * Under DataProvider.IsDelayLoad it instead keeps the raw row and parses only ID. The first read
 * of any other property then calls Init, which parses columns 1 to 11 once and then drops the
 * stored row. Tab_ActivityShowBaseProvider binds DataInstance to this row type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActivityShowBase : IDataUnit
{
    private int m_ID;
    private string m_Name;
    private int m_UnLockLevel;
    private int m_FakeObjShowId;
	/// <summary>
    /// ID
    /// </summary>
    public int ID
    {
        get { return m_ID; }
        set { m_ID = value;}
    }

	/// <summary>
    /// 名称
    /// </summary>
    public string Name
    {
        get{ if(!mIsInit) Init();
             return m_Name;}
        set{ m_Name = value;}
    }

	/// <summary>
    /// 通关关卡
    /// </summary>
    public int UnLockLevel
    {
        get{ if(!mIsInit) Init();
             return m_UnLockLevel;}
        set{ m_UnLockLevel = value;}
    }

	/// <summary>
    /// 特效列表
    /// </summary>
    private List<int> m_EffectIDList = new List<int>();
    /// <summary>
    /// Filled with eight entries per parse, from columns 3 to 10. FakeObjShowId follows at index
    /// 11, so adding an effect column shifts it.
    /// </summary>
    public List<int> EffectIDList
    {
        get{if (!mIsInit) Init();
            return m_EffectIDList;}
        set{ m_EffectIDList = value;}
    }

	/// <summary>
    /// 假道具：显示
    /// </summary>
    public int FakeObjShowId
    {
        get{ if(!mIsInit) Init();
             return m_FakeObjShowId;}
        set{ m_FakeObjShowId = value;}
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
            string[] strArray = dataRow.Split('\t');
            m_ID = int.Parse(strArray[0]); // ID
            // Name is the only column taken as raw text. A tab inside the name would split it and
            // shift every later index by one.
            m_Name = strArray[1]; // Name
            m_UnLockLevel = int.Parse(strArray[2]); // UnLockLevel
            m_EffectIDList.Add(int.Parse(strArray[3])); // EffectID0
            m_EffectIDList.Add(int.Parse(strArray[4])); // EffectID1
            m_EffectIDList.Add(int.Parse(strArray[5])); // EffectID2
            m_EffectIDList.Add(int.Parse(strArray[6])); // EffectID3
            m_EffectIDList.Add(int.Parse(strArray[7])); // EffectID4
            m_EffectIDList.Add(int.Parse(strArray[8])); // EffectID5
            m_EffectIDList.Add(int.Parse(strArray[9])); // EffectID6
            m_EffectIDList.Add(int.Parse(strArray[10])); // EffectID7
            m_FakeObjShowId = int.Parse(strArray[11]); // FakeObjShowId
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
        // Kept in step with the eager branch of Load. Both read the same indexes, except that ID
        // is not parsed again here.
        string[] strArray = dataRow.Split('\t');
        m_Name = strArray[1]; // Name
        m_UnLockLevel = int.Parse(strArray[2]); // UnLockLevel
        m_EffectIDList.Add(int.Parse(strArray[3])); // EffectID0
        m_EffectIDList.Add(int.Parse(strArray[4])); // EffectID1
        m_EffectIDList.Add(int.Parse(strArray[5])); // EffectID2
        m_EffectIDList.Add(int.Parse(strArray[6])); // EffectID3
        m_EffectIDList.Add(int.Parse(strArray[7])); // EffectID4
        m_EffectIDList.Add(int.Parse(strArray[8])); // EffectID5
        m_EffectIDList.Add(int.Parse(strArray[9])); // EffectID6
        m_EffectIDList.Add(int.Parse(strArray[10])); // EffectID7
        m_FakeObjShowId = int.Parse(strArray[11]); // FakeObjShowId

        mIsInit = true;
		// Dropping the raw row once it is parsed leaves only the typed fields in memory.
		dataRow = string.Empty;
    }
} // Tab_ActivityShowBase
public class Tab_ActivityShowBaseProvider : DataInstance<Tab_ActivityShowBase>
{
} // Tab_ActivityShowBaseProvider
} // namespace Shark
