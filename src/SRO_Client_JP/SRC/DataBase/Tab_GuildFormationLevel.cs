/*
 * Holds one six-column guild formation level row: an Id and five integers read from tab-separated
 * text. Load either parses the whole row or, in delay-load mode, keeps it and parses only the Id.
 * The other getters run Init on first read, which parses columns 1 to 5, sets mIsInit and clears
 * the stored row.
 */
using System;
namespace Shark
{
    public class Tab_GuildFormationLevel : IDataUnit
    {
        /// <summary>
        /// Filled by Load in both modes, so reading it never triggers Init.
        /// </summary>
        public int Id
        {
            get
            {
                return m_Id;
            } 
            set
            {
                m_Id = value;
            }
        }
        
        public int CostMoney
        {
            get
            {
                if(!mIsInit) Init();
                return m_CostMoney;
            } 
            set
            {
                m_CostMoney = value;
            }
        }
        
        public int UpgradeTime
        {
            get
            {
                if(!mIsInit) Init();
                return m_UpgradeTime;
            } 
            set
            {
                m_UpgradeTime = value;
            }
        }
        
        public int UpgradeExp
        {
            get
            {
                if(!mIsInit) Init();
                return m_UpgradeExp;
            } 
            set
            {
                m_UpgradeExp = value;
            }
        }
        
        public int LevelExp
        {
            get
            {
                if(!mIsInit) Init();
                return m_LevelExp;
            } 
            set
            {
                m_LevelExp = value;
            }
        }
        
        public int PersonLevel
        {
            get
            {
                if(!mIsInit) Init();
                return m_PersonLevel;
            } 
            set
            {
                m_PersonLevel = value;
            }
        }
        
        /// <summary>
        /// For example, "2\t1000\t3600\t50\t0\t10" yields Id 2, CostMoney 1000, UpgradeTime 3600,
        /// UpgradeExp 50, LevelExp 0 and PersonLevel 10 in either mode. Fewer than six columns
        /// raises IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab; a row without a tab makes Substring
                // throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                String[] arrStr = dataRow.Split('\t');
        
                m_Id = int.Parse(arrStr[0]);
                m_CostMoney = int.Parse(arrStr[1]);
                m_UpgradeTime = int.Parse(arrStr[2]);
                m_UpgradeExp = int.Parse(arrStr[3]);
                m_LevelExp = int.Parse(arrStr[4]);
                m_PersonLevel = int.Parse(arrStr[5]);
        
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Needs the row stored by a delay-mode Load. If dataRow is empty, Split yields one element
        /// and arrStr[1] throws.
        /// </summary>
        private void Init()
        {
            String[] arrStr = dataRow.Split('\t');
                m_CostMoney = int.Parse(arrStr[1]);
                m_UpgradeTime = int.Parse(arrStr[2]);
                m_UpgradeExp = int.Parse(arrStr[3]);
                m_LevelExp = int.Parse(arrStr[4]);
                m_PersonLevel = int.Parse(arrStr[5]);
        
                // Marks the row parsed only after all five columns succeed, then drops the stored
                // text.
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        /// <summary> ID </summary>
        private int m_Id;
        /// <summary> 消耗资金 </summary>
        private int m_CostMoney;
        /// <summary> 升级时间 </summary>
        private int m_UpgradeTime;
        /// <summary> 升级进度 </summary>
        private int m_UpgradeExp;
        /// <summary> 现有进度 </summary>
        private int m_LevelExp;
        /// <summary> 个人阵法等级上限 </summary>
        private int m_PersonLevel;

        private string dataRow = String.Empty;
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildFormationLevel
/// </summary>
public class Tab_GuildFormationLevelProvider : DataInstance<Tab_GuildFormationLevel>
{
}
}
