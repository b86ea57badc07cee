/*
 * Maps a seven-column tab-separated row to a star-soul skill record keyed by column 0. The record
 * holds three skill IDs, a UI visibility flag, an unlock level and a skill level. Load parses all
 * columns when DataProvider.IsDelayLoad is false. Otherwise it stores the row and parses only the
 * ID, and the first read of any other property runs Init to fill the rest from the stored text.
 */
namespace Shark
{
    /// <remarks> 
    /// ID	ID	int		技能ID
	/// PassiveSkillId	PassiveSkillId	int		被动技能ID	[Ref:Tab_Skill]
	/// ReplacePassiveSkillId	ReplacePassiveSkillId	int		替换的被动技能ID	[Ref:Tab_Skill]
	/// InvalidPassiveSkillId	InvalidPassiveSkillId	int		影响的被动技能ID	[Ref:Tab_Skill]
	/// IsShowOnUI	IsShowOnUI	bool		在UI列表上显示
	/// UnLockLevel	UnLockLevel	int		解锁等级
	/// SkillLevel	SkillLevel	int		达到技能等级
    /// </remarks>




/// <summary> 
/// Tab_StarSoulSkill
/// </summary> 
public class Tab_StarSoulSkill : IDataUnit
{
        private int m_ID;
        /// <summary> 
        /// 技能ID
        /// </summary> 
        public int ID 
        { 
	 	    get{ return m_ID; } 
	 	    set{ m_ID = value; } 
	    } 

        private int m_PassiveSkillId;
        /// <summary> 
        /// 被动技能ID
        /// </summary> 
        public int PassiveSkillId 
        { 
	 	    // Each non-ID getter checks mIsInit first. In delayed mode a malformed cell therefore
	 	    // surfaces as an exception at the first property read rather than at Load.
	 	    get{ if (!mIsInit) Init(); return m_PassiveSkillId; } 
	 	    set{ m_PassiveSkillId = value; } 
	    } 

        private int m_ReplacePassiveSkillId;
        /// <summary> 
        /// 替换的被动技能ID
        /// </summary> 
        public int ReplacePassiveSkillId 
        { 
	 	    get{ if (!mIsInit) Init(); return m_ReplacePassiveSkillId; } 
	 	    set{ m_ReplacePassiveSkillId = value; } 
	    } 

        private int m_InvalidPassiveSkillId;
        /// <summary> 
        /// 影响的被动技能ID
        /// </summary> 
        public int InvalidPassiveSkillId 
        { 
	 	    get{ if (!mIsInit) Init(); return m_InvalidPassiveSkillId; } 
	 	    set{ m_InvalidPassiveSkillId = value; } 
	    } 

        private bool m_IsShowOnUI;
        /// <summary> 
        /// 在UI列表上显示
        /// </summary> 
        public bool IsShowOnUI 
        { 
	 	    get{ if (!mIsInit) Init(); return m_IsShowOnUI; } 
	 	    set{ m_IsShowOnUI = value; } 
	    } 

        private int m_UnLockLevel;
        /// <summary> 
        /// 解锁等级
        /// </summary> 
        public int UnLockLevel 
        { 
	 	    get{ if (!mIsInit) Init(); return m_UnLockLevel; } 
	 	    set{ m_UnLockLevel = value; } 
	    } 

        private int m_SkillLevel;
        /// <summary> 
        /// 达到技能等级
        /// </summary> 
        public int SkillLevel 
        { 
	 	    get{ if (!mIsInit) Init(); return m_SkillLevel; } 
	 	    set{ m_SkillLevel = value; } 
	    } 

        private string dataRow = string.Empty;//数据行内容
        /// <summary>
        /// Load sets this flag in eager mode and Init sets it in delayed mode. The setters never
        /// touch it, so in delayed mode a value assigned before the first read is overwritten when
        /// Init parses the row.
        /// </summary>
        private bool mIsInit = false;
        
        /// <summary> 
        /// Load
        /// </summary> 
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] row = dataRow.Split('\t');
                this.m_ID = int.Parse(row[0]);
                this.m_PassiveSkillId = int.Parse(row[1]);
                this.m_ReplacePassiveSkillId = int.Parse(row[2]);
                this.m_InvalidPassiveSkillId = int.Parse(row[3]);
                // The upper-cased cell is compared, so "true", "True" and "TRUE" give true. "1",
                // "yes" or an empty cell give false, and this column never raises an exception.
                this.m_IsShowOnUI = row[4].ToUpper().Equals("TRUE") ? true : false;
                this.m_UnLockLevel = int.Parse(row[5]);
                this.m_SkillLevel = int.Parse(row[6]);

                // If any int.Parse above throws, this line is not reached and the flag stays
                // false.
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
            this.m_PassiveSkillId = int.Parse(row[1]);
            this.m_ReplacePassiveSkillId = int.Parse(row[2]);
            this.m_InvalidPassiveSkillId = int.Parse(row[3]);
            this.m_IsShowOnUI = row[4].ToUpper().Equals("TRUE") ? true : false;
            this.m_UnLockLevel = int.Parse(row[5]);
            this.m_SkillLevel = int.Parse(row[6]);

            mIsInit = true;
            // Clearing the stored row releases its text. mIsInit stays true, so Init is not
            // entered again, which would fail on the empty row at row[1].
            this.dataRow = string.Empty;
        }

 }

/// <summary> 
/// Tab_StarSoulSkillProvider
/// </summary> 
public class Tab_StarSoulSkillProvider : DataInstance<Tab_StarSoulSkill>
{
    
}
}
