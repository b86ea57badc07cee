/*
 * Holds one row of a tab-separated level table: a level, its experience, an item count, an owning
 * activity id and three pairs of level limit and reward id. Load either parses every column at
 * once or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading Id.
 * In that case the first read of any other property calls Init, which parses the remaining
 * columns, sets mIsInit and drops the stored row. Id and GetId never trigger Init, so lookups by
 * id need no further parsing until a row's other fields are read.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActWanGuPropLevelBase : IDataUnit
{
    private int m_Id;
    private int m_Level;
    private int m_Exp;
    private int m_QuickItemCount;
    private int m_ActWanGuId;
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
        // In delay-load mode the first read of any non-Id property parses the whole stored row. A
        // value assigned through a setter before that read is replaced by the parsed column.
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
    /// 一键升级道具数量
    /// </summary>
    public int QuickItemCount
    {
        get{ if(!mIsInit) Init();
             return m_QuickItemCount;}
        set{ m_QuickItemCount = value;}
    }

	/// <summary>
    /// 所属活动
    /// </summary>
    public int ActWanGuId
    {
        get{ if(!mIsInit) Init();
             return m_ActWanGuId;}
        set{ m_ActWanGuId = value;}
    }

	/// <summary>
    /// 解锁下一个格子需要的最低等级
    /// </summary>
    private List<int> m_LevelLimitList = new List<int>();
    /// <summary>
    /// Entry i here pairs with entry i of LevelRewardList. Each parse gives both lists three
    /// entries: limits come from columns 5, 7 and 9, and rewards from 6, 8 and 10.
    /// </summary>
    public List<int> LevelLimitList
    {
        get{if (!mIsInit) Init();
            return m_LevelLimitList;}
        set{ m_LevelLimitList = value;}
    }

	/// <summary>
    /// 达成解锁下一个格子条件的奖励道具id
    /// </summary>
    private List<int> m_LevelRewardList = new List<int>();
    public List<int> LevelRewardList
    {
        get{if (!mIsInit) Init();
            return m_LevelRewardList;}
        set{ m_LevelRewardList = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            // Only the text before the first tab is parsed. For a row starting "7<tab>3", IndexOf
            // returns 1 and Substring(0, 1) yields Id 7. A row with no tab gives IndexOf -1, and
            // Substring throws.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // Id
        }
        else
        {
            string[] strArray = dataRow.Split('\t');
            m_Id = int.Parse(strArray[0]); // Id
            m_Level = int.Parse(strArray[1]); // Level
            m_Exp = int.Parse(strArray[2]); // Exp
            m_QuickItemCount = int.Parse(strArray[3]); // QuickItemCount
            m_ActWanGuId = int.Parse(strArray[4]); // ActWanGuId
            m_LevelLimitList.Add(int.Parse(strArray[5])); // LevelLimit0
            m_LevelRewardList.Add(int.Parse(strArray[6])); // LevelReward0
            m_LevelLimitList.Add(int.Parse(strArray[7])); // LevelLimit1
            m_LevelRewardList.Add(int.Parse(strArray[8])); // LevelReward1
            m_LevelLimitList.Add(int.Parse(strArray[9])); // LevelLimit2
            m_LevelRewardList.Add(int.Parse(strArray[10])); // LevelReward2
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
        string[] strArray = dataRow.Split('\t');
        m_Level = int.Parse(strArray[1]); // Level
        m_Exp = int.Parse(strArray[2]); // Exp
        m_QuickItemCount = int.Parse(strArray[3]); // QuickItemCount
        m_ActWanGuId = int.Parse(strArray[4]); // ActWanGuId
        m_LevelLimitList.Add(int.Parse(strArray[5])); // LevelLimit0
        m_LevelRewardList.Add(int.Parse(strArray[6])); // LevelReward0
        m_LevelLimitList.Add(int.Parse(strArray[7])); // LevelLimit1
        m_LevelRewardList.Add(int.Parse(strArray[8])); // LevelReward1
        m_LevelLimitList.Add(int.Parse(strArray[9])); // LevelLimit2
        m_LevelRewardList.Add(int.Parse(strArray[10])); // LevelReward2

        // Setting the flag stops later reads from running Init again and appending a second set of
        // list entries. Clearing dataRow releases the raw text once it has been parsed.
        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActWanGuPropLevelBase
} // namespace Shark
