/*
 * Holds one row of an exchange-shop table read from tab-separated text: a trigger id, a world
 * level minimum and maximum, and ten exchange slots. Each slot is made of an item id, a cost
 * amount and a limit. The slots are stored column-wise in three parallel lists, so slot i is
 * ChangeItemList[i], CostNumList[i] and LimitList[i]. When DataProvider.IsDelayLoad is set, Load
 * stores the row and parses only Id, and the first read of any other property calls Init to parse
 * the other 33 columns once. Otherwise Load parses all 34 at once. Tab_ActivityPrayShopProvider
 * binds DataInstance to this row type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActivityPrayShop : IDataUnit
{
    private int m_Id;
    private int m_TriggerId;
    private int m_WorldLvMin;
    private int m_WorldLvMax;
	/// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return m_Id; }
        set { m_Id = value;}
    }

	/// <summary>
    /// 关联的触发器 -1读取全文
    /// </summary>
    public int TriggerId
    {
        // Parsed from column 1. The -1 mentioned in the summary is just a value read from the
        // data; this class gives it no special handling.
        get{ if(!mIsInit) Init();
             return m_TriggerId;}
        set{ m_TriggerId = value;}
    }

	/// <summary>
    /// 世界等级最小值
    /// </summary>
    public int WorldLvMin
    {
        // WorldLvMin and WorldLvMax are parsed independently from columns 2 and 3. Nothing here
        // checks that the minimum is not above the maximum.
        get{ if(!mIsInit) Init();
             return m_WorldLvMin;}
        set{ m_WorldLvMin = value;}
    }

	/// <summary>
    /// 世界等级最大值
    /// </summary>
    public int WorldLvMax
    {
        get{ if(!mIsInit) Init();
             return m_WorldLvMax;}
        set{ m_WorldLvMax = value;}
    }

	/// <summary>
    /// 置换道具
    /// </summary>
    private List<int> m_ChangeItemList = new List<int>();
    /// <summary>
    /// Slot i's item id comes from column 4 + 3*i; for example, slot 2 reads index 10 and slot 9
    /// reads index 31.
    /// </summary>
    public List<int> ChangeItemList
    {
        get{if (!mIsInit) Init();
            return m_ChangeItemList;}
        set{ m_ChangeItemList = value;}
    }

	/// <summary>
    /// 消耗数量
    /// </summary>
    private List<int> m_CostNumList = new List<int>();
    /// <summary>
    /// Slot i's cost comes from column 5 + 3*i, so slot 0 reads index 5 and slot 9 reads index 32.
    /// </summary>
    public List<int> CostNumList
    {
        get{if (!mIsInit) Init();
            return m_CostNumList;}
        set{ m_CostNumList = value;}
    }

	/// <summary>
    /// 兑换上限
    /// </summary>
    private List<int> m_LimitList = new List<int>();
    /// <summary>
    /// Slot i's limit comes from column 6 + 3*i, ending at index 33 for slot 9, the last column
    /// this row needs.
    /// </summary>
    public List<int> LimitList
    {
        get{if (!mIsInit) Init();
            return m_LimitList;}
        set{ m_LimitList = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            // A row beginning "12<tab>" has its first tab at index 2, so Substring(0, 2) gives Id
            // 12. The other 33 columns stay unparsed until Init runs.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // Id
        }
        else
        {
            // A row must have at least 34 fields. One that stops early throws
            // IndexOutOfRangeException at the first absent index, after the fields before it have
            // already been assigned.
            string[] strArray = dataRow.Split('\t');
            m_Id = int.Parse(strArray[0]); // Id
            m_TriggerId = int.Parse(strArray[1]); // TriggerId
            m_WorldLvMin = int.Parse(strArray[2]); // WorldLvMin
            m_WorldLvMax = int.Parse(strArray[3]); // WorldLvMax
            // The Adds go in triples so the three lists grow together. Reordering these lines
            // would misalign the slots across the lists.
            m_ChangeItemList.Add(int.Parse(strArray[4])); // ChangeItem0
            m_CostNumList.Add(int.Parse(strArray[5])); // CostNum0
            m_LimitList.Add(int.Parse(strArray[6])); // Limit0
            m_ChangeItemList.Add(int.Parse(strArray[7])); // ChangeItem1
            m_CostNumList.Add(int.Parse(strArray[8])); // CostNum1
            m_LimitList.Add(int.Parse(strArray[9])); // Limit1
            m_ChangeItemList.Add(int.Parse(strArray[10])); // ChangeItem2
            m_CostNumList.Add(int.Parse(strArray[11])); // CostNum2
            m_LimitList.Add(int.Parse(strArray[12])); // Limit2
            m_ChangeItemList.Add(int.Parse(strArray[13])); // ChangeItem3
            m_CostNumList.Add(int.Parse(strArray[14])); // CostNum3
            m_LimitList.Add(int.Parse(strArray[15])); // Limit3
            m_ChangeItemList.Add(int.Parse(strArray[16])); // ChangeItem4
            m_CostNumList.Add(int.Parse(strArray[17])); // CostNum4
            m_LimitList.Add(int.Parse(strArray[18])); // Limit4
            m_ChangeItemList.Add(int.Parse(strArray[19])); // ChangeItem5
            m_CostNumList.Add(int.Parse(strArray[20])); // CostNum5
            m_LimitList.Add(int.Parse(strArray[21])); // Limit5
            m_ChangeItemList.Add(int.Parse(strArray[22])); // ChangeItem6
            m_CostNumList.Add(int.Parse(strArray[23])); // CostNum6
            m_LimitList.Add(int.Parse(strArray[24])); // Limit6
            m_ChangeItemList.Add(int.Parse(strArray[25])); // ChangeItem7
            m_CostNumList.Add(int.Parse(strArray[26])); // CostNum7
            m_LimitList.Add(int.Parse(strArray[27])); // Limit7
            m_ChangeItemList.Add(int.Parse(strArray[28])); // ChangeItem8
            m_CostNumList.Add(int.Parse(strArray[29])); // CostNum8
            m_LimitList.Add(int.Parse(strArray[30])); // Limit8
            m_ChangeItemList.Add(int.Parse(strArray[31])); // ChangeItem9
            m_CostNumList.Add(int.Parse(strArray[32])); // CostNum9
            m_LimitList.Add(int.Parse(strArray[33])); // Limit9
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
        // Mirrors the eager branch of Load from index 1 onward, so any change to the column layout
        // has to be made in both places.
        string[] strArray = dataRow.Split('\t');
        m_TriggerId = int.Parse(strArray[1]); // TriggerId
        m_WorldLvMin = int.Parse(strArray[2]); // WorldLvMin
        m_WorldLvMax = int.Parse(strArray[3]); // WorldLvMax
        m_ChangeItemList.Add(int.Parse(strArray[4])); // ChangeItem0
        m_CostNumList.Add(int.Parse(strArray[5])); // CostNum0
        m_LimitList.Add(int.Parse(strArray[6])); // Limit0
        m_ChangeItemList.Add(int.Parse(strArray[7])); // ChangeItem1
        m_CostNumList.Add(int.Parse(strArray[8])); // CostNum1
        m_LimitList.Add(int.Parse(strArray[9])); // Limit1
        m_ChangeItemList.Add(int.Parse(strArray[10])); // ChangeItem2
        m_CostNumList.Add(int.Parse(strArray[11])); // CostNum2
        m_LimitList.Add(int.Parse(strArray[12])); // Limit2
        m_ChangeItemList.Add(int.Parse(strArray[13])); // ChangeItem3
        m_CostNumList.Add(int.Parse(strArray[14])); // CostNum3
        m_LimitList.Add(int.Parse(strArray[15])); // Limit3
        m_ChangeItemList.Add(int.Parse(strArray[16])); // ChangeItem4
        m_CostNumList.Add(int.Parse(strArray[17])); // CostNum4
        m_LimitList.Add(int.Parse(strArray[18])); // Limit4
        m_ChangeItemList.Add(int.Parse(strArray[19])); // ChangeItem5
        m_CostNumList.Add(int.Parse(strArray[20])); // CostNum5
        m_LimitList.Add(int.Parse(strArray[21])); // Limit5
        m_ChangeItemList.Add(int.Parse(strArray[22])); // ChangeItem6
        m_CostNumList.Add(int.Parse(strArray[23])); // CostNum6
        m_LimitList.Add(int.Parse(strArray[24])); // Limit6
        m_ChangeItemList.Add(int.Parse(strArray[25])); // ChangeItem7
        m_CostNumList.Add(int.Parse(strArray[26])); // CostNum7
        m_LimitList.Add(int.Parse(strArray[27])); // Limit7
        m_ChangeItemList.Add(int.Parse(strArray[28])); // ChangeItem8
        m_CostNumList.Add(int.Parse(strArray[29])); // CostNum8
        m_LimitList.Add(int.Parse(strArray[30])); // Limit8
        m_ChangeItemList.Add(int.Parse(strArray[31])); // ChangeItem9
        m_CostNumList.Add(int.Parse(strArray[32])); // CostNum9
        m_LimitList.Add(int.Parse(strArray[33])); // Limit9

        // Once set, the flag keeps every getter from running Init again, which would otherwise
        // append another ten entries to each slot list.
        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActivityPrayShop
public class Tab_ActivityPrayShopProvider : DataInstance<Tab_ActivityPrayShop>
{
} // Tab_ActivityPrayShopProvider
} // namespace Shark
