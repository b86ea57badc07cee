/*
 * Holds one row of a tab-separated guild table as typed fields and parses it either all at once or
 * on first use. Load receives the raw row. When DataProvider.IsDelayLoad is false, Load splits the
 * row and fills every field at once. When it is true, Load stores the row in dataRow and parses
 * only the leading Id column. Every getter except Id checks mIsInit and, if it is false, calls
 * Init, which parses columns 1 to 23 from the stored row, sets the flag and clears dataRow. Load
 * must therefore run before any getter other than Id is read.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    /// <summary>
    /// GetId returns the same value as the Id property, and Tab_GuildBaseProvider below is declared
    /// over DataInstance of this type.
    /// </summary>
    public class Tab_GuildBase : IDataUnit
    {
        /// <summary>
        /// Id skips the mIsInit check because Load parses column 0 in both modes, so Id is readable
        /// right after Load while the rest of the row may still be unparsed.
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
        
        public int GuildMoneyMax
        {
            get
            {
                // This is the pattern every lazy getter follows. In delay-load mode the first read
                // runs Init, which fills this and all other lazily parsed fields from the stored
                // row, and later reads return the cached value. A value assigned through a setter
                // before that first read is overwritten when Init runs.
                if(!mIsInit) Init();
                return m_GuildMoneyMax;
            } 
            set
            {
                m_GuildMoneyMax = value;
            }
        }
        
        public int UpKeepMoney
        {
            get
            {
                if(!mIsInit) Init();
                return m_UpKeepMoney;
            } 
            set
            {
                m_UpKeepMoney = value;
            }
        }
        
        public int HighUpKeepMoney
        {
            get
            {
                if(!mIsInit) Init();
                return m_HighUpKeepMoney;
            } 
            set
            {
                m_HighUpKeepMoney = value;
            }
        }
        
        public int HighUpKeepLimit
        {
            get
            {
                if(!mIsInit) Init();
                return m_HighUpKeepLimit;
            } 
            set
            {
                m_HighUpKeepLimit = value;
            }
        }
        
        public int Dividend
        {
            get
            {
                if(!mIsInit) Init();
                return m_Dividend;
            } 
            set
            {
                m_Dividend = value;
            }
        }
        
        /// <summary>
        /// The getter returns the field's own list, so a caller that changes it changes this row's
        /// data. The list holds three entries, taken from columns 6, 7 and 8 in that order.
        /// </summary>
        public List<Int32> RoleNumList
        {
            get
            {
                if(!mIsInit) Init();
                return m_RoleNumList;
            } 
            // If a list is assigned here before the first lazy read, Init appends its three parsed
            // values to the assigned list, not to the original empty one.
            set
            {
                m_RoleNumList = value;
            }
        }
        
        public int RoleMax
        {
            get
            {
                if(!mIsInit) Init();
                return m_RoleMax;
            } 
            set
            {
                m_RoleMax = value;
            }
        }
        
        public int TeamMax
        {
            get
            {
                if(!mIsInit) Init();
                return m_TeamMax;
            } 
            set
            {
                m_TeamMax = value;
            }
        }
        
        public int CostType
        {
            get
            {
                if(!mIsInit) Init();
                return m_CostType;
            } 
            set
            {
                m_CostType = value;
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
        
        public int NeedMoney
        {
            get
            {
                if(!mIsInit) Init();
                return m_NeedMoney;
            } 
            set
            {
                m_NeedMoney = value;
            }
        }
        
        public int PaybackMoney
        {
            get
            {
                if(!mIsInit) Init();
                return m_PaybackMoney;
            } 
            set
            {
                m_PaybackMoney = value;
            }
        }
        
        public int RobberAwardMoney
        {
            get
            {
                if(!mIsInit) Init();
                return m_RobberAwardMoney;
            } 
            set
            {
                m_RobberAwardMoney = value;
            }
        }
        
        public int RobberAwardDividend
        {
            get
            {
                if(!mIsInit) Init();
                return m_RobberAwardDividend;
            } 
            set
            {
                m_RobberAwardDividend = value;
            }
        }
        
        public int RobberPunishment
        {
            get
            {
                if(!mIsInit) Init();
                return m_RobberPunishment;
            } 
            set
            {
                m_RobberPunishment = value;
            }
        }
        
        public int GuildBattleWinCapital
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildBattleWinCapital;
            } 
            set
            {
                m_GuildBattleWinCapital = value;
            }
        }
        
        public int GuildBattleLoseCapital
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildBattleLoseCapital;
            } 
            set
            {
                m_GuildBattleLoseCapital = value;
            }
        }
        
        public int GuildDefenceWinAward
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildDefenceWinAward;
            } 
            set
            {
                m_GuildDefenceWinAward = value;
            }
        }
        
        public int GuildDefenceLosePunishment
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildDefenceLosePunishment;
            } 
            set
            {
                m_GuildDefenceLosePunishment = value;
            }
        }
        
        public int GuildBossCapital
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildBossCapital;
            } 
            set
            {
                m_GuildBossCapital = value;
            }
        }
        
        public int GuildBossContribution
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildBossContribution;
            } 
            set
            {
                m_GuildBossContribution = value;
            }
        }
        
        /// <summary>
        /// The eager path needs a row of at least 24 tab-separated columns. A missing column raises
        /// IndexOutOfRangeException, an empty or non-numeric field makes int.Parse throw, and any
        /// columns past index 23 are ignored.
        /// </summary>
        public void Load(string dataRow)
        {
            // In delay mode only the Id is parsed now, and the whole row string is kept for Init
            // to parse later.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // IndexOf finds the first tab and Substring takes everything before it: for a row
                // starting "12\t5000\t..." IndexOf returns 2 and Id becomes 12. A row with no tab
                // makes IndexOf return -1, and Substring then throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty fields, so two adjacent tabs leave an empty string at that
                // index, and int.Parse fails on it; the later columns do not shift left.
                String[] arrStr = dataRow.Split('\t');
        
                m_Id = int.Parse(arrStr[0]);
                m_GuildMoneyMax = int.Parse(arrStr[1]);
                m_UpKeepMoney = int.Parse(arrStr[2]);
                m_HighUpKeepMoney = int.Parse(arrStr[3]);
                m_HighUpKeepLimit = int.Parse(arrStr[4]);
                m_Dividend = int.Parse(arrStr[5]);
                // Entries are appended, so columns 6, 7 and 8 become list indexes 0, 1 and 2.
                m_RoleNumList.Add(int.Parse(arrStr[6]));
                m_RoleNumList.Add(int.Parse(arrStr[7]));
                m_RoleNumList.Add(int.Parse(arrStr[8]));
                m_RoleMax = int.Parse(arrStr[9]);
                m_TeamMax = int.Parse(arrStr[10]);
                m_CostType = int.Parse(arrStr[11]);
                m_CostMoney = int.Parse(arrStr[12]);
                m_NeedMoney = int.Parse(arrStr[13]);
                m_PaybackMoney = int.Parse(arrStr[14]);
                m_RobberAwardMoney = int.Parse(arrStr[15]);
                m_RobberAwardDividend = int.Parse(arrStr[16]);
                m_RobberPunishment = int.Parse(arrStr[17]);
                m_GuildBattleWinCapital = int.Parse(arrStr[18]);
                m_GuildBattleLoseCapital = int.Parse(arrStr[19]);
                m_GuildDefenceWinAward = int.Parse(arrStr[20]);
                m_GuildDefenceLosePunishment = int.Parse(arrStr[21]);
                m_GuildBossCapital = int.Parse(arrStr[22]);
                m_GuildBossContribution = int.Parse(arrStr[23]);
        
                // The flag makes every getter skip Init from now on, and dataRow stays empty on
                // this path.
                mIsInit = true;
            }
        }
        
        /// <summary>
        /// Reads Id through the property, which never triggers lazy parsing.
        /// </summary>
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Runs from the first getter read after a delay-mode Load. It repeats the eager column
        /// mapping from Load except column 0, which Load already parsed. If a parse throws partway,
        /// mIsInit stays false and the next getter read runs Init again from the start.
        /// </summary>
        private void Init()
        {
            // If Load never stored a row, dataRow is empty, Split returns a single element, and
            // arrStr[1] throws IndexOutOfRangeException.
            String[] arrStr = dataRow.Split('\t');
                m_GuildMoneyMax = int.Parse(arrStr[1]);
                m_UpKeepMoney = int.Parse(arrStr[2]);
                m_HighUpKeepMoney = int.Parse(arrStr[3]);
                m_HighUpKeepLimit = int.Parse(arrStr[4]);
                m_Dividend = int.Parse(arrStr[5]);
                m_RoleNumList.Add(int.Parse(arrStr[6]));
                m_RoleNumList.Add(int.Parse(arrStr[7]));
                m_RoleNumList.Add(int.Parse(arrStr[8]));
                m_RoleMax = int.Parse(arrStr[9]);
                m_TeamMax = int.Parse(arrStr[10]);
                m_CostType = int.Parse(arrStr[11]);
                m_CostMoney = int.Parse(arrStr[12]);
                m_NeedMoney = int.Parse(arrStr[13]);
                m_PaybackMoney = int.Parse(arrStr[14]);
                m_RobberAwardMoney = int.Parse(arrStr[15]);
                m_RobberAwardDividend = int.Parse(arrStr[16]);
                m_RobberPunishment = int.Parse(arrStr[17]);
                m_GuildBattleWinCapital = int.Parse(arrStr[18]);
                m_GuildBattleLoseCapital = int.Parse(arrStr[19]);
                m_GuildDefenceWinAward = int.Parse(arrStr[20]);
                m_GuildDefenceLosePunishment = int.Parse(arrStr[21]);
                m_GuildBossCapital = int.Parse(arrStr[22]);
                m_GuildBossContribution = int.Parse(arrStr[23]);
        
                // The flag is set only after every column has parsed. Clearing dataRow afterwards
                // drops this instance's reference to the raw row text.
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        /// <summary> ID </summary>
        private int m_Id;
        /// <summary> 最大军团资金 </summary>
        private int m_GuildMoneyMax;
        /// <summary> 日常维护费用 </summary>
        private int m_UpKeepMoney;
        /// <summary> 高昂维护费用 </summary>
        private int m_HighUpKeepMoney;
        /// <summary> 高昂维护费界限 </summary>
        private int m_HighUpKeepLimit;
        /// <summary> 每日军团分红 </summary>
        private int m_Dividend;
        /// <summary> 各职位人数上限 </summary>
        private List<Int32> m_RoleNumList = new List<Int32>();
        /// <summary> 职位领取分红上限 </summary>
        private int m_RoleMax;
        /// <summary> 小队数量上限 </summary>
        private int m_TeamMax;
        /// <summary> 升级扣除类型 </summary>
        private int m_CostType;
        /// <summary> 升级扣除数量 </summary>
        private int m_CostMoney;
        /// <summary> 所需资金 </summary>
        private int m_NeedMoney;
        /// <summary> 退回资金 </summary>
        private int m_PaybackMoney;
        /// <summary> 劫镖成功资金 </summary>
        private int m_RobberAwardMoney;
        /// <summary> 劫镖成功分红 </summary>
        private int m_RobberAwardDividend;
        /// <summary> 劫镖罚款 </summary>
        private int m_RobberPunishment;
        /// <summary> 军团城战成功资金 </summary>
        private int m_GuildBattleWinCapital;
        /// <summary> 军团城战失败资金 </summary>
        private int m_GuildBattleLoseCapital;
        /// <summary> 军团守城战成功资金 </summary>
        private int m_GuildDefenceWinAward;
        /// <summary> 军团守城战失败惩罚 </summary>
        private int m_GuildDefenceLosePunishment;
        /// <summary> 军团BOSS消耗军团资金 </summary>
        private int m_GuildBossCapital;
        /// <summary> 军团BOSS消耗贡献度 </summary>
        private int m_GuildBossContribution;

        /// <summary>
        /// Raw row held between a delay-mode Load and the first lazy read; it is empty on the eager
        /// path and after Init.
        /// </summary>
        private string dataRow = String.Empty;
        /// <summary>
        /// Becomes true once all columns are parsed, either by the eager Load or by Init. Every
        /// getter except Id checks it.
        /// </summary>
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildBase
/// </summary>
public class Tab_GuildBaseProvider : DataInstance<Tab_GuildBase>
{
}
}
