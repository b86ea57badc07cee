/*
 * Holds one row of an item table: name, icon, quality, component, star count, experience, three
 * attribute id/value pairs, sell price, GetPathID, SystemRemind, description and drop model. Load
 * reads all 18 tab-separated columns at once, or, under DataProvider.IsDelayLoad, stores the row
 * and parses only the key. Any getter other than Id then runs Init on its first call; Init fills
 * columns 1 to 17 into the fields and clears the stored row. The provider class binds DataInstance
 * to this type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_HunJiangItemBase : IDataUnit
{
	private int m_Id;
	private string m_Name;
	private string m_Icon;
	private int m_Quality;
	private int m_Component;
	private int m_StarCount;
	private int m_Exp;
	private int m_SellPrice;
	private int m_GetPathID;
	private int m_SystemRemind;
	private string m_ItemDesc;
	private string m_DropModle;
    /// <summary>
    /// Id reads its field directly and never calls Init, so it is the one property that is ready
    /// right after a delayed Load.
    /// </summary>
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
			// Lazy parse on first read. In delay mode the stored row is split here; after Init or
			// an eager Load the check is false and the field is returned as it is.
			if ( !mIsInit ) Init(); 
			return m_Name; 
		}
		set
		{
		    m_Name = value;
		}
	}
	public string Icon
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_Icon; 
		}
		set
		{
		    m_Icon = value;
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
	public int Component
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_Component; 
		}
		set
		{
		    m_Component = value;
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
	public int SellPrice
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_SellPrice; 
		}
		set
		{
		    m_SellPrice = value;
		}
	}
	public int GetPathID
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_GetPathID; 
		}
		set
		{
		    m_GetPathID = value;
		}
	}
	public int SystemRemind
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_SystemRemind; 
		}
		set
		{
		    m_SystemRemind = value;
		}
	}
	public string ItemDesc
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ItemDesc; 
		}
		set
		{
		    m_ItemDesc = value;
		}
	}
	public string DropModle
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_DropModle; 
		}
		set
		{
		    m_DropModle = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Parses only the text before the first tab, so a row "3001\tSword\t..." stores 3001 and
        // leaves every other field at its default until Init runs.
        m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_Id = int.Parse(data[0]);
		m_Name = data[1];	
		m_Icon = data[2];	
		m_Quality = int.Parse(data[3]);	
		m_Component = int.Parse(data[4]);	
		m_StarCount = int.Parse(data[5]);	
		m_Exp = int.Parse(data[6]);	
		// Columns 7 to 12 alternate between id and value, so AttrIdList[1] and AttrValueList[1]
		// come from columns 9 and 10.
		m_AttrIdList.Add(int.Parse(data[7]));	
		m_AttrValueList.Add(int.Parse(data[8]));	
		m_AttrIdList.Add(int.Parse(data[9]));	
		m_AttrValueList.Add(int.Parse(data[10]));	
		m_AttrIdList.Add(int.Parse(data[11]));	
		m_AttrValueList.Add(int.Parse(data[12]));	
		m_SellPrice = int.Parse(data[13]);	
		m_GetPathID = int.Parse(data[14]);	
		m_SystemRemind = int.Parse(data[15]);	
		// Text columns are stored exactly as split, with no trimming; two adjacent tabs give an
		// empty string.
		m_ItemDesc = data[16];	
		m_DropModle = data[17];	

        // This flag is set only on the eager path; in delay mode it stays false until Init runs.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return Id;
    }
    
	private void Init()
	{
	    // Splits the saved row again with the same column indexes as Load, so both paths fill the
	    // fields with the same values.
	    string[] data = dataRow.Split('\t');
		m_Name = data[1];	
		m_Icon = data[2];	
		m_Quality = int.Parse(data[3]);	
		m_Component = int.Parse(data[4]);	
		m_StarCount = int.Parse(data[5]);	
		m_Exp = int.Parse(data[6]);	
		m_AttrIdList.Add(int.Parse(data[7]));	
		m_AttrValueList.Add(int.Parse(data[8]));	
		m_AttrIdList.Add(int.Parse(data[9]));	
		m_AttrValueList.Add(int.Parse(data[10]));	
		m_AttrIdList.Add(int.Parse(data[11]));	
		m_AttrValueList.Add(int.Parse(data[12]));	
		m_SellPrice = int.Parse(data[13]);	
		m_GetPathID = int.Parse(data[14]);	
		m_SystemRemind = int.Parse(data[15]);	
		m_ItemDesc = data[16];	
		m_DropModle = data[17];	

		mIsInit = true;
		// Drops this object's reference to the row once its values are in the fields.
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
public class Tab_HunJiangItemBaseProvider : DataInstance<Tab_HunJiangItemBase>
{
}
}
