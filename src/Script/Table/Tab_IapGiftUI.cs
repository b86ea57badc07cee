/*
 * Parses one tab-separated row of thirteen columns into two picture strings, three string lists of
 * three entries each, and an integer Help value. The lists are filled from interleaved columns, so
 * it is the column order, not the list order, that drives the parse. Load either parses at once
 * or, with DataProvider.IsDelayLoad set, keeps the row, reads only the key and lets the first
 * non-key getter call Init.
 */
using System.Collections.Generic;
namespace Shark 
{

public class Tab_IapGiftUI : IDataUnit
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
	private string m_PicTitle;
	/// <summary>
	/// 大礼包图
	/// </summary>

	public string PicTitle
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_PicTitle;
		}
		set
		{
			m_PicTitle = value;
		}
	}
	private string m_PicSlogan;
	/// <summary>
	/// 标语口号图
	/// </summary>

	public string PicSlogan
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_PicSlogan;
		}
		set
		{
			m_PicSlogan = value;
		}
	}
	private List<string> m_PicBackList = new List<string>();
	/// <summary>
	/// 奖品框
	/// </summary>

    public List<string> PicBackList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_PicBackList;
		}
		set
		{
			m_PicBackList = value;
		}
	}
	private List<string> m_PicPriceList = new List<string>();
	/// <summary>
	/// 折扣图
	/// </summary>

    public List<string> PicPriceList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_PicPriceList;
		}
		set
		{
			m_PicPriceList = value;
		}
	}
	private List<string> m_GifeNameList = new List<string>();
	/// <summary>
	/// 美术字名称
	/// </summary>

    public List<string> GifeNameList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_GifeNameList;
		}
		set
		{
			m_GifeNameList = value;
		}
	}
	private int m_Help;
	/// <summary>
	/// 小贴士ID
	/// </summary>

	public int Help
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_Help;
		}
		set
		{
			m_Help = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Parses only the key; a row without any tab makes Substring throw.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            m_PicTitle = items[1];
            m_PicSlogan = items[2];
            // Columns 3 to 10 repeat in groups of three: columns 3, 6 and 9 go to PicBackList,
            // columns 4, 7 and 10 to PicPriceList, and columns 5 and 8 to GifeNameList.
            m_PicBackList.Add(items[3]);
            m_PicPriceList.Add(items[4]);
            m_GifeNameList.Add(items[5]);
            m_PicBackList.Add(items[6]);
            m_PicPriceList.Add(items[7]);
            m_GifeNameList.Add(items[8]);
            m_PicBackList.Add(items[9]);
            m_PicPriceList.Add(items[10]);
            // Column 11 is Help, so the third GifeNameList entry comes from column 12; for
            // example, GifeNameList[2] is items[12], not items[11].
            m_Help = int.Parse(items[11]);
            m_GifeNameList.Add(items[12]);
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
    /// Must follow the same interleaved column order as Load. It appends to the lists, so the
    /// mIsInit guard keeps it from running twice.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_PicTitle = items[1];
        m_PicSlogan = items[2];
        m_PicBackList.Add(items[3]);
        m_PicPriceList.Add(items[4]);
        m_GifeNameList.Add(items[5]);
        m_PicBackList.Add(items[6]);
        m_PicPriceList.Add(items[7]);
        m_GifeNameList.Add(items[8]);
        m_PicBackList.Add(items[9]);
        m_PicPriceList.Add(items[10]);
        m_Help = int.Parse(items[11]);
        m_GifeNameList.Add(items[12]);
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
