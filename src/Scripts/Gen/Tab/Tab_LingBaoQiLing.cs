/*
 * Parses one tab-separated row holding an item id and count, three rates, five min/max pairs, a
 * default value and a guarantee rate. Load always sets Id. In delayed mode
 * (DataProvider.IsDelayLoad) it stores the row and leaves the rest for Init. Every getter except
 * Id calls Init until mIsInit is true. In eager mode the same columns are parsed immediately, so
 * the two branches must list the same column indexes in step.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

/// <summary>
/// 法宝器灵表
/// </summary>
public class Tab_LingBaoQiLing : IDataUnit
{
	private int m_Id;
	
	public int Id
	{
		get{ return m_Id; }
		set{ m_Id = value; }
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
	/// AttrRateList takes three consecutive columns, 3 to 5, unlike the interleaved lists below, so
	/// it ends with three entries and not five.
	/// </summary>
	private List<int> m_AttrRateList = new List<int>();
	
	public List<int> AttrRateList
	{
		get{ if(!mIsInit) Init(); return m_AttrRateList; }
		set{ m_AttrRateList = value; }
	}
	/// <summary>
	/// MinAddValueList and MaxAddValueList alternate over columns 6 to 15, so each gets five
	/// entries and index i of one matches index i of the other. For example, columns 6 to 9 holding
	/// 1, 5, 2, 8 give Min [1, 2] and Max [5, 8] as their first entries.
	/// </summary>
	private List<int> m_MinAddValueList = new List<int>();
	
	public List<int> MinAddValueList
	{
		get{ if(!mIsInit) Init(); return m_MinAddValueList; }
		set{ m_MinAddValueList = value; }
	}
	private List<int> m_MaxAddValueList = new List<int>();
	
	public List<int> MaxAddValueList
	{
		get{ if(!mIsInit) Init(); return m_MaxAddValueList; }
		set{ m_MaxAddValueList = value; }
	}
	private int m_DefaultAttrValue;
	
	public int DefaultAttrValue
	{
		get{ if(!mIsInit) Init(); return m_DefaultAttrValue; }
		set{ m_DefaultAttrValue = value; }
	}
	private int m_GuaranteeAddRate;
	
	public int GuaranteeAddRate
	{
		get{ if(!mIsInit) Init(); return m_GuaranteeAddRate; }
		set{ m_GuaranteeAddRate = value; }
	}
    private string dataRow = string.Empty;
    /// <summary>
    /// Guards the Adds in Init; without it, every getter call would append another three rates and
    /// five min/max values.
    /// </summary>
    private bool mIsInit = false;


    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Reads the key from the text before the first tab; a row with no tab makes IndexOf
            // return -1, and Substring then throws.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] arrayStrInfo = dataRow.Split('\t');
            m_Id = int.Parse(arrayStrInfo[0]);
            m_ItemId = int.Parse(arrayStrInfo[1]);
            m_ItemCount = int.Parse(arrayStrInfo[2]);
            m_AttrRateList.Add(int.Parse(arrayStrInfo[3]));
            m_AttrRateList.Add(int.Parse(arrayStrInfo[4]));
            m_AttrRateList.Add(int.Parse(arrayStrInfo[5]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[6]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[7]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[8]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[9]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[10]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[11]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[12]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[13]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[14]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[15]));
            // The last two columns are 16 and 17, so the split row needs at least 18 fields or the
            // indexing throws IndexOutOfRangeException.
            m_DefaultAttrValue = int.Parse(arrayStrInfo[16]);
            m_GuaranteeAddRate = int.Parse(arrayStrInfo[17]);
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Setters do not set mIsInit, so in delayed mode a value assigned before the first read is
    /// overwritten here, and a list assigned earlier receives these Adds.
    /// </summary>
    private void Init()
    {
        string[] arrayStrInfo = dataRow.Split('\t');
            m_ItemId = int.Parse(arrayStrInfo[1]);
            m_ItemCount = int.Parse(arrayStrInfo[2]);
            m_AttrRateList.Add(int.Parse(arrayStrInfo[3]));
            m_AttrRateList.Add(int.Parse(arrayStrInfo[4]));
            m_AttrRateList.Add(int.Parse(arrayStrInfo[5]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[6]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[7]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[8]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[9]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[10]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[11]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[12]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[13]));
            m_MinAddValueList.Add(int.Parse(arrayStrInfo[14]));
            m_MaxAddValueList.Add(int.Parse(arrayStrInfo[15]));
            m_DefaultAttrValue = int.Parse(arrayStrInfo[16]);
            m_GuaranteeAddRate = int.Parse(arrayStrInfo[17]);
        mIsInit = true;
        dataRow = string.Empty;
    }
}
}
