/*
 * Holds one tab-separated row of nine columns: an integer key, two integer IDs, and six floats
 * giving a position and a scale on X, Y and Z. Load parses every column at once unless
 * DataProvider.IsDelayLoad is set. Then it keeps the row text and parses only the key, and the
 * first read of any other property calls Init, which parses columns 1 to 8, sets mIsInit and drops
 * the stored text. Reading Id or GetId never parses the rest.
 */
using System.Globalization;

namespace Shark 
{
public class Tab_HunJiangShanghenParam : IDataUnit
{
	private int m_Id;
	/// <summary>
	/// 坐标序号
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
	private int m_ShangZhenID;
	/// <summary>
	/// 上阵UI ID
	/// </summary>

	public int ShangZhenID
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ShangZhenID;
		}
		set
		{
			m_ShangZhenID = value;
		}
	}
	private int m_HunJIangID;
	/// <summary>
	/// 英雄ID
	/// </summary>

	public int HunJIangID
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_HunJIangID;
		}
		set
		{
			m_HunJIangID = value;
		}
	}
	private float m_PosX;
	/// <summary>
	/// 位置坐标X
	/// </summary>

	public float PosX
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_PosX;
		}
		set
		{
			m_PosX = value;
		}
	}
	private float m_PosY;
	/// <summary>
	/// 位置坐标Y
	/// </summary>

	public float PosY
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_PosY;
		}
		set
		{
			m_PosY = value;
		}
	}
	private float m_PosZ;
	/// <summary>
	/// 位置坐标Z
	/// </summary>

	public float PosZ
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_PosZ;
		}
		set
		{
			m_PosZ = value;
		}
	}
	private float m_ScaleX;
	/// <summary>
	/// 放大X
	/// </summary>

	public float ScaleX
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ScaleX;
		}
		set
		{
			m_ScaleX = value;
		}
	}
	private float m_ScaleY;
	/// <summary>
	/// 放大Y
	/// </summary>

	public float ScaleY
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ScaleY;
		}
		set
		{
			m_ScaleY = value;
		}
	}
	private float m_ScaleZ;
	/// <summary>
	/// 放大Z
	/// </summary>

	public float ScaleZ
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_ScaleZ;
		}
		set
		{
			m_ScaleZ = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // The key is the text before the first tab; for a row beginning with 12 and a tab,
            // m_Id becomes 12.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // Column map: 0 Id, 1 ShangZhenID, 2 HunJIangID, 3 to 5 PosX/PosY/PosZ, 6 to 8
            // ScaleX/ScaleY/ScaleZ. Rows shorter than nine columns throw IndexOutOfRangeException.
            string[] items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            m_ShangZhenID = int.Parse(items[1]);
            m_HunJIangID = int.Parse(items[2]);
            // Floats use the invariant culture, so 1.5 parses to 1.5f on any device locale; the
            // integer columns use int.Parse without a culture argument.
            m_PosX = float.Parse(items[3], CultureInfo.InvariantCulture);
            m_PosY = float.Parse(items[4], CultureInfo.InvariantCulture);
            m_PosZ = float.Parse(items[5], CultureInfo.InvariantCulture);
            m_ScaleX = float.Parse(items[6], CultureInfo.InvariantCulture);
            m_ScaleY = float.Parse(items[7], CultureInfo.InvariantCulture);
            m_ScaleZ = float.Parse(items[8], CultureInfo.InvariantCulture);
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
    /// Mirrors the eager branch of Load from column 1 on. It needs dataRow to still hold the row,
    /// which is true only before the first Init.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_ShangZhenID = int.Parse(items[1]);
        m_HunJIangID = int.Parse(items[2]);
        m_PosX = float.Parse(items[3], CultureInfo.InvariantCulture);
        m_PosY = float.Parse(items[4], CultureInfo.InvariantCulture);
        m_PosZ = float.Parse(items[5], CultureInfo.InvariantCulture);
        m_ScaleX = float.Parse(items[6], CultureInfo.InvariantCulture);
        m_ScaleY = float.Parse(items[7], CultureInfo.InvariantCulture);
        m_ScaleZ = float.Parse(items[8], CultureInfo.InvariantCulture);
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
