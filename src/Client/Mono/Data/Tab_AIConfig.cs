/*
 * Holds one row of an AI settings table, parsed from a tab-separated line whose 20 columns come in
 * a fixed order: ID, scan and move timings, distances, flags, bubble IDs and type codes. Load
 * either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw line
 * and reads only the ID. In the delayed case every getter except Id calls Init on its first use.
 * Init parses the stored line once, sets mIsInit and drops the string. Tab_AIConfigProvider is a
 * DataInstance specialised to this row type and has no members of its own.
 */
using System.Globalization;
namespace Shark 
{
	public class Tab_AIConfig : IDataUnit
	{
		/// <summary>
		/// 唯  一  ID
		/// </summary>
       	private int m_Id; 
        /// <summary>
        /// 唯  一  ID
        /// </summary>
        public int Id
        {
            // The Id getter never calls Init, so the ID can be read right after a delayed Load
            // without parsing the rest of the row.
            get { return m_Id; }
			set { m_Id = value; }
        }

		/// <summary>
		/// 扫描频率
		/// </summary>
       	private int m_ScanTime; 
        /// <summary>
        /// 扫描频率
        /// </summary>
        public int ScanTime
        {
            get 
			{
				// On the first read after a delayed Load, this parses the whole stored row. Later
				// reads return the field directly.
				if (!mIsInit) Init();
				return m_ScanTime; 
			}
			// Setters do not set mIsInit. A value assigned after a delayed Load but before any
			// getter runs is overwritten when Init parses the stored row.
			set { m_ScanTime = value; }
        }

		/// <summary>
		/// 随机移动时间 （&lt;=0的话没有随机移动）
		/// </summary>
       	private int m_RandMoveTime; 
        /// <summary>
        /// 随机移动时间 （&lt;=0的话没有随机移动）
        /// </summary>
        public int RandMoveTime
        {
            get 
			{
				if (!mIsInit) Init();
				return m_RandMoveTime; 
			}
			set { m_RandMoveTime = value; }
        }

		/// <summary>
		/// 回家阈值
		/// </summary>
       	private float m_DisGoHome; 
        /// <summary>
        /// 回家阈值
        /// </summary>
        public float DisGoHome
        {
            get 
			{
				if (!mIsInit) Init();
				return m_DisGoHome; 
			}
			set { m_DisGoHome = value; }
        }

		/// <summary>
		/// 最大搜敌距离
		/// </summary>
       	private float m_MaxDisScanEnemy; 
        /// <summary>
        /// 最大搜敌距离
        /// </summary>
        public float MaxDisScanEnemy
        {
            get 
			{
				if (!mIsInit) Init();
				return m_MaxDisScanEnemy; 
			}
			set { m_MaxDisScanEnemy = value; }
        }

		/// <summary>
		/// 最大搜索队友距离
		/// </summary>
       	private float m_MaxDisScanFriend; 
        /// <summary>
        /// 最大搜索队友距离
        /// </summary>
        public float MaxDisScanFriend
        {
            get 
			{
				if (!mIsInit) Init();
				return m_MaxDisScanFriend; 
			}
			set { m_MaxDisScanFriend = value; }
        }

		/// <summary>
		/// 最大重置目标距离
		/// </summary>
       	private float m_MaxDisResetTarget; 
        /// <summary>
        /// 最大重置目标距离
        /// </summary>
        public float MaxDisResetTarget
        {
            get 
			{
				if (!mIsInit) Init();
				return m_MaxDisResetTarget; 
			}
			set { m_MaxDisResetTarget = value; }
        }

		/// <summary>
		/// 出生异象时间（毫秒）
		/// </summary>
       	private int m_PatrolTime; 
        /// <summary>
        /// 出生异象时间（毫秒）
        /// </summary>
        public int PatrolTime
        {
            get 
			{
				if (!mIsInit) Init();
				return m_PatrolTime; 
			}
			set { m_PatrolTime = value; }
        }

		/// <summary>
		/// 是否反击
		/// </summary>
       	private bool m_StrikeBack; 
        /// <summary>
        /// 是否反击
        /// </summary>
        public bool StrikeBack
        {
            get 
			{
				if (!mIsInit) Init();
				return m_StrikeBack; 
			}
			set { m_StrikeBack = value; }
        }

		/// <summary>
		/// 最小攻击范围
		/// </summary>
       	private float m_MinAttackDis; 
        /// <summary>
        /// 最小攻击范围
        /// </summary>
        public float MinAttackDis
        {
            get 
			{
				if (!mIsInit) Init();
				return m_MinAttackDis; 
			}
			set { m_MinAttackDis = value; }
        }

		/// <summary>
		/// 攻击后随机移动概率（1表示100%）
		/// </summary>
       	private float m_MoveAfterAttackRate; 
        /// <summary>
        /// 攻击后随机移动概率（1表示100%）
        /// </summary>
        public float MoveAfterAttackRate
        {
            get 
			{
				if (!mIsInit) Init();
				return m_MoveAfterAttackRate; 
			}
			set { m_MoveAfterAttackRate = value; }
        }

		/// <summary>
		/// 出生时的泡泡ID
		/// </summary>
       	private int m_PaoPaoOnBorn; 
        /// <summary>
        /// 出生时的泡泡ID
        /// </summary>
        public int PaoPaoOnBorn
        {
            get 
			{
				if (!mIsInit) Init();
				return m_PaoPaoOnBorn; 
			}
			set { m_PaoPaoOnBorn = value; }
        }

		/// <summary>
		/// 出生异象后出现的泡泡ID
		/// </summary>
       	private int m_PaoPaoAfterBorn; 
        /// <summary>
        /// 出生异象后出现的泡泡ID
        /// </summary>
        public int PaoPaoAfterBorn
        {
            get 
			{
				if (!mIsInit) Init();
				return m_PaoPaoAfterBorn; 
			}
			set { m_PaoPaoAfterBorn = value; }
        }

		/// <summary>
		/// 死亡时的泡泡ID
		/// </summary>
       	private int m_PaoPaoOnDie; 
        /// <summary>
        /// 死亡时的泡泡ID
        /// </summary>
        public int PaoPaoOnDie
        {
            get 
			{
				if (!mIsInit) Init();
				return m_PaoPaoOnDie; 
			}
			set { m_PaoPaoOnDie = value; }
        }

		/// <summary>
		/// 敌人自我意识泡泡ID
		/// </summary>
       	private int m_EnemyPaoPao; 
        /// <summary>
        /// 敌人自我意识泡泡ID
        /// </summary>
        public int EnemyPaoPao
        {
            get 
			{
				if (!mIsInit) Init();
				return m_EnemyPaoPao; 
			}
			set { m_EnemyPaoPao = value; }
        }

		/// <summary>
		/// 威胁类型（0普通）
		/// </summary>
       	private int m_ThreatType; 
        /// <summary>
        /// 威胁类型（0普通）
        /// </summary>
        public int ThreatType
        {
            get 
			{
				if (!mIsInit) Init();
				return m_ThreatType; 
			}
			set { m_ThreatType = value; }
        }

		/// <summary>
		/// 随机移动最大范围
		/// </summary>
       	private int m_RandMoveRange; 
        /// <summary>
        /// 随机移动最大范围
        /// </summary>
        public int RandMoveRange
        {
            get 
			{
				if (!mIsInit) Init();
				return m_RandMoveRange; 
			}
			set { m_RandMoveRange = value; }
        }

		/// <summary>
		/// 同盟类型
		/// </summary>
       	private int m_AllyType; 
        /// <summary>
        /// 同盟类型
        /// </summary>
        public int AllyType
        {
            get 
			{
				if (!mIsInit) Init();
				return m_AllyType; 
			}
			set { m_AllyType = value; }
        }

		/// <summary>
		/// 退场时血量比率(负数为老怪，正数为通副本血量重置为正数，小于1退出视野销毁，大于1不销毁)
		/// </summary>
       	private int m_HpOnExit; 
        /// <summary>
        /// 退场时血量比率(负数为老怪，正数为通副本血量重置为正数，小于1退出视野销毁，大于1不销毁)
        /// </summary>
        public int HpOnExit
        {
            get 
			{
				if (!mIsInit) Init();
				return m_HpOnExit; 
			}
			set { m_HpOnExit = value; }
        }

		/// <summary>
		/// 是否持续掉血
		/// </summary>
       	private bool m_IsExpReduce; 
        /// <summary>
        /// 是否持续掉血
        /// </summary>
        public bool IsExpReduce
        {
            get 
			{
				if (!mIsInit) Init();
				return m_IsExpReduce; 
			}
			set { m_IsExpReduce = value; }
        }


		/// <summary>
		/// Raw line, kept only between a delayed Load and the first Init, which empties it
		/// afterwards. If Init runs while it is empty, the split yields one element and data[1]
		/// throws IndexOutOfRangeException.
		/// </summary>
		private string dataRow = string.Empty;
		#region load
		public void Load(string dataRow)
		{
			// The static flag is checked on each call, so each row follows whatever the flag holds
			// at the moment that row is loaded.
			if(DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
				// Reads only the text before the first tab, so "1005\t30\t..." gives Id 1005. A
				// line with no tab makes IndexOf return -1, and Substring then throws
				// ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                // Eager path: columns are read by fixed index 0 to 19. A line with fewer than 20
                // fields throws IndexOutOfRangeException, and extra fields are ignored.
                string[] data = dataRow.Split('\t');
                	m_Id = int.Parse(data[0]);
				m_ScanTime = int.Parse(data[1]);
				m_RandMoveTime = int.Parse(data[2]);
				// Floats use the invariant culture, so "." is always the decimal separator: "2.5"
				// gives 2.5 on any machine. Int columns are parsed with the current culture.
				m_DisGoHome = float.Parse(data[3], CultureInfo.InvariantCulture);
				m_MaxDisScanEnemy = float.Parse(data[4], CultureInfo.InvariantCulture);
				m_MaxDisScanFriend = float.Parse(data[5], CultureInfo.InvariantCulture);
				m_MaxDisResetTarget = float.Parse(data[6], CultureInfo.InvariantCulture);
				m_PatrolTime = int.Parse(data[7]);
				// Case-insensitive match on TRUE: "true" or "True" give true, and any other text,
				// including "1", gives false. The 1/0 comparison only turns the match back into a
				// bool.
				m_StrikeBack = (data[8].ToUpper().Equals("TRUE") ? 1 : 0 ) != 0 ;
				m_MinAttackDis = float.Parse(data[9], CultureInfo.InvariantCulture);
				m_MoveAfterAttackRate = float.Parse(data[10], CultureInfo.InvariantCulture);
				m_PaoPaoOnBorn = int.Parse(data[11]);
				m_PaoPaoAfterBorn = int.Parse(data[12]);
				m_PaoPaoOnDie = int.Parse(data[13]);
				m_EnemyPaoPao = int.Parse(data[14]);
				m_ThreatType = int.Parse(data[15]);
				m_RandMoveRange = int.Parse(data[16]);
				m_AllyType = int.Parse(data[17]);
				m_HpOnExit = int.Parse(data[18]);
				m_IsExpReduce = (data[19].ToUpper().Equals("TRUE") ? 1 : 0 ) != 0 ;
				// Marks the row complete so no getter calls Init, which would otherwise split the
				// empty dataRow.
				mIsInit = true;
			}
		}
		#endregion
		/// <summary>
		/// Goes through Id, which does not trigger Init, so this stays cheap for a row that was
		/// loaded lazily.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
		#region extra
		private bool mIsInit = false;
		/// <summary>
		/// Re-parses columns 1 to 19 with the same indexes and rules as the eager branch of Load.
		/// Column 0 is skipped because Load already set m_Id.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');				m_ScanTime = int.Parse(data[1]);
			m_RandMoveTime = int.Parse(data[2]);
			m_DisGoHome = float.Parse(data[3], CultureInfo.InvariantCulture);
			m_MaxDisScanEnemy = float.Parse(data[4], CultureInfo.InvariantCulture);
			m_MaxDisScanFriend = float.Parse(data[5], CultureInfo.InvariantCulture);
			m_MaxDisResetTarget = float.Parse(data[6], CultureInfo.InvariantCulture);
			m_PatrolTime = int.Parse(data[7]);
			m_StrikeBack = (data[8].ToUpper().Equals("TRUE") ? 1 : 0 ) != 0 ;
			m_MinAttackDis = float.Parse(data[9], CultureInfo.InvariantCulture);
			m_MoveAfterAttackRate = float.Parse(data[10], CultureInfo.InvariantCulture);
			m_PaoPaoOnBorn = int.Parse(data[11]);
			m_PaoPaoAfterBorn = int.Parse(data[12]);
			m_PaoPaoOnDie = int.Parse(data[13]);
			m_EnemyPaoPao = int.Parse(data[14]);
			m_ThreatType = int.Parse(data[15]);
			m_RandMoveRange = int.Parse(data[16]);
			m_AllyType = int.Parse(data[17]);
			m_HpOnExit = int.Parse(data[18]);
			m_IsExpReduce = (data[19].ToUpper().Equals("TRUE") ? 1 : 0 ) != 0 ;
			mIsInit = true;
			// Clears the line once its values live in the fields. mIsInit, set just before, stops
			// Init from running a second time.
			dataRow = string.Empty;
		}
    #endregion
	}
	/// <summary>
	/// Declares nothing beyond what DataInstance&lt;Tab_AIConfig&gt; supplies.
	/// </summary>
	public class Tab_AIConfigProvider : DataInstance<Tab_AIConfig>
	{

	}
}
