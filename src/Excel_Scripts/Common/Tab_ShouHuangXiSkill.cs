/*
 * Holds one skill row of three integers (unlock type, unlock parameter and passive skill id),
 * parsed from a tab-separated text row. Load parses all four columns at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row and parses only column 0, and the
 * first read of another property calls Init to parse the rest.
 */
using System;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_ShouHuangXiSkill : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0, set in both Load branches.
        /// </summary>
        int m_Id;
        int m_UnlockType;         // 解锁条件
        int m_UnlockParam;         // 解锁参数
        int m_PassiveSkillId;         // 被动技能Id
        #endregion

        #region 成员属性
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        
        // 解锁条件
        public int UnlockType
        {
            // Every getter below runs Init on its first delayed-mode read, then returns the cached
            // field.
            get
            {
                if(!mIsInit)
                    Init();
                return m_UnlockType;
            }
            set
            {
                m_UnlockType = value;
            }
        }
        // 解锁参数
        public int UnlockParam
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_UnlockParam;
            }
            set
            {
                m_UnlockParam = value;
            }
        }
        // 被动技能Id
        public int PassiveSkillId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_PassiveSkillId;
            }
            set
            {
                m_PassiveSkillId = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Parses only the text before the first tab. A row with no tab makes Substring throw
            // ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            
            // Reads columns 0 to 3, so a row needs at least four fields.
            string[] dataArr = dataRow.Split('\t');
            m_Id = int.Parse(dataArr[0]);
            m_UnlockType = int.Parse(dataArr[1]);
            m_UnlockParam = int.Parse(dataArr[2]);
            m_PassiveSkillId = int.Parse(dataArr[3]);
            mIsInit = true;
        }
		
        public int GetId()
        {
            return Id;
        }
	
        /// <summary>
        /// Parses columns 1 to 3, sets mIsInit, then clears the stored row so Init runs only once.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_UnlockType = int.Parse(dataArr[1]);
            m_UnlockParam = int.Parse(dataArr[2]);
            m_PassiveSkillId = int.Parse(dataArr[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_ShouHuangXiSkill as this table's provider
    /// type.
    /// </summary>
    public class Tab_ShouHuangXiSkillProvider : DataInstance<Tab_ShouHuangXiSkill>{}

	
}
