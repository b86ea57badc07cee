/*
 * Maps an ID to a SkillBaseId and a BookDesc text taken from a three-column tab-separated row. The
 * row is parsed in Load, or, when DataProvider.IsDelayLoad is set, in Init on the first read of
 * either non-key property.
 */
using System;

namespace Shark
{
public class Tab_HunJiangSkillBase : IDataUnit
{
	private int m_ID;
	private int m_SkillBaseId;
	private string m_BookDesc;
    public int ID
    {
        get
        {
            return m_ID;
        }
        set
        {
            m_ID = value;
        }
    }
//-------------------------------------------------------------
	public int SkillBaseId
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_SkillBaseId; 
		}
		set
		{
		    m_SkillBaseId = value;
		}
	}
	public string BookDesc
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_BookDesc; 
		}
		set
		{
		    m_BookDesc = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Only the key is parsed here; the text before the first tab must be an integer, or
        // int.Parse throws.
        m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_ID = int.Parse(data[0]);
		m_SkillBaseId = int.Parse(data[1]);	
		// The description is stored exactly as split, so an empty cell gives an empty string.
		m_BookDesc = data[2];	

        // Marks the record as parsed so the getters skip Init.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return ID;
    }
    
	private void Init()
	{
	    string[] data = dataRow.Split('\t');
		m_SkillBaseId = int.Parse(data[1]);	
		m_BookDesc = data[2];	

		mIsInit = true;
		// Drops this object's reference to the row after parsing.
		dataRow = string.Empty;
	}
//-------------------------------------------------------------
	private string dataRow = string.Empty;
	private bool mIsInit = false;
}
/// <summary>
/// An empty subclass that binds DataInstance to this row type.
/// </summary>
public class Tab_HunJiangSkillBaseProvider : DataInstance<Tab_HunJiangSkillBase>
{
}
}
