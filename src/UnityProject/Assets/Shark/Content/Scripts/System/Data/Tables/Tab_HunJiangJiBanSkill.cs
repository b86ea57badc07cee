/*
 * Maps an ID to a name and a passive skill id taken from a three-column tab-separated row. The row
 * is parsed in Load, or, when DataProvider.IsDelayLoad is set, in Init on the first read of Name
 * or PassiveSkillID.
 */
using System;

namespace Shark
{
public class Tab_HunJiangJiBanSkill : IDataUnit
{
	private int m_ID;
	private string m_Name;
	private int m_PassiveSkillID;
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
	public string Name
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_Name; 
		}
		set
		{
		    m_Name = value;
		}
	}
	public int PassiveSkillID
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_PassiveSkillID; 
		}
		set
		{
		    m_PassiveSkillID = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Takes only the text before the first tab, so a row "40\tName\t900" stores 40 and keeps
        // the rest for Init.
        m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_ID = int.Parse(data[0]);
		m_Name = data[1];	
		m_PassiveSkillID = int.Parse(data[2]);	

        // Marks the record as parsed so neither getter calls Init.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return ID;
    }
    
	private void Init()
	{
	    // Column 0 is skipped because the key is already set.
	    string[] data = dataRow.Split('\t');
		m_Name = data[1];	
		m_PassiveSkillID = int.Parse(data[2]);	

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
public class Tab_HunJiangJiBanSkillProvider : DataInstance<Tab_HunJiangJiBanSkill>
{
}
}
