/*
 * Parses one five-column tab-separated row: Id, Name, a passive skill id, and an item id and
 * count. Load always sets Id. In delayed mode it keeps the row for Init, which the other getters
 * call on first read. In eager mode it parses everything at once.
 */
using System;

namespace Shark
{
public class Tab_LingGangSkillLevelUp : IDataUnit
{
	private int m_Id;
	
	public int Id
	{
		get{ return m_Id; }
		set{ m_Id = value; }
	}
	private string m_Name;
	
	public string Name
	{
		get{ if(!mIsInit) Init(); return m_Name; }
		set{ m_Name = value; }
	}
	private int m_PassiveSkillId;
	
	public int PassiveSkillId
	{
		get{ if(!mIsInit) Init(); return m_PassiveSkillId; }
		set{ m_PassiveSkillId = value; }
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
            // Name is stored as raw text, so it never fails to parse.
            m_Name = arrayStrInfo[1];
            m_PassiveSkillId = int.Parse(arrayStrInfo[2]);
            m_ItemId = int.Parse(arrayStrInfo[3]);
            m_ItemCount = int.Parse(arrayStrInfo[4]);
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Init reads columns 1 to 4; a missing column throws IndexOutOfRangeException on the first
    /// getter call, not in Load.
    /// </summary>
    private void Init()
    {
        string[] arrayStrInfo = dataRow.Split('\t');
            m_Name = arrayStrInfo[1];
            m_PassiveSkillId = int.Parse(arrayStrInfo[2]);
            m_ItemId = int.Parse(arrayStrInfo[3]);
            m_ItemCount = int.Parse(arrayStrInfo[4]);
        mIsInit = true;
        dataRow = string.Empty;
    }
}
}
