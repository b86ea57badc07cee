/*
 * Represents one row of five tab-separated columns: an integer key, two strings and two integer
 * fields. Load fills everything at once unless DataProvider.IsDelayLoad is set. In that case it
 * stores the row, reads only the key, and leaves Name, Icon, FormationDesc and AttrDesc for Init
 * to parse on the first read of any of them.
 */
namespace Shark 
{
public class Tab_GuildFormationType : IDataUnit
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
	private string m_Name;
	/// <summary>
	/// 阵型名称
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
	private string m_Icon;
	/// <summary>
	/// 图标
	/// </summary>

	public string Icon
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_Icon;
		}
		set
		{
			m_Icon = value;
		}
	}
	private int m_FormationDesc;
	/// <summary>
	/// 阵型描述
	/// </summary>

	public int FormationDesc
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FormationDesc;
		}
		set
		{
			m_FormationDesc = value;
		}
	}
	private int m_AttrDesc;
	/// <summary>
	/// 排布描述
	/// </summary>

	public int AttrDesc
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_AttrDesc;
		}
		set
		{
			m_AttrDesc = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Delay mode needs a tab after the key. With none, IndexOf gives -1 and Substring
            // throws ArgumentOutOfRangeException.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // Columns map as 0 Id, 1 Name, 2 Icon, 3 FormationDesc, 4 AttrDesc. FormationDesc and
            // AttrDesc are parsed as integers, not kept as text.
            string[] items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            m_Name = items[1];
            m_Icon = items[2];
            m_FormationDesc = int.Parse(items[3]);
            m_AttrDesc = int.Parse(items[4]);
            mIsInit = true;
        }
	}
	public int GetId() 
	{
		return Id; 
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_Name = items[1];
        m_Icon = items[2];
        m_FormationDesc = int.Parse(items[3]);
        m_AttrDesc = int.Parse(items[4]);
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
