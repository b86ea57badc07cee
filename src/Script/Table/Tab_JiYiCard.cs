/*
 * Parses one row of six tab-separated columns: an integer key, the integers Round and IconNum, and
 * three strings gathered into IconList. With DataProvider.IsDelayLoad set, Load keeps the row and
 * reads only the key. The first read of another property then makes Init parse columns 1 to 5.
 */
using System.Collections.Generic;
namespace Shark 
{

public class Tab_JiYiCard : IDataUnit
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
	private int m_Round;
	/// <summary>
	/// 翻牌轮数
	/// </summary>

	public int Round
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_Round;
		}
		set
		{
			m_Round = value;
		}
	}
	private int m_IconNum;
	/// <summary>
	/// 牌类型
	/// </summary>

	public int IconNum
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_IconNum;
		}
		set
		{
			m_IconNum = value;
		}
	}
	private List<string> m_IconList = new List<string>();
	/// <summary>
	/// 图片
	/// </summary>

    public List<string> IconList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_IconList;
		}
		set
		{
			m_IconList = value;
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
            m_Round = int.Parse(items[1]);
            m_IconNum = int.Parse(items[2]);
            // IconList gets columns 3, 4 and 5 in that order, so it holds three entries whatever
            // value IconNum has.
            m_IconList.Add(items[3]);
            m_IconList.Add(items[4]);
            m_IconList.Add(items[5]);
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
    /// Appends to m_IconList, so a repeated call would add three more entries; the mIsInit guard
    /// keeps it to one call.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_Round = int.Parse(items[1]);
        m_IconNum = int.Parse(items[2]);
        m_IconList.Add(items[3]);
        m_IconList.Add(items[4]);
        m_IconList.Add(items[5]);
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
