/*
 * Holds one star-level row: a star count, an item id and count, four attribute id/value pairs and
 * two skill description strings, keyed by column 0. Load parses all 14 columns at once, or, when
 * DataProvider.IsDelayLoad is set, stores the row and parses only the key. In that case the first
 * read of any other property runs Init, which reads columns 1 to 13.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_HunJiangJiBanLevelUp : IDataUnit
{
	private int m_ID;
	private int m_StarCount;
	private int m_ItemId;
	private int m_ItemCount;
    /// <summary>
    /// Returns the field directly without calling Init, so it works right after a delayed Load.
    /// </summary>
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
	public int StarCount
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_StarCount; 
		}
		set
		{
		    m_StarCount = value;
		}
	}
	public int ItemId
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ItemId; 
		}
		set
		{
		    m_ItemId = value;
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
	public List<string> SkillDesList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_SkillDesList; 
		}
		set
		{
		    m_SkillDesList = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Takes the text before the first tab as the key; a row with no tab makes Substring throw
        // because IndexOf returns -1.
        m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_ID = int.Parse(data[0]);
		m_StarCount = int.Parse(data[1]);	
		m_ItemId = int.Parse(data[2]);	
		m_ItemCount = int.Parse(data[3]);	
		// Columns 4 to 11 alternate between id and value, so AttrIdList[3] and AttrValueList[3]
		// come from columns 10 and 11.
		m_AttrIdList.Add(int.Parse(data[4]));	
		m_AttrValueList.Add(int.Parse(data[5]));	
		m_AttrIdList.Add(int.Parse(data[6]));	
		m_AttrValueList.Add(int.Parse(data[7]));	
		m_AttrIdList.Add(int.Parse(data[8]));	
		m_AttrValueList.Add(int.Parse(data[9]));	
		m_AttrIdList.Add(int.Parse(data[10]));	
		m_AttrValueList.Add(int.Parse(data[11]));	
		// Columns 12 and 13 are kept as raw strings, not parsed, so an empty cell becomes an empty
		// entry rather than an exception.
		m_SkillDesList.Add(data[12]);	
		m_SkillDesList.Add(data[13]);	

        // Set only on the eager path; in delay mode Init sets it on the first property read.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return ID;
    }
    
	private void Init()
	{
	    // Uses the same column indexes as Load, so both paths fill the fields with the same
	    // values.
	    string[] data = dataRow.Split('\t');
		m_StarCount = int.Parse(data[1]);	
		m_ItemId = int.Parse(data[2]);	
		m_ItemCount = int.Parse(data[3]);	
		m_AttrIdList.Add(int.Parse(data[4]));	
		m_AttrValueList.Add(int.Parse(data[5]));	
		m_AttrIdList.Add(int.Parse(data[6]));	
		m_AttrValueList.Add(int.Parse(data[7]));	
		m_AttrIdList.Add(int.Parse(data[8]));	
		m_AttrValueList.Add(int.Parse(data[9]));	
		m_AttrIdList.Add(int.Parse(data[10]));	
		m_AttrValueList.Add(int.Parse(data[11]));	
		m_SkillDesList.Add(data[12]);	
		m_SkillDesList.Add(data[13]);	

		mIsInit = true;
		// Drops this object's reference to the row after parsing.
		dataRow = string.Empty;
	}
//-------------------------------------------------------------
		private List<int> m_AttrIdList = new List<int>();
		private List<int> m_AttrValueList = new List<int>();
		private List<string> m_SkillDesList = new List<string>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
}
/// <summary>
/// An empty subclass that binds DataInstance to this row type.
/// </summary>
public class Tab_HunJiangJiBanLevelUpProvider : DataInstance<Tab_HunJiangJiBanLevelUp>
{
}
}
