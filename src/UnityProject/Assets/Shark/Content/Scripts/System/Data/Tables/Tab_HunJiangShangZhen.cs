/*
 * Stores one row keyed by ID: an unlock type, two unlock parameters and a float multiplier. Load
 * parses the five tab-separated columns at once, or, in delay mode, keeps the row and parses only
 * the key. In that case Init runs on the first read of any property other than ID.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_HunJiangShangZhen : IDataUnit
{
	private int m_ID;
	private int m_UnLockType;
	private float m_ShangZhenAttrmultiple;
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
	public int UnLockType
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_UnLockType; 
		}
		set
		{
		    m_UnLockType = value;
		}
	}
	public List<int> UnLockParamList
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_UnLockParamList; 
		}
		set
		{
		    m_UnLockParamList = value;
		}
	}
	public float ShangZhenAttrmultiple
	{ 
		get 
		{
			if ( !mIsInit ) Init(); 
			return m_ShangZhenAttrmultiple; 
		}
		set
		{
		    m_ShangZhenAttrmultiple = value;
		}
	}
public void Load(string dataRow)
{
    if (DataProvider.IsDelayLoad)
    {
        this.dataRow = dataRow;
        // Takes the text before the first tab as the key; a row "2\t1\t..." gives ID 2.
        m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
    }
    else
    {
        string[] data = dataRow.Split('\t');
        m_ID = int.Parse(data[0]);
		m_UnLockType = int.Parse(data[1]);	
		// Columns 2 and 3 become UnLockParamList[0] and UnLockParamList[1].
		m_UnLockParamList.Add(int.Parse(data[2]));	
		m_UnLockParamList.Add(int.Parse(data[3]));	
		// Invariant culture makes "1.5" parse as 1.5 even where the current culture uses a comma
		// as the decimal separator; the int columns still use the current culture.
		m_ShangZhenAttrmultiple = float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);	

        // Keeps the getters from calling Init, which would otherwise add two more unlock
        // parameters.
        mIsInit = true;
    }
}

    public int GetId()
    {
        return ID;
    }
    
	private void Init()
	{
	    // Uses the same columns and culture as Load, so both paths give the same values.
	    string[] data = dataRow.Split('\t');
		m_UnLockType = int.Parse(data[1]);	
		m_UnLockParamList.Add(int.Parse(data[2]));	
		m_UnLockParamList.Add(int.Parse(data[3]));	
		m_ShangZhenAttrmultiple = float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);	

		mIsInit = true;
		// Drops this object's reference to the row after parsing.
		dataRow = string.Empty;
	}
//-------------------------------------------------------------
		private List<int> m_UnLockParamList = new List<int>();
	private string dataRow = string.Empty;
	private bool mIsInit = false;
}
/// <summary>
/// An empty subclass that binds DataInstance to this row type.
/// </summary>
public class Tab_HunJiangShangZhenProvider : DataInstance<Tab_HunJiangShangZhen>
{
}
}
