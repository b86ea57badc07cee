/*
 * Parses a tab-separated row of an integer ID followed by twenty 64-bit coefficients into a record
 * whose one data property is a list of those coefficients in column order. Load parses them at
 * once or, with DataProvider.IsDelayLoad set, keeps only the ID and leaves Init to fill the list
 * when ParamList is first read. Init then empties the stored row and marks the record parsed, so
 * the list is filled only once.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ParamCollectionPublic : IDataUnit
{
private int m_ID; //采集参数ID
/// <summary>
/// After parsing, holds twenty entries where list index i comes from column i + 1; for example,
/// index 0 is column 1 and index 19 is column 20.
/// </summary>
private List<long> m_ParamList = new List<long>(); //系数
private string dataRow = string.Empty;
private bool mIsInit = false;

    //*********关键字段*********
    public int ID //采集参数ID
    {
        get {return m_ID;}
        set {m_ID = value;}
    }
    public List<long> ParamList //系数
   	{
		get {if (!mIsInit) Init(); return m_ParamList;}
		// Assigning a new list before the first read does not stop Init; the twenty parsed values
		// are then appended to the assigned list.
		set {m_ParamList = value;}
	}


    /// <summary>
    /// 读表，lazy model
    /// </summary>
    public void Load(string dataRow)
    {
        if ( DataProvider.IsDelayLoad )
        {
            this.dataRow = dataRow;
            // Only the ID is parsed here, so bad coefficient cells go unnoticed until ParamList is
            // first read.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			// long.Parse accepts values beyond the int range, such as 3000000000, but a cell with
			// a decimal point or empty text throws.
			m_ParamList.Add(long.Parse(values[1]));
			m_ParamList.Add(long.Parse(values[2]));
			m_ParamList.Add(long.Parse(values[3]));
			m_ParamList.Add(long.Parse(values[4]));
			m_ParamList.Add(long.Parse(values[5]));
			m_ParamList.Add(long.Parse(values[6]));
			m_ParamList.Add(long.Parse(values[7]));
			m_ParamList.Add(long.Parse(values[8]));
			m_ParamList.Add(long.Parse(values[9]));
			m_ParamList.Add(long.Parse(values[10]));
			m_ParamList.Add(long.Parse(values[11]));
			m_ParamList.Add(long.Parse(values[12]));
			m_ParamList.Add(long.Parse(values[13]));
			m_ParamList.Add(long.Parse(values[14]));
			m_ParamList.Add(long.Parse(values[15]));
			m_ParamList.Add(long.Parse(values[16]));
			m_ParamList.Add(long.Parse(values[17]));
			m_ParamList.Add(long.Parse(values[18]));
			m_ParamList.Add(long.Parse(values[19]));
			m_ParamList.Add(long.Parse(values[20]));
            // Calling Load twice on one instance in this branch appends another twenty values,
            // leaving forty.
            mIsInit = true;
        }
    }

	public int GetId()
	{
		return ID;
	}
	
    private void Init()
    {
       	// A row with fewer than twenty-one columns throws on the first missing index.
       	string[] values = dataRow.Split('\t');
		m_ParamList.Add(long.Parse(values[1]));
		m_ParamList.Add(long.Parse(values[2]));
		m_ParamList.Add(long.Parse(values[3]));
		m_ParamList.Add(long.Parse(values[4]));
		m_ParamList.Add(long.Parse(values[5]));
		m_ParamList.Add(long.Parse(values[6]));
		m_ParamList.Add(long.Parse(values[7]));
		m_ParamList.Add(long.Parse(values[8]));
		m_ParamList.Add(long.Parse(values[9]));
		m_ParamList.Add(long.Parse(values[10]));
		m_ParamList.Add(long.Parse(values[11]));
		m_ParamList.Add(long.Parse(values[12]));
		m_ParamList.Add(long.Parse(values[13]));
		m_ParamList.Add(long.Parse(values[14]));
		m_ParamList.Add(long.Parse(values[15]));
		m_ParamList.Add(long.Parse(values[16]));
		m_ParamList.Add(long.Parse(values[17]));
		m_ParamList.Add(long.Parse(values[18]));
		m_ParamList.Add(long.Parse(values[19]));
		m_ParamList.Add(long.Parse(values[20]));
        mIsInit = true;
        dataRow = string.Empty;
    }

}

public class Tab_ParamCollectionPublicProvider : DataInstance<Tab_ParamCollectionPublic>
{
}
}
