/*
 * Holds one row of a ten-column tab-separated combat pet reward table. Load parses the row in
 * full, or, when DataProvider.IsDelayLoad is set, keeps it as text until a getter other than ID
 * first calls Init. Init then parses columns 1 to 9 and discards the text. The provider class only
 * derives from DataInstance<Tab_CombatPetReward>.
 */
using System.Collections.Generic;


namespace Shark{
public class Tab_CombatPetReward : IDataUnit{
///INT	
	private int m_ID;
	public int ID{
		get{
			return m_ID;
		}
        set
        {
            m_ID = value;
        }
	}
	
///INT**批量使用物品BaseID	
	private int m_DicId;
	public int DicId{
		get{
			if(!mIsInit) Init();
			return m_DicId;
		}
        set
        {
            m_DicId = value;
        }
	}
	
///INT**星级划分_1	
	private List<int> m_StarLimitList = new List<int>();
	/// <summary>
	/// StarLimitList gets columns 2, 3 and 4 in order, and BonusIndexList gets columns 5, 6 and 7.
	/// Entry i of each therefore comes from columns 2+i and 5+i; a row with 10, 20, 30 in columns 2
	/// to 4 gives [10, 20, 30].
	/// </summary>
	public List<int> StarLimitList{
		get{
			if(!mIsInit) Init();
			return m_StarLimitList;
		}
        set
        {
            m_StarLimitList = value;
        }
	}
	
///INT**奖励表索引_1	
	private List<int> m_BonusIndexList = new List<int>();
	public List<int> BonusIndexList{
		get{
			if(!mIsInit) Init();
			return m_BonusIndexList;
		}
        set
        {
            m_BonusIndexList = value;
        }
	}
	
///INT**打完关卡的奖励	
	private int m_PassReward;
	public int PassReward{
		get{
			if(!mIsInit) Init();
			return m_PassReward;
		}
        set
        {
            m_PassReward = value;
        }
	}
	
///INT**死亡假尸体	
	private int m_FakeObjectId;
	public int FakeObjectId{
		get{
			if(!mIsInit) Init();
			return m_FakeObjectId;
		}
        set
        {
            m_FakeObjectId = value;
        }
	}

    private string dataRow = string.Empty;
    private bool mIsInit = false;

    /// <summary>
    /// Delayed mode reads only the ID before the first tab. Format or missing-column errors in
    /// later columns then appear at the first getter call instead of here.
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
            m_DicId = int.Parse(columns[1]);
            m_StarLimitList.Add(int.Parse(columns[2]));
            m_StarLimitList.Add(int.Parse(columns[3]));
            m_StarLimitList.Add(int.Parse(columns[4]));
            m_BonusIndexList.Add(int.Parse(columns[5]));
            m_BonusIndexList.Add(int.Parse(columns[6]));
            m_BonusIndexList.Add(int.Parse(columns[7]));
            m_PassReward = int.Parse(columns[8]);
            m_FakeObjectId = int.Parse(columns[9]);
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return ID;
    }

    /// <summary>
    /// Mirrors the column indices of Load's non-delayed branch. Lists are appended to, so any
    /// entries already present stay in front of the parsed ones.
    /// </summary>
    private void Init()
    {
        string[] columns = dataRow.Split('\t');
        m_DicId = int.Parse(columns[1]);
        m_StarLimitList.Add(int.Parse(columns[2]));
        m_StarLimitList.Add(int.Parse(columns[3]));
        m_StarLimitList.Add(int.Parse(columns[4]));
        m_BonusIndexList.Add(int.Parse(columns[5]));
        m_BonusIndexList.Add(int.Parse(columns[6]));
        m_BonusIndexList.Add(int.Parse(columns[7]));
        m_PassReward = int.Parse(columns[8]);
        m_FakeObjectId = int.Parse(columns[9]);
        mIsInit = true;
        this.dataRow = string.Empty;
    }
}

public class Tab_CombatPetRewardProvider : DataInstance<Tab_CombatPetReward>{
}
}
