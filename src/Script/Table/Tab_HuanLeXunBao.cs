/*
 * Turns one tab-separated row of thirty-three columns into a key and two parallel integer lists.
 * The key, ModelTypeId, comes from column 0 and is what GetId returns. Columns 1 to 16 fill
 * ItemIDList and columns 17 to 32 fill ItemNumList, so entry k of each list comes from column k+1
 * and column k+17. With DataProvider.IsDelayLoad set, Load keeps the row and parses only the key,
 * and the first read of either list runs Init to fill both.
 */
using System.Collections.Generic;
namespace Shark 
{

/// <summary>
/// The key property is ModelTypeId; GetId returns it, and its getter never triggers Init.
/// </summary>
public class Tab_HuanLeXunBao : IDataUnit
{
	private int m_ModelTypeId;
	/// <summary>
	/// 模型类型ID
	/// </summary>

	public int ModelTypeId
	{
		get
		{
			return m_ModelTypeId;
		}
		set
		{
			m_ModelTypeId = value;
		}
	}
	/// <summary>
	/// Both lists start empty and are only appended to, so after one parse each holds sixteen
	/// values.
	/// </summary>
	private List<int> m_ItemIDList = new List<int>();
	/// <summary>
	/// 物品编号
	/// </summary>

    public List<int> ItemIDList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_ItemIDList;
		}
		set
		{
			m_ItemIDList = value;
		}
	}
	private List<int> m_ItemNumList = new List<int>();
	/// <summary>
	/// 物品数量
	/// </summary>

    public List<int> ItemNumList
    {
		get
        {
            if (!mIsInit)
                Init();
            return m_ItemNumList;
		}
		set
		{
			m_ItemNumList = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Only the leading key is parsed now; the remaining thirty-two columns wait in dataRow
            // until a list getter runs.
            m_ModelTypeId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // A row with fewer than thirty-three columns throws IndexOutOfRangeException partway
            // through, leaving the lists partly filled.
            string[] items = dataRow.Split('\t');
            m_ModelTypeId = int.Parse(items[0]);
            m_ItemIDList.Add(int.Parse(items[1]));
            m_ItemIDList.Add(int.Parse(items[2]));
            m_ItemIDList.Add(int.Parse(items[3]));
            m_ItemIDList.Add(int.Parse(items[4]));
            m_ItemIDList.Add(int.Parse(items[5]));
            m_ItemIDList.Add(int.Parse(items[6]));
            m_ItemIDList.Add(int.Parse(items[7]));
            m_ItemIDList.Add(int.Parse(items[8]));
            m_ItemIDList.Add(int.Parse(items[9]));
            m_ItemIDList.Add(int.Parse(items[10]));
            m_ItemIDList.Add(int.Parse(items[11]));
            m_ItemIDList.Add(int.Parse(items[12]));
            m_ItemIDList.Add(int.Parse(items[13]));
            m_ItemIDList.Add(int.Parse(items[14]));
            m_ItemIDList.Add(int.Parse(items[15]));
            m_ItemIDList.Add(int.Parse(items[16]));
            // Column 17 starts the counts. For example, items[17] lands at index 0 of ItemNumList,
            // the same position items[1] took in ItemIDList.
            m_ItemNumList.Add(int.Parse(items[17]));
            m_ItemNumList.Add(int.Parse(items[18]));
            m_ItemNumList.Add(int.Parse(items[19]));
            m_ItemNumList.Add(int.Parse(items[20]));
            m_ItemNumList.Add(int.Parse(items[21]));
            m_ItemNumList.Add(int.Parse(items[22]));
            m_ItemNumList.Add(int.Parse(items[23]));
            m_ItemNumList.Add(int.Parse(items[24]));
            m_ItemNumList.Add(int.Parse(items[25]));
            m_ItemNumList.Add(int.Parse(items[26]));
            m_ItemNumList.Add(int.Parse(items[27]));
            m_ItemNumList.Add(int.Parse(items[28]));
            m_ItemNumList.Add(int.Parse(items[29]));
            m_ItemNumList.Add(int.Parse(items[30]));
            m_ItemNumList.Add(int.Parse(items[31]));
            m_ItemNumList.Add(int.Parse(items[32]));
            mIsInit = true;
        }
	}
	public int GetId() 
	{
		return ModelTypeId; 
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    /// <summary>
    /// Reads the same columns as the eager branch of Load. Because it appends, it must run at most
    /// once, and the mIsInit check in both list getters ensures that.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_ItemIDList.Add(int.Parse(items[1]));
        m_ItemIDList.Add(int.Parse(items[2]));
        m_ItemIDList.Add(int.Parse(items[3]));
        m_ItemIDList.Add(int.Parse(items[4]));
        m_ItemIDList.Add(int.Parse(items[5]));
        m_ItemIDList.Add(int.Parse(items[6]));
        m_ItemIDList.Add(int.Parse(items[7]));
        m_ItemIDList.Add(int.Parse(items[8]));
        m_ItemIDList.Add(int.Parse(items[9]));
        m_ItemIDList.Add(int.Parse(items[10]));
        m_ItemIDList.Add(int.Parse(items[11]));
        m_ItemIDList.Add(int.Parse(items[12]));
        m_ItemIDList.Add(int.Parse(items[13]));
        m_ItemIDList.Add(int.Parse(items[14]));
        m_ItemIDList.Add(int.Parse(items[15]));
        m_ItemIDList.Add(int.Parse(items[16]));
        m_ItemNumList.Add(int.Parse(items[17]));
        m_ItemNumList.Add(int.Parse(items[18]));
        m_ItemNumList.Add(int.Parse(items[19]));
        m_ItemNumList.Add(int.Parse(items[20]));
        m_ItemNumList.Add(int.Parse(items[21]));
        m_ItemNumList.Add(int.Parse(items[22]));
        m_ItemNumList.Add(int.Parse(items[23]));
        m_ItemNumList.Add(int.Parse(items[24]));
        m_ItemNumList.Add(int.Parse(items[25]));
        m_ItemNumList.Add(int.Parse(items[26]));
        m_ItemNumList.Add(int.Parse(items[27]));
        m_ItemNumList.Add(int.Parse(items[28]));
        m_ItemNumList.Add(int.Parse(items[29]));
        m_ItemNumList.Add(int.Parse(items[30]));
        m_ItemNumList.Add(int.Parse(items[31]));
        m_ItemNumList.Add(int.Parse(items[32]));
        mIsInit = true;
        dataRow = string.Empty;
    }
	
}
}
