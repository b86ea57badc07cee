/*
 * Parses one 16-column tab-separated row: Id, a step limit, an item id and count, four integer
 * money and rate values, and four attribute id/value pairs. Load always sets Id. In delayed mode
 * (DataProvider.IsDelayLoad) it keeps the raw row, and Init parses the other columns the first
 * time any other getter runs. In eager mode Load parses all columns and sets mIsInit directly.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

public class Tab_LingGangXuLing : IDataUnit
{
	private int m_Id;
	
	public int Id
	{
		get{ return m_Id; }
		set{ m_Id = value; }
	}
	private int m_LimitStep;
	
	public int LimitStep
	{
		get{ if(!mIsInit) Init(); return m_LimitStep; }
		set{ m_LimitStep = value; }
	}
	private int m_ItemId;
	
	public int ItemId
	{
		get{ if(!mIsInit) Init(); return m_ItemId; }
		set{ m_ItemId = value; }
	}
	private int m_ItemCount;
	
	public int ItemCount
	{
		get{ if(!mIsInit) Init(); return m_ItemCount; }
		set{ m_ItemCount = value; }
	}
	/// <summary>
	/// SureSucceedMoney, Rate, CriticalRate and CriticalAddLv are plain ints from columns 4 to 7.
	/// No range check is made here, so any integer text, including a negative one, is accepted.
	/// </summary>
	private int m_SureSucceedMoney;
	
	public int SureSucceedMoney
	{
		get{ if(!mIsInit) Init(); return m_SureSucceedMoney; }
		set{ m_SureSucceedMoney = value; }
	}
	private int m_Rate;
	
	public int Rate
	{
		get{ if(!mIsInit) Init(); return m_Rate; }
		set{ m_Rate = value; }
	}
	private int m_CriticalRate;
	
	public int CriticalRate
	{
		get{ if(!mIsInit) Init(); return m_CriticalRate; }
		set{ m_CriticalRate = value; }
	}
	private int m_CriticalAddLv;
	
	public int CriticalAddLv
	{
		get{ if(!mIsInit) Init(); return m_CriticalAddLv; }
		set{ m_CriticalAddLv = value; }
	}
	/// <summary>
	/// Ids come from columns 8, 10, 12 and 14, and values from 9, 11, 13 and 15, so index i pairs
	/// across the two lists. For example, columns 8 to 11 holding 21, 7, 22, 9 give ids beginning
	/// [21, 22] and values beginning [7, 9].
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
    /// Non-empty only between a delayed Load and the first Init.
    /// </summary>
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Parses only the text before the first tab; a row with no tab makes Substring throw.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] arrayStrInfo = dataRow.Split('\t');
            m_Id = int.Parse(arrayStrInfo[0]);
            m_LimitStep = int.Parse(arrayStrInfo[1]);
            m_ItemId = int.Parse(arrayStrInfo[2]);
            m_ItemCount = int.Parse(arrayStrInfo[3]);
            m_SureSucceedMoney = int.Parse(arrayStrInfo[4]);
            m_Rate = int.Parse(arrayStrInfo[5]);
            m_CriticalRate = int.Parse(arrayStrInfo[6]);
            m_CriticalAddLv = int.Parse(arrayStrInfo[7]);
            m_AttrIdList.Add(int.Parse(arrayStrInfo[8]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[9]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[10]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[11]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[12]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[13]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[14]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[15]));
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Init appends to the lists, so it relies on the getters' mIsInit check to run once. A setter
    /// does not set mIsInit, so a value assigned before the first read is overwritten here.
    /// </summary>
    private void Init()
    {
        string[] arrayStrInfo = dataRow.Split('\t');
            m_LimitStep = int.Parse(arrayStrInfo[1]);
            m_ItemId = int.Parse(arrayStrInfo[2]);
            m_ItemCount = int.Parse(arrayStrInfo[3]);
            m_SureSucceedMoney = int.Parse(arrayStrInfo[4]);
            m_Rate = int.Parse(arrayStrInfo[5]);
            m_CriticalRate = int.Parse(arrayStrInfo[6]);
            m_CriticalAddLv = int.Parse(arrayStrInfo[7]);
            m_AttrIdList.Add(int.Parse(arrayStrInfo[8]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[9]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[10]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[11]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[12]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[13]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[14]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[15]));
        mIsInit = true;
        dataRow = string.Empty;
    }
}
}
