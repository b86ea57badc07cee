namespace Shark
{
    /// <remarks> 
    /// Ticket	ID	int		获得门票ID	[NotNull][Unique]
	/// TicketType	Type	int		门票类型（100免费战报，101 VIP免费战报）
	/// TitcketParam	ParamList	int		参数[0]:生命周期(分钟)	参数[1]:免费数量	参数[2]:免费时间间隔(分钟)
    /// </remarks>


using System.Collections.Generic;

/// <summary>
/// One row of the ticket table, parsed from a single tab-separated line: column 0 is ID, column 1
/// is Type, columns 2 to 4 fill ParamList.
/// </summary>
public class Tab_StarCraftTicket : IDataUnit
{
    private int m_ID;
    /// <summary> 
    /// 获得门票ID
    /// </summary> 
    public int ID 
    { 
	 	get{ return m_ID; } 
	 	set{ m_ID = value; } 
	} 

    private int m_Type;
    /// <summary> 
    /// 门票类型（100免费战报，101 VIP免费战报）
    /// </summary> 
    public int Type 
    { 
	 	get{ if (!mIsInit) Init(); return m_Type; } 
	 	set{ m_Type = value; } 
	} 

    private List<int> m_ParamList = new List<int>();
    /// <summary> 
    /// 参数[0]:生命周期(分钟)	参数[1]:免费数量	参数[2]:免费时间间隔(分钟)
    /// </summary> 
    public List<int> ParamList 
    { 
	 	get{ if (!mIsInit) Init(); return m_ParamList; } 
	 	set{ m_ParamList = value; } 
	} 

    private string dataRow = string.Empty;//数据行内容
    private bool mIsInit = false;
        
    /// <summary> 
    /// Load
    /// </summary> 
    public void Load(string dataRow)
    {
        // In delay-load mode only the ID is parsed now; the raw line is kept and the other columns
        // are parsed on the first read of any other property.
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // The ID is the text before the first tab. A line with no tab makes IndexOf return -1,
            // and Substring then throws.
            this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] row = dataRow.Split('\t');
            this.m_ID = int.Parse(row[0]);
            this.m_Type = int.Parse(row[1]);
            // ParamList always gets exactly three entries, in column order. They are appended, so
            // a second Load on the same instance leaves six.
            this.m_ParamList.Add(int.Parse(row[2]));
            this.m_ParamList.Add(int.Parse(row[3]));
            this.m_ParamList.Add(int.Parse(row[4]));


            mIsInit = true;
        }
    }

    /// <summary> 
    /// DataID
    /// </summary> 
    public int GetId()
    {
        return ID;
    }

    /// <summary> 
    /// Init
    /// </summary> 
    private void Init()
    {
        string[] row = this.dataRow.Split('\t');
        this.m_Type = int.Parse(row[1]);
        this.m_ParamList.Add(int.Parse(row[2]));
        this.m_ParamList.Add(int.Parse(row[3]));
        this.m_ParamList.Add(int.Parse(row[4]));


        mIsInit = true;
        this.dataRow = string.Empty;
    }

 }

/// <summary> 
/// Tab_StarCraftTicketProvider
/// </summary> 
public class Tab_StarCraftTicketProvider : DataInstance<Tab_StarCraftTicket>
{
    
}
}
