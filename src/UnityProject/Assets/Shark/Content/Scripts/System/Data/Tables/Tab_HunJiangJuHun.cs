/*
 * Stores one row of seven integer columns keyed by ID: a unit id, a shop item id, an item id and
 * count, a drop box item id and a GetItemNum. Load parses them all at once, or, in delay mode,
 * keeps the row and parses only the key. Init then parses columns 1 to 6 on the first read of any
 * property other than ID.
 */
using System;

namespace Shark
{
public class Tab_HunJiangJuHun : IDataUnit
{
	private int m_ID;
	private int m_UnitId;
	private int m_ShopItemId;
	private int m_ItemId;
	private int m_ItemCount;
	private int m_DropBoxItemId;
	private int m_GetItemNum;
    /// <summary>
    /// Reads the field directly, so it is valid after either Load path without calling Init.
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
	public int UnitId
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_UnitId; 
		}
		set
		{
		    m_UnitId = value;
		}
	}
	public int ShopItemId
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ShopItemId; 
		}
		set
		{
		    m_ShopItemId = value;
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
	public int DropBoxItemId
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_DropBoxItemId; 
		}
		set
		{
		    m_DropBoxItemId = value;
		}
	}
	public int GetItemNum
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_GetItemNum; 
		}
		set
		{
		    m_GetItemNum = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // The key is the text before the first tab; a row "7\t..." gives 7.
        m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_ID = int.Parse(data[0]);
		// Every value column here is an integer. int.Parse without a culture argument uses the
		// current culture, and an empty or non-numeric cell throws FormatException.
		m_UnitId = int.Parse(data[1]);	
		m_ShopItemId = int.Parse(data[2]);	
		m_ItemId = int.Parse(data[3]);	
		m_ItemCount = int.Parse(data[4]);	
		m_DropBoxItemId = int.Parse(data[5]);	
		m_GetItemNum = int.Parse(data[6]);	

        // Prevents any getter from calling Init on a row that was already parsed eagerly.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return ID;
    }
    
	private void Init()
	{
	    // Reads the same columns 1 to 6 as Load, so both paths give the same values.
	    string[] data = dataRow.Split('\t');
		m_UnitId = int.Parse(data[1]);	
		m_ShopItemId = int.Parse(data[2]);	
		m_ItemId = int.Parse(data[3]);	
		m_ItemCount = int.Parse(data[4]);	
		m_DropBoxItemId = int.Parse(data[5]);	
		m_GetItemNum = int.Parse(data[6]);	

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
public class Tab_HunJiangJuHunProvider : DataInstance<Tab_HunJiangJuHun>
{
}
}
