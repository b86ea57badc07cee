/*
 * Holds one row of a tab-separated combat pet table with seventeen columns and parses it either at
 * once or on demand. Load receives the row text. When DataProvider.IsDelayLoad is set, Load keeps
 * the text and parses only the leading ID; otherwise it splits and parses every column
 * immediately. Each getter except ID checks mIsInit and calls Init on first use. Init parses
 * columns 1 to 16 from the kept text and then drops it. Tab_CombatPetBaseProvider declares no
 * members of its own beyond what DataInstance<Tab_CombatPetBase> gives it.
 */
using System.Collections.Generic;


namespace Shark{
public class Tab_CombatPetBase : IDataUnit{
///INT**编号	
	private int m_ID;
	/// <summary>
	/// ID never calls Init, so reading it, directly or through GetId, leaves a delay-loaded row
	/// unparsed.
	/// </summary>
	public int ID{
		get{
			return m_ID;
		}
        set
        {
            m_ID = value;
        }
	}
	
///INT**总积分	
	private int m_Totaljifen;
	public int Totaljifen{
		get{
			if(!mIsInit) Init();
			return m_Totaljifen;
		}
        set
        {
            m_Totaljifen = value;
        }
	}
	
///INT**ID为下一关卡id	
	private int m_MopUpLockId;
	public int MopUpLockId{
		get{
			if(!mIsInit) Init();
			return m_MopUpLockId;
		}
        set
        {
            m_MopUpLockId = value;
        }
	}
	
///INT**通过给的场景次数	
	private int m_TotalStage;
	public int TotalStage{
		get{
			if(!mIsInit) Init();
			return m_TotalStage;
		}
        set
        {
            m_TotalStage = value;
        }
	}
	
///INT**刷新时间	
	private int m_FlushTime;
	public int FlushTime{
		get{
			if(!mIsInit) Init();
			return m_FlushTime;
		}
        set
        {
            m_FlushTime = value;
        }
	}
	
///INT**场景1id	
	private int m_CopySceneId;
	public int CopySceneId{
		get{
			if(!mIsInit) Init();
			return m_CopySceneId;
		}
        set
        {
            m_CopySceneId = value;
        }
	}
	
///INT**掉落宝箱	
	private int m_DropBox;
	public int DropBox{
		get{
			if(!mIsInit) Init();
			return m_DropBox;
		}
        set
        {
            m_DropBox = value;
        }
	}
	
///INT**第一种奖励物品ID	
	private List<int> m_LowItemIDList = new List<int>();
	/// <summary>
	/// LowItemIDList and LowItemCountList are filled in step: entry 0 of each comes from columns 7
	/// and 8, and entry 1 from columns 9 and 10. For a row holding 101, 5, 102, 3 in those columns
	/// the lists are [101, 102] and [5, 3]. The High lists pair the same way from columns 11 to 14.
	/// </summary>
	public List<int> LowItemIDList{
		get{
			if(!mIsInit) Init();
			return m_LowItemIDList;
		}
        set
        {
            m_LowItemIDList = value;
        }
	}
	
///INT**第一种奖励物品数量	
	private List<int> m_LowItemCountList = new List<int>();
	public List<int> LowItemCountList{
		get{
			if(!mIsInit) Init();
			return m_LowItemCountList;
		}
        set
        {
            m_LowItemCountList = value;
        }
	}
	
///INT**第二种奖励物品ID	
	private List<int> m_HighItemIDList = new List<int>();
	public List<int> HighItemIDList{
		get{
			if(!mIsInit) Init();
			return m_HighItemIDList;
		}
        set
        {
            m_HighItemIDList = value;
        }
	}
	
///INT**第二种奖励物品数量	
	private List<int> m_HighItemCountList = new List<int>();
	public List<int> HighItemCountList{
		get{
			if(!mIsInit) Init();
			return m_HighItemCountList;
		}
        set
        {
            m_HighItemCountList = value;
        }
	}
	
///INT**Boss	
	private int m_BossType;
	public int BossType{
		get{
			if(!mIsInit) Init();
			return m_BossType;
		}
        set
        {
            m_BossType = value;
        }
	}
	
///INT**最低等级	
	private int m_MinLvl;
	public int MinLvl{
		get{
			if(!mIsInit) Init();
			return m_MinLvl;
		}
        set
        {
            m_MinLvl = value;
        }
	}

    private string dataRow = string.Empty;
    /// <summary>
    /// Becomes true after the non-delayed Load branch or after Init. Setters leave it alone, so in
    /// delayed mode a value assigned before any getter runs is overwritten when Init later parses
    /// the row.
    /// </summary>
    private bool mIsInit = false;

    /// <summary>
    /// In delayed mode the ID is the text before the first tab, so the row must contain a tab or
    /// Substring throws ArgumentOutOfRangeException. Bad values in other columns then surface at
    /// the first getter call that runs Init, not here.
    /// </summary>
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            string[] columns = dataRow.Split('\t');

            m_ID = int.Parse(columns[0]);
            m_Totaljifen = int.Parse(columns[1]);
            m_MopUpLockId = int.Parse(columns[2]);
            m_TotalStage = int.Parse(columns[3]);
            m_FlushTime = int.Parse(columns[4]);
            m_CopySceneId = int.Parse(columns[5]);
            m_DropBox = int.Parse(columns[6]);
            // The lists are appended to, not replaced, so calling Load twice on one instance
            // leaves four entries in each.
            m_LowItemIDList.Add(int.Parse(columns[7]));
            m_LowItemCountList.Add(int.Parse(columns[8]));
            m_LowItemIDList.Add(int.Parse(columns[9]));
            m_LowItemCountList.Add(int.Parse(columns[10]));
            m_HighItemIDList.Add(int.Parse(columns[11]));
            m_HighItemCountList.Add(int.Parse(columns[12]));
            m_HighItemIDList.Add(int.Parse(columns[13]));
            m_HighItemCountList.Add(int.Parse(columns[14]));
            m_BossType = int.Parse(columns[15]);
            m_MinLvl = int.Parse(columns[16]);
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return ID;
    }

    /// <summary>
    /// Parses the same column indices as the non-delayed branch of Load, skipping column 0 because
    /// Load already read it; a column change has to be made in both places.
    /// </summary>
    private void Init()
    {
        string[] columns = dataRow.Split('\t');
        m_Totaljifen = int.Parse(columns[1]);
        m_MopUpLockId = int.Parse(columns[2]);
        m_TotalStage = int.Parse(columns[3]);
        m_FlushTime = int.Parse(columns[4]);
        m_CopySceneId = int.Parse(columns[5]);
        m_DropBox = int.Parse(columns[6]);
        m_LowItemIDList.Add(int.Parse(columns[7]));
        m_LowItemCountList.Add(int.Parse(columns[8]));
        m_LowItemIDList.Add(int.Parse(columns[9]));
        m_LowItemCountList.Add(int.Parse(columns[10]));
        m_HighItemIDList.Add(int.Parse(columns[11]));
        m_HighItemCountList.Add(int.Parse(columns[12]));
        m_HighItemIDList.Add(int.Parse(columns[13]));
        m_HighItemCountList.Add(int.Parse(columns[14]));
        m_BossType = int.Parse(columns[15]);
        m_MinLvl = int.Parse(columns[16]);
        mIsInit = true;
        this.dataRow = string.Empty;
    }
}

public class Tab_CombatPetBaseProvider : DataInstance<Tab_CombatPetBase>{
}
}
