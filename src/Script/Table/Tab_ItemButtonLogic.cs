/*
 * Represents one row of seven tab-separated integer columns: a key, five values collected into
 * UseParamList, and FuntionOpenID. Load parses all columns, or under DataProvider.IsDelayLoad
 * stores the row and parses only the key. Init then fills the rest on the first read of
 * UseParamList or FuntionOpenID.
 */
using System.Collections.Generic;
namespace Shark 
{

public class Tab_ItemButtonLogic : IDataUnit
{
	private int m_Id;
	/// <summary>
	/// 主键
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
	private List<int> m_UseParamList = new List<int>();
	/// <summary>
	/// 使用参数
	/// </summary>

    public List<int> UseParamList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_UseParamList;
		}
		set
		{
			m_UseParamList = value;
		}
	}
	private int m_FuntionOpenID;
	/// <summary>
	/// 关联功能开启ID
	/// </summary>

	public int FuntionOpenID
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FuntionOpenID;
		}
		set
		{
			m_FuntionOpenID = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            // UseParamList entries 0 to 4 come from columns 1 to 5 in order, and FuntionOpenID
            // comes from column 6. Every column must be an integer, or int.Parse throws
            // FormatException.
            m_UseParamList.Add(int.Parse(items[1]));
            m_UseParamList.Add(int.Parse(items[2]));
            m_UseParamList.Add(int.Parse(items[3]));
            m_UseParamList.Add(int.Parse(items[4]));
            m_UseParamList.Add(int.Parse(items[5]));
            m_FuntionOpenID = int.Parse(items[6]);
            mIsInit = true;
        }
	}
	public int GetId() 
	{
		return Id; 
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    /// <summary>
    /// Appends to m_UseParamList, so it depends on the getters' mIsInit check to run only once.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_UseParamList.Add(int.Parse(items[1]));
        m_UseParamList.Add(int.Parse(items[2]));
        m_UseParamList.Add(int.Parse(items[3]));
        m_UseParamList.Add(int.Parse(items[4]));
        m_UseParamList.Add(int.Parse(items[5]));
        m_FuntionOpenID = int.Parse(items[6]);
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
