/*
 * Parses one twelve-column tab-separated row into a Tab_ShenWangZhanJiaCsBase record of numeric
 * settings. When DataProvider.IsDelayLoad is set, Load keeps the row and reads only the ID from
 * it. Each other getter runs Init on its first use, and Init parses columns 1 to 11, sets mIsInit
 * and clears the text. Otherwise Load parses every column immediately. The provider class binds
 * this type to DataInstance with no members of its own.
 */
namespace Shark
{
    public class Tab_ShenWangZhanJiaCsBase : IDataUnit
    {
        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private int m_Totaljifen;
        public int Totaljifen { get { if (!mIsInit) Init(); return m_Totaljifen; } set { m_Totaljifen = value; } }
        private int m_MopUpLockId;
        public int MopUpLockId { get { if (!mIsInit) Init(); return m_MopUpLockId; } set { m_MopUpLockId = value; } }
        private int m_TotalStage;
        public int TotalStage { get { if (!mIsInit) Init(); return m_TotalStage; } set { m_TotalStage = value; } }
        private int m_FlushTime;
        public int FlushTime { get { if (!mIsInit) Init(); return m_FlushTime; } set { m_FlushTime = value; } }
        private int m_CopySceneId;
        public int CopySceneId { get { if (!mIsInit) Init(); return m_CopySceneId; } set { m_CopySceneId = value; } }
        private int m_BossType;
        public int BossType { get { if (!mIsInit) Init(); return m_BossType; } set { m_BossType = value; } }
        private int m_Probability;
        public int Probability { get { if (!mIsInit) Init(); return m_Probability; } set { m_Probability = value; } }
        private int m_ShopId;
        public int ShopId { get { if (!mIsInit) Init(); return m_ShopId; } set { m_ShopId = value; } }
        private long m_CombatPowerNum;
        /// <summary>
        /// The only 64-bit field in the record. Its column is read with long.Parse, so values
        /// beyond int range are accepted here.
        /// </summary>
        public long CombatPowerNum { get { if (!mIsInit) Init(); return m_CombatPowerNum; } set { m_CombatPowerNum = value; } }
        private int m_ZhanJiaAttack;
        public int ZhanJiaAttack { get { if (!mIsInit) Init(); return m_ZhanJiaAttack; } set { m_ZhanJiaAttack = value; } }
        private int m_ZhanJiaDefence;
        public int ZhanJiaDefence { get { if (!mIsInit) Init(); return m_ZhanJiaDefence; } set { m_ZhanJiaDefence = value; } }
        /// <summary>
        /// Is empty on the eager path and after Init; otherwise it holds the row awaiting parsing.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Setters do not set this flag, so an assignment made before the first get is replaced
        /// when Init later runs.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Example: "8\t100\t..." gives ID 8. If the row has no tab, IndexOf returns -1 and
                // Substring throws.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Requires at least 12 columns of integer text, or an exception is thrown.
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_Totaljifen = int.Parse(ss[1]);
                this.m_MopUpLockId = int.Parse(ss[2]);
                this.m_TotalStage = int.Parse(ss[3]);
                this.m_FlushTime = int.Parse(ss[4]);
                this.m_CopySceneId = int.Parse(ss[5]);
                this.m_BossType = int.Parse(ss[6]);
                this.m_Probability = int.Parse(ss[7]);
                this.m_ShopId = int.Parse(ss[8]);
                // Example: a value of 3000000000 fits a long, but int.Parse would throw
                // OverflowException on it.
                this.m_CombatPowerNum = long.Parse(ss[9]);
                this.m_ZhanJiaAttack = int.Parse(ss[10]);
                this.m_ZhanJiaDefence = int.Parse(ss[11]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Uses the same column order as the eager branch but skips column 0, which Load already
        /// parsed.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_Totaljifen = int.Parse(ss[1]);
            this.m_MopUpLockId = int.Parse(ss[2]);
            this.m_TotalStage = int.Parse(ss[3]);
            this.m_FlushTime = int.Parse(ss[4]);
            this.m_CopySceneId = int.Parse(ss[5]);
            this.m_BossType = int.Parse(ss[6]);
            this.m_Probability = int.Parse(ss[7]);
            this.m_ShopId = int.Parse(ss[8]);
            this.m_CombatPowerNum = long.Parse(ss[9]);
            this.m_ZhanJiaAttack = int.Parse(ss[10]);
            this.m_ZhanJiaDefence = int.Parse(ss[11]);
            mIsInit = true;
            // Drops the row text after parsing; mIsInit prevents a second parse.
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenWangZhanJiaCsBaseProvider : DataInstance<Tab_ShenWangZhanJiaCsBase>
	{
	}
}
