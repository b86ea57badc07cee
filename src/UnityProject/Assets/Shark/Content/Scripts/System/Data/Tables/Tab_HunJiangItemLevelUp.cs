/*
 * Stores one level-up row: a quality, an experience value and three attribute id/value pairs,
 * keyed by column 0. Load parses all nine columns at once, or, in delay mode, keeps the row and
 * parses only the key. In that case Init runs on the first read of any property other than Id.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_HunJiangItemLevelUp : IDataUnit
{
	private int m_Id;
	private int m_Quality;
	private int m_Exp;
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
	public int Exp
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_Exp; 
		}
		set
		{
		    m_Exp = value;
		}
	}
	public List<int> AttrIdList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_AttrIdList; 
		}
		set
		{
		    m_AttrIdList = value;
		}
	}
	public List<int> AttrValueList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_AttrValueList; 
		}
		set
		{
		    m_AttrValueList = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // The key is the text before the first tab; a row with no tab makes IndexOf return -1, and
        // Substring throws.
        m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_Id = int.Parse(data[0]);
		m_Quality = int.Parse(data[1]);	
		m_Exp = int.Parse(data[2]);	
		// Columns 3 to 8 alternate between id and value, so entry i pairs column 3+2i with column
		// 4+2i; for i = 1 that is columns 5 and 6.
		m_AttrIdList.Add(int.Parse(data[3]));	
		m_AttrValueList.Add(int.Parse(data[4]));	
		m_AttrIdList.Add(int.Parse(data[5]));	
		m_AttrValueList.Add(int.Parse(data[6]));	
		m_AttrIdList.Add(int.Parse(data[7]));	
		m_AttrValueList.Add(int.Parse(data[8]));	

        // Stops the getters from calling Init, which would otherwise append three more entries to
        // each list.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return Id;
    }
    
	private void Init()
	{
	    // Column 0 is skipped because Load has already set the key.
	    string[] data = dataRow.Split('\t');
		m_Quality = int.Parse(data[1]);	
		m_Exp = int.Parse(data[2]);	
		m_AttrIdList.Add(int.Parse(data[3]));	
		m_AttrValueList.Add(int.Parse(data[4]));	
		m_AttrIdList.Add(int.Parse(data[5]));	
		m_AttrValueList.Add(int.Parse(data[6]));	
		m_AttrIdList.Add(int.Parse(data[7]));	
		m_AttrValueList.Add(int.Parse(data[8]));	

		mIsInit = true;
		// Drops this object's reference to the row once the fields hold its values.
		dataRow = string.Empty;
	}
//-------------------------------------------------------------
		private List<int> m_AttrIdList = new List<int>();
		private List<int> m_AttrValueList = new List<int>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
}
/// <summary>
/// An empty subclass that binds DataInstance to this row type.
/// </summary>
public class Tab_HunJiangItemLevelUpProvider : DataInstance<Tab_HunJiangItemLevelUp>
{
}
}
