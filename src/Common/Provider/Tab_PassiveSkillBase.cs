/*
 * Parses a 38-column tab-separated row into a passive skill definition: identifiers, name and icon
 * text, cooldown and trigger settings, fixed-size lists of trigger conditions, parameters and
 * child skill IDs, and display and broadcast settings. Load parses all columns when
 * DataProvider.IsDelayLoad is off. When it is on, Load keeps the row and reads only the ID, and
 * the first access to any other property runs Init, which parses columns 1 to 37 and then discards
 * the row. ID and GetId read only the ID field, so they never cause parsing.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
public class Tab_PassiveSkillBase : IDataUnit
{
private int m_ID; //技能ID
private int m_ClassId; //技能ClassId
private string m_Name; //技能名
private int m_SkillDescId; //技能说明
private string m_Icon; //图标
/// <summary>
/// Read from column 5 with int.Parse, so a fractional cell such as 1.5 throws.
/// </summary>
private int m_CoolDownTime; //技能冷却时间（毫秒）
private int m_TriggerType; //技能发动类型
private int m_TriggerChance; //技能发动几率
private int m_TriggerChanceAddValue; //技能发动几率成长值
private int m_TriggerHPTarget; //技能触发的生命值目标
private int m_TriggerHPPercent; //技能触发的血量百分比
private int m_CombatType; //技能战斗类型
private int m_TriggerTarget; //技能触发对象
private int m_TriggerResult; //技能触发结果
private bool m_DestroyEffect; //特效是否会被攻击摧毁掉
/// <summary>
/// Filled from columns 15 to 18, four entries in column order.
/// </summary>
private List<int> m_TriggerConditionList = new List<int>(); //触发条件
/// <summary>
/// Filled from columns 19 to 28, ten entries, so its length differs from the four-entry condition
/// list.
/// </summary>
private List<int> m_TriggerParamList = new List<int>(); //触发条件参数
/// <summary>
/// Filled from columns 29 to 32, four entries in column order.
/// </summary>
private List<int> m_ChildPassiveSkillList = new List<int>(); //子技能ID
private int m_DamageBoardID; //伤害飘字表现方式
private int m_SoundId; //技能音效
private int m_Priority; //技能优先级
private bool m_IsBroadCast; //是否广播
/// <summary>
/// The only float in the row. It is parsed with the invariant culture, so the cell uses a dot as
/// the decimal separator whatever the system locale.
/// </summary>
private float m_ContiueTime; //广播持续时间
private string dataRow = string.Empty;
private bool mIsInit = false;

    //*********关键字段*********
    public int ID //技能ID
    {
        get {return m_ID;}
        set {m_ID = value;}
    }
    public int ClassId //技能ClassId
   	{
		// In delay-load mode, this or any other non-ID getter triggers the full parse. A value set
		// beforehand through a setter is overwritten, and for the list properties the parsed
		// values are appended to whatever list was assigned.
		get {if (!mIsInit) Init(); return m_ClassId;}
		set {m_ClassId = value;}
	}
    public string Name //技能名
   	{
		get {if (!mIsInit) Init(); return m_Name;}
		set {m_Name = value;}
	}
    public int SkillDescId //技能说明
   	{
		get {if (!mIsInit) Init(); return m_SkillDescId;}
		set {m_SkillDescId = value;}
	}
    public string Icon //图标
   	{
		get {if (!mIsInit) Init(); return m_Icon;}
		set {m_Icon = value;}
	}
    public int CoolDownTime //技能冷却时间（毫秒）
   	{
		get {if (!mIsInit) Init(); return m_CoolDownTime;}
		set {m_CoolDownTime = value;}
	}
    public int TriggerType //技能发动类型
   	{
		get {if (!mIsInit) Init(); return m_TriggerType;}
		set {m_TriggerType = value;}
	}
    public int TriggerChance //技能发动几率
   	{
		get {if (!mIsInit) Init(); return m_TriggerChance;}
		set {m_TriggerChance = value;}
	}
    public int TriggerChanceAddValue //技能发动几率成长值
   	{
		get {if (!mIsInit) Init(); return m_TriggerChanceAddValue;}
		set {m_TriggerChanceAddValue = value;}
	}
    public int TriggerHPTarget //技能触发的生命值目标
   	{
		get {if (!mIsInit) Init(); return m_TriggerHPTarget;}
		set {m_TriggerHPTarget = value;}
	}
    public int TriggerHPPercent //技能触发的血量百分比
   	{
		get {if (!mIsInit) Init(); return m_TriggerHPPercent;}
		set {m_TriggerHPPercent = value;}
	}
    public int CombatType //技能战斗类型
   	{
		get {if (!mIsInit) Init(); return m_CombatType;}
		set {m_CombatType = value;}
	}
    public int TriggerTarget //技能触发对象
   	{
		get {if (!mIsInit) Init(); return m_TriggerTarget;}
		set {m_TriggerTarget = value;}
	}
    public int TriggerResult //技能触发结果
   	{
		get {if (!mIsInit) Init(); return m_TriggerResult;}
		set {m_TriggerResult = value;}
	}
    public bool DestroyEffect //特效是否会被攻击摧毁掉
   	{
		get {if (!mIsInit) Init(); return m_DestroyEffect;}
		set {m_DestroyEffect = value;}
	}
    public List<int> TriggerConditionList //触发条件
   	{
		// Returns the stored list itself, so a caller that modifies it changes the skill data held
		// by this record.
		get {if (!mIsInit) Init(); return m_TriggerConditionList;}
		set {m_TriggerConditionList = value;}
	}
    public List<int> TriggerParamList //触发条件参数
   	{
		get {if (!mIsInit) Init(); return m_TriggerParamList;}
		set {m_TriggerParamList = value;}
	}
    public List<int> ChildPassiveSkillList //子技能ID
   	{
		get {if (!mIsInit) Init(); return m_ChildPassiveSkillList;}
		set {m_ChildPassiveSkillList = value;}
	}
    public int DamageBoardID //伤害飘字表现方式
   	{
		get {if (!mIsInit) Init(); return m_DamageBoardID;}
		set {m_DamageBoardID = value;}
	}
    public int SoundId //技能音效
   	{
		get {if (!mIsInit) Init(); return m_SoundId;}
		set {m_SoundId = value;}
	}
    public int Priority //技能优先级
   	{
		get {if (!mIsInit) Init(); return m_Priority;}
		set {m_Priority = value;}
	}
    public bool IsBroadCast //是否广播
   	{
		get {if (!mIsInit) Init(); return m_IsBroadCast;}
		set {m_IsBroadCast = value;}
	}
    public float ContiueTime //广播持续时间
   	{
		get {if (!mIsInit) Init(); return m_ContiueTime;}
		set {m_ContiueTime = value;}
	}


    /// <summary>
    /// 读表，lazy model
    /// </summary>
    public void Load(string dataRow)
    {
        if ( DataProvider.IsDelayLoad )
        {
            this.dataRow = dataRow;
            // The ID is the text before the first tab; a row without a tab makes the length -1,
            // and Substring throws.
            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
			// Columns are fixed by position: 0 ID, 1 class, 2 name, 3 description ID, 4 icon, 5 to
			// 13 scalar cooldown, trigger and combat settings, 14 destroy flag, 15 to 32 the three
			// lists, 33 to 35 board, sound and priority, 36 broadcast flag, 37 duration. Inserting
			// a column shifts every later index in both Load and Init.
			string[] values = dataRow.Split('\t');
			m_ID = int.Parse(values[0]);
			m_ClassId = int.Parse(values[1]);
			// Text columns are kept as they are, so an empty cell yields an empty string.
			m_Name = values[2];
			m_SkillDescId = int.Parse(values[3]);
			m_Icon = values[4];
			m_CoolDownTime = int.Parse(values[5]);
			m_TriggerType = int.Parse(values[6]);
			m_TriggerChance = int.Parse(values[7]);
			m_TriggerChanceAddValue = int.Parse(values[8]);
			m_TriggerHPTarget = int.Parse(values[9]);
			m_TriggerHPPercent = int.Parse(values[10]);
			m_CombatType = int.Parse(values[11]);
			m_TriggerTarget = int.Parse(values[12]);
			m_TriggerResult = int.Parse(values[13]);
			// Matches TRUE ignoring case: "true" gives true, while "1" or "yes" give false; column
			// 36 is read the same way.
			m_DestroyEffect = values[14].ToUpper().Equals("TRUE") ? true : false;
			m_TriggerConditionList.Add(int.Parse(values[15]));
			m_TriggerConditionList.Add(int.Parse(values[16]));
			m_TriggerConditionList.Add(int.Parse(values[17]));
			m_TriggerConditionList.Add(int.Parse(values[18]));
			m_TriggerParamList.Add(int.Parse(values[19]));
			m_TriggerParamList.Add(int.Parse(values[20]));
			m_TriggerParamList.Add(int.Parse(values[21]));
			m_TriggerParamList.Add(int.Parse(values[22]));
			m_TriggerParamList.Add(int.Parse(values[23]));
			m_TriggerParamList.Add(int.Parse(values[24]));
			m_TriggerParamList.Add(int.Parse(values[25]));
			m_TriggerParamList.Add(int.Parse(values[26]));
			m_TriggerParamList.Add(int.Parse(values[27]));
			m_TriggerParamList.Add(int.Parse(values[28]));
			m_ChildPassiveSkillList.Add(int.Parse(values[29]));
			m_ChildPassiveSkillList.Add(int.Parse(values[30]));
			m_ChildPassiveSkillList.Add(int.Parse(values[31]));
			m_ChildPassiveSkillList.Add(int.Parse(values[32]));
			m_DamageBoardID = int.Parse(values[33]);
			m_SoundId = int.Parse(values[34]);
			m_Priority = int.Parse(values[35]);
			m_IsBroadCast = values[36].ToUpper().Equals("TRUE") ? true : false;
			// With the invariant culture, "2.5" parses as 2.5 even where the system locale writes
			// decimals with a comma.
			m_ContiueTime = float.Parse(values[37], CultureInfo.InvariantCulture);
            // Calling Load twice on one instance in this branch appends the list entries again,
            // giving eight conditions instead of four.
            mIsInit = true;
        }
    }

	public int GetId()
	{
		return ID;
	}
	
    private void Init()
    {
       	// Mirrors the eager branch of Load column for column, except column 0; any change to the
       	// column layout must be made in both places.
       	string[] values = dataRow.Split('\t');
		m_ClassId = int.Parse(values[1]);
		m_Name = values[2];
		m_SkillDescId = int.Parse(values[3]);
		m_Icon = values[4];
		m_CoolDownTime = int.Parse(values[5]);
		m_TriggerType = int.Parse(values[6]);
		m_TriggerChance = int.Parse(values[7]);
		m_TriggerChanceAddValue = int.Parse(values[8]);
		m_TriggerHPTarget = int.Parse(values[9]);
		m_TriggerHPPercent = int.Parse(values[10]);
		m_CombatType = int.Parse(values[11]);
		m_TriggerTarget = int.Parse(values[12]);
		m_TriggerResult = int.Parse(values[13]);
		m_DestroyEffect = values[14].ToUpper().Equals("TRUE") ? true : false;
		m_TriggerConditionList.Add(int.Parse(values[15]));
		m_TriggerConditionList.Add(int.Parse(values[16]));
		m_TriggerConditionList.Add(int.Parse(values[17]));
		m_TriggerConditionList.Add(int.Parse(values[18]));
		m_TriggerParamList.Add(int.Parse(values[19]));
		m_TriggerParamList.Add(int.Parse(values[20]));
		m_TriggerParamList.Add(int.Parse(values[21]));
		m_TriggerParamList.Add(int.Parse(values[22]));
		m_TriggerParamList.Add(int.Parse(values[23]));
		m_TriggerParamList.Add(int.Parse(values[24]));
		m_TriggerParamList.Add(int.Parse(values[25]));
		m_TriggerParamList.Add(int.Parse(values[26]));
		m_TriggerParamList.Add(int.Parse(values[27]));
		m_TriggerParamList.Add(int.Parse(values[28]));
		m_ChildPassiveSkillList.Add(int.Parse(values[29]));
		m_ChildPassiveSkillList.Add(int.Parse(values[30]));
		m_ChildPassiveSkillList.Add(int.Parse(values[31]));
		m_ChildPassiveSkillList.Add(int.Parse(values[32]));
		m_DamageBoardID = int.Parse(values[33]);
		m_SoundId = int.Parse(values[34]);
		m_Priority = int.Parse(values[35]);
		m_IsBroadCast = values[36].ToUpper().Equals("TRUE") ? true : false;
		m_ContiueTime = float.Parse(values[37], CultureInfo.InvariantCulture);
        mIsInit = true;
        // With mIsInit now true, no later getter calls Init on the emptied row, whose split would
        // have only one element.
        dataRow = string.Empty;
    }

}

/// <summary>
/// Declares no members beyond those inherited from DataInstance for this row type.
/// </summary>
public class Tab_PassiveSkillBaseProvider : DataInstance<Tab_PassiveSkillBase>
{
}
}
