/*
 * Turns one tab-separated row into a record with a name, a quality, a star count and four
 * attribute id/value pairs, and binds a provider type to it. Load either parses every column at
 * once or, when DataProvider.IsDelayLoad is set, parses only the key from column 0 and keeps the
 * raw row. In the delayed case, the first read of any property other than Id calls Init, which
 * parses the stored row and sets mIsInit so the getters stop calling it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_HunJiangGongMing : IDataUnit
{
	private int m_Id;
	private string m_Name;
	private int m_Quality;
	private int m_StarCount;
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
	public List<int> AttrList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_AttrList; 
		}
		set
		{
		    m_AttrList = value;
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
        // Takes the text before the first tab as the key, so a row "12\tA\t..." gives 12. A row
        // with no tab makes IndexOf return -1, and Substring then throws.
        m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_Id = int.Parse(data[0]);
		m_Name = data[1];	
		m_Quality = int.Parse(data[2]);	
		m_StarCount = int.Parse(data[3]);	
		// Columns 4 to 11 alternate between id and value, so AttrList[i] pairs with
		// AttrValueList[i]; for i = 2 that is columns 8 and 9. A row with fewer than 12 columns
		// makes the indexing throw.
		m_AttrList.Add(int.Parse(data[4]));	
		m_AttrValueList.Add(int.Parse(data[5]));	
		m_AttrList.Add(int.Parse(data[6]));	
		m_AttrValueList.Add(int.Parse(data[7]));	
		m_AttrList.Add(int.Parse(data[8]));	
		m_AttrValueList.Add(int.Parse(data[9]));	
		m_AttrList.Add(int.Parse(data[10]));	
		m_AttrValueList.Add(int.Parse(data[11]));	

        // Marks the record as parsed so no getter calls Init, which would otherwise append a
        // second set of four entries to each list.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return Id;
    }
    
	private void Init()
	{
	    // Column 0 is not read again because Load has already parsed the key.
	    string[] data = dataRow.Split('\t');
		m_Name = data[1];	
		m_Quality = int.Parse(data[2]);	
		m_StarCount = int.Parse(data[3]);	
		m_AttrList.Add(int.Parse(data[4]));	
		m_AttrValueList.Add(int.Parse(data[5]));	
		m_AttrList.Add(int.Parse(data[6]));	
		m_AttrValueList.Add(int.Parse(data[7]));	
		m_AttrList.Add(int.Parse(data[8]));	
		m_AttrValueList.Add(int.Parse(data[9]));	
		m_AttrList.Add(int.Parse(data[10]));	
		m_AttrValueList.Add(int.Parse(data[11]));	

		mIsInit = true;
		// Drops this object's reference to the row once its values are in the fields.
		dataRow = string.Empty;
	}
//-------------------------------------------------------------
		private List<int> m_AttrList = new List<int>();
		/// <summary>
		/// Starts empty and is filled in column order by Load or Init; the property setter replaces
		/// the whole list.
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
}
/// <summary>
/// An empty subclass that binds DataInstance to this row type.
/// </summary>
public class Tab_HunJiangGongMingProvider : DataInstance<Tab_HunJiangGongMing>
{
}
}
