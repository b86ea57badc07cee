/*
 * Holds one tab-separated table row with six columns: an integer key, three integer settings and
 * two resource path strings. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the key. In the second case,
 * the first read of any non-key property runs Init, which parses the stored row, sets mIsInit and
 * frees the row text. Id and GetId never trigger parsing.
 */
namespace Shark 
{
public class Tab_HuanJingObjParams : IDataUnit
{
	private int m_Id;
	/// <summary>
	/// 物体ID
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
	private int m_Type;
	/// <summary>
	/// 类型
	/// </summary>

	public int Type
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_Type;
		}
		set
		{
			m_Type = value;
		}
	}
	private int m_FreeOrFixed;
	/// <summary>
	/// 摄像机是自由还是固定
	/// </summary>

	public int FreeOrFixed
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FreeOrFixed;
		}
		set
		{
			m_FreeOrFixed = value;
		}
	}
	private int m_DefaultFOV;
	/// <summary>
	/// 默认Field Of View
	/// </summary>

	public int DefaultFOV
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_DefaultFOV;
		}
		set
		{
			m_DefaultFOV = value;
		}
	}
	private string m_ResPath;
	/// <summary>
	/// 场景下预设的名称
	/// </summary>

	public string ResPath
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ResPath;
		}
		set
		{
			m_ResPath = value;
		}
	}
	private string m_ModelPath;
	/// <summary>
	/// 如果是人物则读此资源
	/// </summary>

	public string ModelPath
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ModelPath;
		}
		set
		{
			m_ModelPath = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Only the text before the first tab is parsed. A row with no tab makes IndexOf return
            // -1, and Substring then throws ArgumentOutOfRangeException.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // Column order is fixed: 0 Id, 1 Type, 2 FreeOrFixed, 3 DefaultFOV, 4 ResPath, 5
            // ModelPath. A row with fewer than six columns throws IndexOutOfRangeException.
            string[] items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            m_Type = int.Parse(items[1]);
            m_FreeOrFixed = int.Parse(items[2]);
            m_DefaultFOV = int.Parse(items[3]);
            m_ResPath = items[4];
            m_ModelPath = items[5];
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
        m_Type = int.Parse(items[1]);
        m_FreeOrFixed = int.Parse(items[2]);
        m_DefaultFOV = int.Parse(items[3]);
        m_ResPath = items[4];
        m_ModelPath = items[5];
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
