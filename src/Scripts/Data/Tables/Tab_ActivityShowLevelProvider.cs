/*
 * Holds one six-column row of a level table read as tab-separated text: level, experience, and
 * maximum health, physical attack and defence values, all integers. Load parses the whole row
 * unless DataProvider.IsDelayLoad is set. In that case only Id is parsed, and the first read of
 * any other property runs Init to parse columns 1 to 5 once. Tab_ActivityShowLevelProvider binds
 * DataInstance to this row type.
 */
using System;

namespace Shark
{
public class Tab_ActivityShowLevel : IDataUnit
{
    private int m_Id;
    private int m_Level;
    private int m_Exp;
    private int m_HpMax;
    private int m_PMAttack;
    private int m_PMDefence;
	/// <summary>
    /// Id
    /// </summary>
    public int Id
    {
        get { return m_Id; }
        set { m_Id = value;}
    }

	/// <summary>
    /// 等级
    /// </summary>
    public int Level
    {
        // Every non-Id getter shares the same mIsInit check, so one read fills all five fields at
        // once.
        get{ if(!mIsInit) Init();
             return m_Level;}
        set{ m_Level = value;}
    }

	/// <summary>
    /// 等级经验
    /// </summary>
    public int Exp
    {
        get{ if(!mIsInit) Init();
             return m_Exp;}
        set{ m_Exp = value;}
    }

	/// <summary>
    /// 血量上限
    /// </summary>
    public int HpMax
    {
        get{ if(!mIsInit) Init();
             return m_HpMax;}
        set{ m_HpMax = value;}
    }

	/// <summary>
    /// 物攻上限
    /// </summary>
    public int PMAttack
    {
        get{ if(!mIsInit) Init();
             return m_PMAttack;}
        set{ m_PMAttack = value;}
    }

	/// <summary>
    /// 物防上限
    /// </summary>
    public int PMDefence
    {
        get{ if(!mIsInit) Init();
             return m_PMDefence;}
        set{ m_PMDefence = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            // Throws if the row has no tab, since IndexOf then returns -1 and Substring rejects a
            // negative length.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // Id
        }
        else
        {
            string[] strArray = dataRow.Split('\t');
            m_Id = int.Parse(strArray[0]); // Id
            m_Level = int.Parse(strArray[1]); // Level
            m_Exp = int.Parse(strArray[2]); // Exp
            m_HpMax = int.Parse(strArray[3]); // HpMax
            m_PMAttack = int.Parse(strArray[4]); // PMAttack
            m_PMDefence = int.Parse(strArray[5]); // PMDefence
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
        // A row with more than six fields is accepted; fields past index 5 are never read.
        string[] strArray = dataRow.Split('\t');
        m_Level = int.Parse(strArray[1]); // Level
        m_Exp = int.Parse(strArray[2]); // Exp
        m_HpMax = int.Parse(strArray[3]); // HpMax
        m_PMAttack = int.Parse(strArray[4]); // PMAttack
        m_PMDefence = int.Parse(strArray[5]); // PMDefence

        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActivityShowLevel
public class Tab_ActivityShowLevelProvider : DataInstance<Tab_ActivityShowLevel>
{
} // Tab_ActivityShowLevelProvider
} // namespace Shark
