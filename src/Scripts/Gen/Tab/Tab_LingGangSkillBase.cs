/*
 * Parses one 22-column tab-separated skill row into strings, ints, a four-entry unlock id list and
 * a five-entry float parameter list. Load always parses the key, here named ID. When
 * DataProvider.IsDelayLoad is set, Load keeps the raw row. Init fills the rest on the first read
 * of any other property. Otherwise Load parses every column at once. Both branches must keep the
 * same column indexes, because they are written out separately.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{

public class Tab_LingGangSkillBase : IDataUnit
{
	/// <summary>
	/// Load sets m_ID in both branches, and its getter never calls Init, so reading the key stays
	/// cheap in delayed mode.
	/// </summary>
	private int m_ID;
	
	public int ID
	{
		get{ return m_ID; }
		set{ m_ID = value; }
	}
	/// <summary>
	/// Name and Icon are the raw column text with no parsing, so an empty column gives an empty
	/// string rather than an exception.
	/// </summary>
	private string m_Name;
	
	public string Name
	{
		get{ if(!mIsInit) Init(); return m_Name; }
		set{ m_Name = value; }
	}
	private string m_Icon;
	
	public string Icon
	{
		get{ if(!mIsInit) Init(); return m_Icon; }
		set{ m_Icon = value; }
	}
	private int m_MenPai;
	
	public int MenPai
	{
		get{ if(!mIsInit) Init(); return m_MenPai; }
		set{ m_MenPai = value; }
	}
	private int m_Type;
	
	public int Type
	{
		get{ if(!mIsInit) Init(); return m_Type; }
		set{ m_Type = value; }
	}
	private int m_Position;
	
	public int Position
	{
		get{ if(!mIsInit) Init(); return m_Position; }
		set{ m_Position = value; }
	}
	private int m_MaxLevel;
	
	public int MaxLevel
	{
		get{ if(!mIsInit) Init(); return m_MaxLevel; }
		set{ m_MaxLevel = value; }
	}
	/// <summary>
	/// Takes four consecutive columns, 7 to 10, so it holds four entries after one parse.
	/// </summary>
	private List<int> m_UnLockIdList = new List<int>();
	
	public List<int> UnLockIdList
	{
		get{ if(!mIsInit) Init(); return m_UnLockIdList; }
		set{ m_UnLockIdList = value; }
	}
	private int m_UnLockValue;
	
	public int UnLockValue
	{
		get{ if(!mIsInit) Init(); return m_UnLockValue; }
		set{ m_UnLockValue = value; }
	}
	private int m_TakeEffectType;
	
	public int TakeEffectType
	{
		get{ if(!mIsInit) Init(); return m_TakeEffectType; }
		set{ m_TakeEffectType = value; }
	}
	private int m_TakeEffectValue;
	
	public int TakeEffectValue
	{
		get{ if(!mIsInit) Init(); return m_TakeEffectValue; }
		set{ m_TakeEffectValue = value; }
	}
	private int m_TakeEffectValueSec;
	
	public int TakeEffectValueSec
	{
		get{ if(!mIsInit) Init(); return m_TakeEffectValueSec; }
		set{ m_TakeEffectValueSec = value; }
	}
	private int m_StrDescId;
	
	public int StrDescId
	{
		get{ if(!mIsInit) Init(); return m_StrDescId; }
		set{ m_StrDescId = value; }
	}
	/// <summary>
	/// Five consecutive float columns, 16 to 20, feed this list.
	/// </summary>
	private List<float> m_DescParamList = new List<float>();
	
	public List<float> DescParamList
	{
		get{ if(!mIsInit) Init(); return m_DescParamList; }
		set{ m_DescParamList = value; }
	}
	private int m_BorderType;
	
	public int BorderType
	{
		get{ if(!mIsInit) Init(); return m_BorderType; }
		set{ m_BorderType = value; }
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // A row with no tab makes IndexOf return -1, and Substring then throws.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] arrayStrInfo = dataRow.Split('\t');
            m_ID = int.Parse(arrayStrInfo[0]);
            m_Name = arrayStrInfo[1];
            m_Icon = arrayStrInfo[2];
            m_MenPai = int.Parse(arrayStrInfo[3]);
            m_Type = int.Parse(arrayStrInfo[4]);
            m_Position = int.Parse(arrayStrInfo[5]);
            m_MaxLevel = int.Parse(arrayStrInfo[6]);
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[7]));
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[8]));
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[9]));
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[10]));
            m_UnLockValue = int.Parse(arrayStrInfo[11]);
            m_TakeEffectType = int.Parse(arrayStrInfo[12]);
            m_TakeEffectValue = int.Parse(arrayStrInfo[13]);
            m_TakeEffectValueSec = int.Parse(arrayStrInfo[14]);
            m_StrDescId = int.Parse(arrayStrInfo[15]);
            // CultureInfo.InvariantCulture fixes the decimal separator to a dot, so "0.5" yields
            // 0.5f even when the current culture writes decimals with a comma. The int columns use
            // int.Parse with the current culture.
            m_DescParamList.Add(float.Parse(arrayStrInfo[16], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[17], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[18], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[19], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[20], CultureInfo.InvariantCulture));
            // Column 21 is the last one read, so the split row needs at least 22 fields.
            m_BorderType = int.Parse(arrayStrInfo[21]);
            mIsInit = true;
        }
    }

    /// <summary>
    /// Reads ID, whose getter has no Init call, so fetching the key never triggers the full parse.
    /// </summary>
    public int GetId()
    {
        return ID;
    }

    /// <summary>
    /// Init starts at column 1 because m_ID is already set. Setters do not set mIsInit, so in
    /// delayed mode a value assigned before the first read is replaced here.
    /// </summary>
    private void Init()
    {
        string[] arrayStrInfo = dataRow.Split('\t');
            m_Name = arrayStrInfo[1];
            m_Icon = arrayStrInfo[2];
            m_MenPai = int.Parse(arrayStrInfo[3]);
            m_Type = int.Parse(arrayStrInfo[4]);
            m_Position = int.Parse(arrayStrInfo[5]);
            m_MaxLevel = int.Parse(arrayStrInfo[6]);
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[7]));
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[8]));
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[9]));
            m_UnLockIdList.Add(int.Parse(arrayStrInfo[10]));
            m_UnLockValue = int.Parse(arrayStrInfo[11]);
            m_TakeEffectType = int.Parse(arrayStrInfo[12]);
            m_TakeEffectValue = int.Parse(arrayStrInfo[13]);
            m_TakeEffectValueSec = int.Parse(arrayStrInfo[14]);
            m_StrDescId = int.Parse(arrayStrInfo[15]);
            m_DescParamList.Add(float.Parse(arrayStrInfo[16], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[17], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[18], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[19], CultureInfo.InvariantCulture));
            m_DescParamList.Add(float.Parse(arrayStrInfo[20], CultureInfo.InvariantCulture));
            m_BorderType = int.Parse(arrayStrInfo[21]);
        mIsInit = true;
        dataRow = string.Empty;
    }
}
}
