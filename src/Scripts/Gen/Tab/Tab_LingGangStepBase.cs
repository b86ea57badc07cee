/*
 * Parses one 18-column tab-separated row into an Id and integer values. These are star, step, exp,
 * three unlock values, four attribute id/value pairs and three effect ids. With
 * DataProvider.IsDelayLoad set, Load stores the row and parses only Id. Init parses the rest when
 * any other getter is first read. Otherwise Load parses all columns immediately and sets mIsInit.
 * The two parse paths list identical column indexes and must change together.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

public class Tab_LingGangStepBase : IDataUnit
{
	private int m_Id;
	
	public int Id
	{
		get{ return m_Id; }
		set{ m_Id = value; }
	}
	private int m_Star;
	
	public int Star
	{
		get{ if(!mIsInit) Init(); return m_Star; }
		set{ m_Star = value; }
	}
	private int m_Step;
	
	public int Step
	{
		get{ if(!mIsInit) Init(); return m_Step; }
		set{ m_Step = value; }
	}
	/// <summary>
	/// Exp here is parsed with int.Parse, so a column above the int range throws OverflowException,
	/// unlike the long Exp in Tab_LingGangBase.
	/// </summary>
	private int m_Exp;
	
	public int Exp
	{
		get{ if(!mIsInit) Init(); return m_Exp; }
		set{ m_Exp = value; }
	}
	private int m_UnLockLevel;
	
	public int UnLockLevel
	{
		get{ if(!mIsInit) Init(); return m_UnLockLevel; }
		set{ m_UnLockLevel = value; }
	}
	private int m_UnLockItem;
	
	public int UnLockItem
	{
		get{ if(!mIsInit) Init(); return m_UnLockItem; }
		set{ m_UnLockItem = value; }
	}
	private int m_UnLockItemNum;
	
	public int UnLockItemNum
	{
		get{ if(!mIsInit) Init(); return m_UnLockItemNum; }
		set{ m_UnLockItemNum = value; }
	}
	/// <summary>
	/// Four pairs alternate over columns 7 to 14, so AttrIdList[i] matches AttrValueList[i]. For
	/// example, columns 7 to 10 holding 3, 50, 4, 60 give ids beginning [3, 4] and values beginning
	/// [50, 60].
	/// </summary>
	private List<int> m_AttrIdList = new List<int>();
	
	public List<int> AttrIdList
	{
		get{ if(!mIsInit) Init(); return m_AttrIdList; }
		set{ m_AttrIdList = value; }
	}
	private List<int> m_AttrValueList = new List<int>();
	
	public List<int> AttrValueList
	{
		get{ if(!mIsInit) Init(); return m_AttrValueList; }
		set{ m_AttrValueList = value; }
	}
	/// <summary>
	/// FakeObjId, EffectId and JianKeEffectId fill columns 15 to 17, so the split row needs at
	/// least 18 fields.
	/// </summary>
	private int m_FakeObjId;
	
	public int FakeObjId
	{
		get{ if(!mIsInit) Init(); return m_FakeObjId; }
		set{ m_FakeObjId = value; }
	}
	private int m_EffectId;
	
	public int EffectId
	{
		get{ if(!mIsInit) Init(); return m_EffectId; }
		set{ m_EffectId = value; }
	}
	private int m_JianKeEffectId;
	
	public int JianKeEffectId
	{
		get{ if(!mIsInit) Init(); return m_JianKeEffectId; }
		set{ m_JianKeEffectId = value; }
	}
    private string dataRow = string.Empty;
    /// <summary>
    /// Read by every getter except Id; once it is true, Init never runs again, so the lists keep
    /// exactly four entries.
    /// </summary>
    private bool mIsInit = false;


    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // A row without a tab makes IndexOf return -1, and Substring then throws.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] arrayStrInfo = dataRow.Split('\t');
            m_Id = int.Parse(arrayStrInfo[0]);
            m_Star = int.Parse(arrayStrInfo[1]);
            m_Step = int.Parse(arrayStrInfo[2]);
            m_Exp = int.Parse(arrayStrInfo[3]);
            m_UnLockLevel = int.Parse(arrayStrInfo[4]);
            m_UnLockItem = int.Parse(arrayStrInfo[5]);
            m_UnLockItemNum = int.Parse(arrayStrInfo[6]);
            m_AttrIdList.Add(int.Parse(arrayStrInfo[7]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[8]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[9]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[10]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[11]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[12]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[13]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[14]));
            m_FakeObjId = int.Parse(arrayStrInfo[15]);
            m_EffectId = int.Parse(arrayStrInfo[16]);
            m_JianKeEffectId = int.Parse(arrayStrInfo[17]);
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Column 0 is skipped because Load set m_Id. dataRow is emptied afterwards, so the raw text is
    /// not kept once parsed.
    /// </summary>
    private void Init()
    {
        string[] arrayStrInfo = dataRow.Split('\t');
            m_Star = int.Parse(arrayStrInfo[1]);
            m_Step = int.Parse(arrayStrInfo[2]);
            m_Exp = int.Parse(arrayStrInfo[3]);
            m_UnLockLevel = int.Parse(arrayStrInfo[4]);
            m_UnLockItem = int.Parse(arrayStrInfo[5]);
            m_UnLockItemNum = int.Parse(arrayStrInfo[6]);
            m_AttrIdList.Add(int.Parse(arrayStrInfo[7]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[8]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[9]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[10]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[11]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[12]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[13]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[14]));
            m_FakeObjId = int.Parse(arrayStrInfo[15]);
            m_EffectId = int.Parse(arrayStrInfo[16]);
            m_JianKeEffectId = int.Parse(arrayStrInfo[17]);
        mIsInit = true;
        dataRow = string.Empty;
    }
}
}
