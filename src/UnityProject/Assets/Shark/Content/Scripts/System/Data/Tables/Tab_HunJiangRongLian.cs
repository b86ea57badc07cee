/*
 * Holds one row with a name, quality, item count, drop box id and tip text, keyed by Id. Load
 * parses all six tab-separated columns at once, or, when DataProvider.IsDelayLoad is set, keeps
 * the row and parses only column 0. Init then parses the rest on the first read of any other
 * property and sets mIsInit.
 */
using System;

namespace Shark
{
public class Tab_HunJiangRongLian : IDataUnit
{
	private int m_Id;
	private string m_Name;
	private int m_Quality;
	private int m_ItemCount;
	private int m_DroBoxId;
	private string m_Tip;
    public int Id
    {
        get
        {
            return m_Id;
        }
        set
        {
            m_Id = value;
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
	public int Quality
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_Quality; 
		}
		set
		{
		    m_Quality = value;
		}
	}
	public int ItemCount
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ItemCount; 
		}
		set
		{
		    m_ItemCount = value;
		}
	}
	public int DroBoxId
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_DroBoxId; 
		}
		set
		{
		    m_DroBoxId = value;
		}
	}
	public string Tip
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_Tip; 
		}
		set
		{
		    m_Tip = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Parses the text before the first tab; IndexOf returns -1 when there is no tab, and
        // Substring then throws.
        m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_Id = int.Parse(data[0]);
		m_Name = data[1];	
		m_Quality = int.Parse(data[2]);	
		m_ItemCount = int.Parse(data[3]);	
		m_DroBoxId = int.Parse(data[4]);	
		// Column 5 is kept as it is, including an empty string when the cell is blank.
		m_Tip = data[5];	

        // Set only on the eager path, so in delay mode the first getter still runs Init.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return Id;
    }
    
	private void Init()
	{
	    // Column 0 is skipped because Load has already stored the key.
	    string[] data = dataRow.Split('\t');
		m_Name = data[1];	
		m_Quality = int.Parse(data[2]);	
		m_ItemCount = int.Parse(data[3]);	
		m_DroBoxId = int.Parse(data[4]);	
		m_Tip = data[5];	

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
public class Tab_HunJiangRongLianProvider : DataInstance<Tab_HunJiangRongLian>
{
}
}
