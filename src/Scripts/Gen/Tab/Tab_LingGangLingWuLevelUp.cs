/*
 * Parses one ten-column tab-separated row: Id, CostPoint and four attribute id/value pairs. Load
 * always sets Id. In delayed mode (DataProvider.IsDelayLoad) it stores the row, and Init parses
 * the rest the first time any other getter is called. In eager mode it parses everything
 * immediately and sets mIsInit.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

/// <summary>
/// 灵刚升级表
/// </summary>
public class Tab_LingGangLingWuLevelUp : IDataUnit
{
	private int m_Id;
	
	public int Id
	{
		get{ return m_Id; }
		set{ m_Id = value; }
	}
	private int m_CostPoint;
	
	public int CostPoint
	{
		get{ if(!mIsInit) Init(); return m_CostPoint; }
		set{ m_CostPoint = value; }
	}
	/// <summary>
	/// Four pairs are interleaved over columns 2 to 9: ids at even indexes and values at odd ones.
	/// Index i of AttrIdList therefore pairs with index i of AttrValueList, and each list holds
	/// four entries after one parse.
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
            m_CostPoint = int.Parse(arrayStrInfo[1]);
            m_AttrIdList.Add(int.Parse(arrayStrInfo[2]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[3]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[4]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[5]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[6]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[7]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[8]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[9]));
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Init appends to the lists rather than replacing them, so it must run only once; the mIsInit
    /// check in each getter ensures that. Clearing dataRow afterwards releases the raw text.
    /// </summary>
    private void Init()
    {
        string[] arrayStrInfo = dataRow.Split('\t');
            m_CostPoint = int.Parse(arrayStrInfo[1]);
            m_AttrIdList.Add(int.Parse(arrayStrInfo[2]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[3]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[4]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[5]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[6]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[7]));
            m_AttrIdList.Add(int.Parse(arrayStrInfo[8]));
            m_AttrValueList.Add(int.Parse(arrayStrInfo[9]));
        mIsInit = true;
        dataRow = string.Empty;
    }
}
}
