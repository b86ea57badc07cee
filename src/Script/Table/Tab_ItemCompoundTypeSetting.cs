/*
 * Holds one row of five tab-separated columns: an integer key ID, a name, an integer
 * FunctionOpenID and two icon resource strings. Load parses them all, or with
 * DataProvider.IsDelayLoad set keeps the row and parses only ID. After that, the first read of
 * Name, FunctionOpenID, DefaultIcon or SelectIcon calls Init to parse the others.
 */
namespace Shark 
{
public class Tab_ItemCompoundTypeSetting : IDataUnit
{
	private int m_ID;
	/// <summary>
	/// 合成大类ID编码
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
	private string m_Name;
	/// <summary>
	/// 合成大类名称
	/// </summary>

	public string Name
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_Name;
		}
		set
		{
			m_Name = value;
		}
	}
	private int m_FunctionOpenID;
	/// <summary>
	/// 功能开启ID编码
	/// </summary>

	public int FunctionOpenID
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FunctionOpenID;
		}
		set
		{
			m_FunctionOpenID = value;
		}
	}
	private string m_DefaultIcon;
	/// <summary>
	/// 默认状态按钮图标资源
	/// </summary>

	public string DefaultIcon
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_DefaultIcon;
		}
		set
		{
			m_DefaultIcon = value;
		}
	}
	private string m_SelectIcon;
	/// <summary>
	/// 选中状态按钮图标资源
	/// </summary>

	public string SelectIcon
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_SelectIcon;
		}
		set
		{
			m_SelectIcon = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // Column map: 0 ID, 1 Name, 2 FunctionOpenID, 3 DefaultIcon, 4 SelectIcon. Only
            // columns 0 and 2 must be integers.
            string[] items = dataRow.Split('\t');
            m_ID = int.Parse(items[0]);
            m_Name = items[1];
            m_FunctionOpenID = int.Parse(items[2]);
            m_DefaultIcon = items[3];
            m_SelectIcon = items[4];
            mIsInit = true;
        }
	}
	/// <summary>
	/// Returns ID, the key property in this table, without triggering Init.
	/// </summary>
	public int GetId() 
	{
		return ID; 
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    /// <summary>
    /// Clears dataRow after parsing, so it relies on mIsInit to stop a second call on the empty
    /// text.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_Name = items[1];
        m_FunctionOpenID = int.Parse(items[2]);
        m_DefaultIcon = items[3];
        m_SelectIcon = items[4];
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
