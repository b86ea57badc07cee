/*
 * Describes one row keyed by ID with a name, a quality and four integer lists: two skill ids,
 * seven HunJiang ids, and three ShangZhen attribute ids followed by their three values. Load
 * (eager) and Init (lazy, under DataProvider.IsDelayLoad) read the same 18 columns. After either
 * path parses a row, the lists therefore hold 2, 7, 3 and 3 entries.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_HunJiangJiBanBase : IDataUnit
{
	private int m_ID;
	private string m_Name;
	private int m_Quality;
    /// <summary>
    /// This getter never calls Init, so the key can be read right after a delayed Load without
    /// parsing the rest of the row.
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
	public List<int> SkillIDList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_SkillIDList; 
		}
		set
		{
		    m_SkillIDList = value;
		}
	}
	public List<int> HunJiangIDList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_HunJiangIDList; 
		}
		set
		{
		    m_HunJiangIDList = value;
		}
	}
	public List<int> ShangZhenAttrIdList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ShangZhenAttrIdList; 
		}
		set
		{
		    m_ShangZhenAttrIdList = value;
		}
	}
	public List<int> ShangZhenAttrValList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ShangZhenAttrValList; 
		}
		set
		{
		    m_ShangZhenAttrValList = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Parses the text before the first tab; a row "5\t..." gives ID 5.
        m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_ID = int.Parse(data[0]);
		m_Name = data[1];	
		m_Quality = int.Parse(data[2]);	
		// The skill ids come from columns 3 and 4, in that order.
		m_SkillIDList.Add(int.Parse(data[3]));	
		m_SkillIDList.Add(int.Parse(data[4]));	
		// Columns 5 to 11 go in order, so HunJiangIDList[0] is column 5 and HunJiangIDList[6] is
		// column 11.
		m_HunJiangIDList.Add(int.Parse(data[5]));	
		m_HunJiangIDList.Add(int.Parse(data[6]));	
		m_HunJiangIDList.Add(int.Parse(data[7]));	
		m_HunJiangIDList.Add(int.Parse(data[8]));	
		m_HunJiangIDList.Add(int.Parse(data[9]));	
		m_HunJiangIDList.Add(int.Parse(data[10]));	
		m_HunJiangIDList.Add(int.Parse(data[11]));	
		// Unlike the other tables, ids and values are grouped rather than interleaved: ids sit in
		// columns 12 to 14 and values in 15 to 17. ShangZhenAttrIdList[i] therefore pairs with
		// column 15+i; for i = 1 the id is column 13 and the value is column 16.
		m_ShangZhenAttrIdList.Add(int.Parse(data[12]));	
		m_ShangZhenAttrIdList.Add(int.Parse(data[13]));	
		m_ShangZhenAttrIdList.Add(int.Parse(data[14]));	
		m_ShangZhenAttrValList.Add(int.Parse(data[15]));	
		m_ShangZhenAttrValList.Add(int.Parse(data[16]));	
		m_ShangZhenAttrValList.Add(int.Parse(data[17]));	

        // Marks the row as parsed so the getters never call Init, which would otherwise append to
        // every list again.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return ID;
    }
    
	private void Init()
	{
	    // Column 0 is not read because Load has already stored the key.
	    string[] data = dataRow.Split('\t');
		m_Name = data[1];	
		m_Quality = int.Parse(data[2]);	
		m_SkillIDList.Add(int.Parse(data[3]));	
		m_SkillIDList.Add(int.Parse(data[4]));	
		m_HunJiangIDList.Add(int.Parse(data[5]));	
		m_HunJiangIDList.Add(int.Parse(data[6]));	
		m_HunJiangIDList.Add(int.Parse(data[7]));	
		m_HunJiangIDList.Add(int.Parse(data[8]));	
		m_HunJiangIDList.Add(int.Parse(data[9]));	
		m_HunJiangIDList.Add(int.Parse(data[10]));	
		m_HunJiangIDList.Add(int.Parse(data[11]));	
		m_ShangZhenAttrIdList.Add(int.Parse(data[12]));	
		m_ShangZhenAttrIdList.Add(int.Parse(data[13]));	
		m_ShangZhenAttrIdList.Add(int.Parse(data[14]));	
		m_ShangZhenAttrValList.Add(int.Parse(data[15]));	
		m_ShangZhenAttrValList.Add(int.Parse(data[16]));	
		m_ShangZhenAttrValList.Add(int.Parse(data[17]));	

		mIsInit = true;
		// Drops this object's reference to the row after parsing.
		dataRow = string.Empty;
	}
//-------------------------------------------------------------
		private List<int> m_SkillIDList = new List<int>();
		private List<int> m_HunJiangIDList = new List<int>();
		private List<int> m_ShangZhenAttrIdList = new List<int>();
		private List<int> m_ShangZhenAttrValList = new List<int>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
}
/// <summary>
/// An empty subclass that binds DataInstance to this row type.
/// </summary>
public class Tab_HunJiangJiBanBaseProvider : DataInstance<Tab_HunJiangJiBanBase>
{
}
}
