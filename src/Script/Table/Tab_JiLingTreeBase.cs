/*
 * Holds a two-column tab-separated row: an integer key and an IsOpen flag. Under
 * DataProvider.IsDelayLoad only the key is parsed in Load, and IsOpen is parsed by Init on its
 * first read.
 */
namespace Shark 
{
public class Tab_JiLingTreeBase : IDataUnit
{
	private int m_ID;
	/// <summary>
	/// ID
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
	private bool m_IsOpen;
	/// <summary>
	/// 是否开启
	/// </summary>

	public bool IsOpen
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_IsOpen;
		}
		set
		{
			m_IsOpen = value;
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
            string[] items = dataRow.Split('\t');
            m_ID = int.Parse(items[0]);
            // Compares the upper-cased text to TRUE, so 'true' or 'True' give true, and any other
            // text, including 1, gives false.
            m_IsOpen = items[1].ToUpper().Equals("TRUE") ? true : false;
            mIsInit = true;
        }
	}
	public int GetId() 
	{
		return ID; 
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_IsOpen = items[1].ToUpper().Equals("TRUE") ? true : false;
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
