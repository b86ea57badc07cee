/*
 * Parses one tab-separated row of at least eleven columns into a model entry: a key, a name, a
 * resource path, a float Scale and an integer ModelType. Six more integer values are gathered into
 * DeyColorList. Load either parses all columns or, under DataProvider.IsDelayLoad, stores the row
 * and parses only the key. In that mode the rest waits for Init, which runs on the first non-key
 * read.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shark 
{

public class Tab_HairModel : IDataUnit
{
	private int m_Id;
	/// <summary>
	/// ID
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
	/// 名称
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
	private string m_ResPath;
	/// <summary>
	/// 模型资源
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
	private float m_Scale;
	/// <summary>
	/// 模型缩放
	/// </summary>

	public float Scale
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_Scale;
		}
		set
		{
			m_Scale = value;
		}
	}
	private int m_ModelType;
	/// <summary>
	/// 模型类型
	/// </summary>

	public int ModelType
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ModelType;
		}
		set
		{
			m_ModelType = value;
		}
	}
	/// <summary>
	/// The list starts empty and is filled by appending, so its six entries come from columns 5 to
	/// 10 in order; for example, index 0 comes from column 5 and index 5 from column 10.
	/// </summary>
	private List<int> m_DeyColorList = new List<int>();
	/// <summary>
	/// 染色列表
	/// </summary>

    public List<int> DeyColorList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_DeyColorList;
		}
		set
		{
			m_DeyColorList = value;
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
            m_Name = items[1];
            m_ResPath = items[2];
            // Scale uses the invariant culture, so the column must use '.' as the decimal mark, as
            // in 0.8.
            m_Scale = float.Parse(items[3], CultureInfo.InvariantCulture);
            m_ModelType = int.Parse(items[4]);
            m_DeyColorList.Add(int.Parse(items[5]));
            m_DeyColorList.Add(int.Parse(items[6]));
            m_DeyColorList.Add(int.Parse(items[7]));
            m_DeyColorList.Add(int.Parse(items[8]));
            m_DeyColorList.Add(int.Parse(items[9]));
            m_DeyColorList.Add(int.Parse(items[10]));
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
    /// Appends to m_DeyColorList rather than replacing it, so it relies on the mIsInit guard to run
    /// once per row.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_Name = items[1];
        m_ResPath = items[2];
        m_Scale = float.Parse(items[3], CultureInfo.InvariantCulture);
        m_ModelType = int.Parse(items[4]);
        m_DeyColorList.Add(int.Parse(items[5]));
        m_DeyColorList.Add(int.Parse(items[6]));
        m_DeyColorList.Add(int.Parse(items[7]));
        m_DeyColorList.Add(int.Parse(items[8]));
        m_DeyColorList.Add(int.Parse(items[9]));
        m_DeyColorList.Add(int.Parse(items[10]));
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
