/*
 * Holds one three-column tab-separated cooldown row: an id, a time value and a group id. Load
 * parses the row at once. When DataProvider.IsDelayLoad is set, Load instead keeps the text and
 * reads only the id, leaving CDTime and CDGroupId to Init on their first read.
 */
namespace Shark{
public class Tab_CoolDownTime : IDataUnit{
///INT**冷却时间Id	
	private int m_Id;
	public int Id{
		get{
			return m_Id;
		}
        set
        {
            m_Id = value;
        }
	}
	
///INT**具体的时间数	
	private int m_CDTime;
	public int CDTime{
		get{
			if(!mIsInit) Init();
			return m_CDTime;
		}
        set
        {
            m_CDTime = value;
        }
	}
	
///INT**冷却组id	
	private int m_CDGroupId;
	public int CDGroupId{
		get{
			if(!mIsInit) Init();
			return m_CDGroupId;
		}
        set
        {
            m_CDGroupId = value;
        }
	}

    private string dataRow = string.Empty;
    private bool mIsInit = false;

    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] columns = dataRow.Split('\t');

            m_Id = int.Parse(columns[0]);
            m_CDTime = int.Parse(columns[1]);
            m_CDGroupId = int.Parse(columns[2]);
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return Id;
    }

    /// <summary>
    /// Reads columns 1 and 2 only, so a row holding just an id and one further cell throws
    /// IndexOutOfRangeException here on the first getter call.
    /// </summary>
    private void Init()
    {
        string[] columns = dataRow.Split('\t');
        m_CDTime = int.Parse(columns[1]);
        m_CDGroupId = int.Parse(columns[2]);
        mIsInit = true;
        this.dataRow = string.Empty;
    }
}

public class Tab_CoolDownTimeProvider : DataInstance<Tab_CoolDownTime>{
}
}
