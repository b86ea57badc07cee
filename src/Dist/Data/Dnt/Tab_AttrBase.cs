/*
 * Holds one row of a tab-separated attribute table as typed fields: Load reads the row's 70
 * columns, column 0 into Id and columns 1 to 69 into the remaining fields in their declared order.
 * When DataProvider.IsDelayLoad is set, Load parses only the Id and keeps the raw text in dataRow.
 * The first getter of any other property then calls Init, which parses every remaining column at
 * once and sets mIsInit. dataRow and mIsInit are the state shared by Load, Init and the getters,
 * so in delayed mode Load must run before any getter. Tab_AttrBaseProvider closes DataInstance
 * over this row type.
 */
using System;
using UnityEngine;
namespace Shark
{
	/// <summary>
	/// One table row exposed through IDataUnit; Id and GetId are usable as soon as Load returns,
	/// while every other property may be filled lazily on first read.
	/// </summary>
	public class Tab_AttrBase : IDataUnit
	{
		/// <summary>
		/// Filled by both branches of Load, so it never depends on Init having run.
		/// </summary>
		private int m_Id;
		/// <summary>
		/// This field and every field after it through m_ExIgnoreDefAntiPercent take the column
		/// whose index matches their declared order, column 1 here through column 69 for the last
		/// one; Load and Init both rely on that mapping.
		/// </summary>
		private int m_DynamicNpcPlayerAtk;
		private int m_SurvivalTime;
		/// <summary>
		/// Parsed with long.Parse rather than int.Parse, so this column may hold values beyond the
		/// int range.
		/// </summary>
		private long m_SuggestPower;
		private long m_MaxHP;
		private int m_PAttack;
		private int m_PMDefense;
		private int m_Hit;
		private int m_Dodge;
		/// <summary>
		/// The only floating-point column, parsed with InvariantCulture so "3.5" reads as 3.5
		/// whatever the machine's regional settings are.
		/// </summary>
		private float m_MoveSpeed;
		private int m_XuanMingAttack;
		private int m_XuanMingDefence;
		private int m_ChunYangAttack;
		private int m_ChunYangDefence;
		private int m_WuJiAttack;
		private int m_WuJiDefence;
		private int m_ShenWangZhanJiaAttack;
		private int m_ShenWangZhanJiaDefense;
		private int m_SoulRingAttack;
		private int m_SoulRingDefense;
		private int m_ShenJiDamIncPercent;
		private int m_ShenYuIncPercent;
		private int m_GoldAttackIce;
		private int m_GoldDefenceIce;
		private int m_GoldAttackFire;
		private int m_GoldDefenceFire;
		private int m_GoldAttackThunder;
		private int m_GoldDefenceThunder;
		private int m_GoldAttackElectric;
		private int m_GoldDefencekElectric;
		private int m_GoldAttackForst;
		private int m_GoldDefenceForst;
		private int m_GoldAttackSnow;
		private int m_GoldDefenceSnow;
		private int m_NpcCheck;
		private int m_ShenJiDelPercent;
		private int m_ShenJiDamDelPercent;
		private int m_ExHpMax;
		private int m_ExPMAttack;
		private int m_ExPMDefence;
		private int m_ExHit;
		private int m_ExAbsoluteHitPercent;
		private int m_ExMiss;
		private int m_ExAbsoluteMissPercent;
		private int m_ExCritical;
		private int m_ExDeCritical;
		private int m_ExCritDamInc;
		private int m_ExCritDamDec;
		private int m_ExHuiXinHitRate;
		private int m_ExHuiXinHitDecRate;
		private int m_ExHXDamageIncPercent;
		private int m_ExHuiXinDamageDecPrecent;
		private int m_ExPenetrationPercent;
		private int m_ExBlockPercent;
		private int m_ExBlockIncPercent;
		private int m_ExBlockDecPercent;
		private int m_ExSkillDamageIncPercent;
		private int m_ExSkillDamageDelPercent;
		private int m_ExSkillIncPercent;
		private int m_ExSkillDecPercent;
		private int m_ExDefenceDecPercent;
		private int m_ExDefenceDecAntiPercent;
		private int m_ExDamageInc;
		private int m_ExDamageDec;
		private int m_ExHpDecMaxPercent;
		private int m_ExHpDecAntiMaxPercent;
		private int m_ExDamageIncPercent;
		private int m_ExDamageDecPercent;
		private int m_ExIgnoreDefPercent;
		private int m_ExIgnoreDefAntiPercent;
		/// <summary>
		/// Unlike every other getter, this one does not call Init, because Id is already set in
		/// both Load branches; reading Id therefore never triggers the full parse.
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
		/// <summary>
		/// The pattern shared by every lazy getter: the first read of any of them runs Init, which
		/// fills all 69 lazy fields in one pass, and later reads just return the stored field.
		/// </summary>
		public int DynamicNpcPlayerAtk
		{
			get
			{
				if(!mIsInit)Init();
				return m_DynamicNpcPlayerAtk;
			}
			// Setters never set mIsInit, so in delayed mode a value written here before any getter
			// has run is replaced by the parsed column as soon as a getter triggers Init.
			set
			{
				m_DynamicNpcPlayerAtk = value;
			}
		}
		public int SurvivalTime
		{
			get
			{
				if(!mIsInit)Init();
				return m_SurvivalTime;
			}
			set
			{
				m_SurvivalTime = value;
			}
		}
		public long SuggestPower
		{
			get
			{
				if(!mIsInit)Init();
				return m_SuggestPower;
			}
			set
			{
				m_SuggestPower = value;
			}
		}
		/// <summary>
		/// Stored as long, matching long.Parse of column 4 in Load and Init.
		/// </summary>
		public long MaxHP
		{
			get
			{
				if(!mIsInit)Init();
				return m_MaxHP;
			}
			set
			{
				m_MaxHP = value;
			}
		}
		public int PAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_PAttack;
			}
			set
			{
				m_PAttack = value;
			}
		}
		public int PMDefense
		{
			get
			{
				if(!mIsInit)Init();
				return m_PMDefense;
			}
			set
			{
				m_PMDefense = value;
			}
		}
		public int Hit
		{
			get
			{
				if(!mIsInit)Init();
				return m_Hit;
			}
			set
			{
				m_Hit = value;
			}
		}
		public int Dodge
		{
			get
			{
				if(!mIsInit)Init();
				return m_Dodge;
			}
			set
			{
				m_Dodge = value;
			}
		}
		/// <summary>
		/// Returns the float parsed from column 9 with InvariantCulture.
		/// </summary>
		public float MoveSpeed
		{
			get
			{
				if(!mIsInit)Init();
				return m_MoveSpeed;
			}
			set
			{
				m_MoveSpeed = value;
			}
		}
		public int XuanMingAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_XuanMingAttack;
			}
			set
			{
				m_XuanMingAttack = value;
			}
		}
		public int XuanMingDefence
		{
			get
			{
				if(!mIsInit)Init();
				return m_XuanMingDefence;
			}
			set
			{
				m_XuanMingDefence = value;
			}
		}
		public int ChunYangAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_ChunYangAttack;
			}
			set
			{
				m_ChunYangAttack = value;
			}
		}
		public int ChunYangDefence
		{
			get
			{
				if(!mIsInit)Init();
				return m_ChunYangDefence;
			}
			set
			{
				m_ChunYangDefence = value;
			}
		}
		public int WuJiAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_WuJiAttack;
			}
			set
			{
				m_WuJiAttack = value;
			}
		}
		public int WuJiDefence
		{
			get
			{
				if(!mIsInit)Init();
				return m_WuJiDefence;
			}
			set
			{
				m_WuJiDefence = value;
			}
		}
		public int ShenWangZhanJiaAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_ShenWangZhanJiaAttack;
			}
			set
			{
				m_ShenWangZhanJiaAttack = value;
			}
		}
		public int ShenWangZhanJiaDefense
		{
			get
			{
				if(!mIsInit)Init();
				return m_ShenWangZhanJiaDefense;
			}
			set
			{
				m_ShenWangZhanJiaDefense = value;
			}
		}
		public int SoulRingAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_SoulRingAttack;
			}
			set
			{
				m_SoulRingAttack = value;
			}
		}
		public int SoulRingDefense
		{
			get
			{
				if(!mIsInit)Init();
				return m_SoulRingDefense;
			}
			set
			{
				m_SoulRingDefense = value;
			}
		}
		public int ShenJiDamIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ShenJiDamIncPercent;
			}
			set
			{
				m_ShenJiDamIncPercent = value;
			}
		}
		public int ShenYuIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ShenYuIncPercent;
			}
			set
			{
				m_ShenYuIncPercent = value;
			}
		}
		/// <summary>
		/// The Gold attack and defence properties from here on map to columns 22 to 33 in
		/// attack-then-defence pairs per element.
		/// </summary>
		public int GoldAttackIce
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldAttackIce;
			}
			set
			{
				m_GoldAttackIce = value;
			}
		}
		public int GoldDefenceIce
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldDefenceIce;
			}
			set
			{
				m_GoldDefenceIce = value;
			}
		}
		public int GoldAttackFire
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldAttackFire;
			}
			set
			{
				m_GoldAttackFire = value;
			}
		}
		public int GoldDefenceFire
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldDefenceFire;
			}
			set
			{
				m_GoldDefenceFire = value;
			}
		}
		public int GoldAttackThunder
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldAttackThunder;
			}
			set
			{
				m_GoldAttackThunder = value;
			}
		}
		public int GoldDefenceThunder
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldDefenceThunder;
			}
			set
			{
				m_GoldDefenceThunder = value;
			}
		}
		public int GoldAttackElectric
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldAttackElectric;
			}
			set
			{
				m_GoldAttackElectric = value;
			}
		}
		/// <summary>
		/// Name kept exactly as written; it reads column 29, and callers must use this spelling.
		/// </summary>
		public int GoldDefencekElectric
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldDefencekElectric;
			}
			set
			{
				m_GoldDefencekElectric = value;
			}
		}
		public int GoldAttackForst
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldAttackForst;
			}
			set
			{
				m_GoldAttackForst = value;
			}
		}
		public int GoldDefenceForst
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldDefenceForst;
			}
			set
			{
				m_GoldDefenceForst = value;
			}
		}
		public int GoldAttackSnow
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldAttackSnow;
			}
			set
			{
				m_GoldAttackSnow = value;
			}
		}
		public int GoldDefenceSnow
		{
			get
			{
				if(!mIsInit)Init();
				return m_GoldDefenceSnow;
			}
			set
			{
				m_GoldDefenceSnow = value;
			}
		}
		/// <summary>
		/// Reads column 34.
		/// </summary>
		public int NpcCheck
		{
			get
			{
				if(!mIsInit)Init();
				return m_NpcCheck;
			}
			set
			{
				m_NpcCheck = value;
			}
		}
		public int ShenJiDelPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ShenJiDelPercent;
			}
			set
			{
				m_ShenJiDelPercent = value;
			}
		}
		public int ShenJiDamDelPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ShenJiDamDelPercent;
			}
			set
			{
				m_ShenJiDamDelPercent = value;
			}
		}
		/// <summary>
		/// The Ex properties from here to the end of the class map to columns 37 to 69 in declared
		/// order.
		/// </summary>
		public int ExHpMax
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHpMax;
			}
			set
			{
				m_ExHpMax = value;
			}
		}
		public int ExPMAttack
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExPMAttack;
			}
			set
			{
				m_ExPMAttack = value;
			}
		}
		public int ExPMDefence
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExPMDefence;
			}
			set
			{
				m_ExPMDefence = value;
			}
		}
		public int ExHit
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHit;
			}
			set
			{
				m_ExHit = value;
			}
		}
		public int ExAbsoluteHitPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExAbsoluteHitPercent;
			}
			set
			{
				m_ExAbsoluteHitPercent = value;
			}
		}
		public int ExMiss
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExMiss;
			}
			set
			{
				m_ExMiss = value;
			}
		}
		public int ExAbsoluteMissPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExAbsoluteMissPercent;
			}
			set
			{
				m_ExAbsoluteMissPercent = value;
			}
		}
		public int ExCritical
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExCritical;
			}
			set
			{
				m_ExCritical = value;
			}
		}
		public int ExDeCritical
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDeCritical;
			}
			set
			{
				m_ExDeCritical = value;
			}
		}
		public int ExCritDamInc
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExCritDamInc;
			}
			set
			{
				m_ExCritDamInc = value;
			}
		}
		public int ExCritDamDec
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExCritDamDec;
			}
			set
			{
				m_ExCritDamDec = value;
			}
		}
		public int ExHuiXinHitRate
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHuiXinHitRate;
			}
			set
			{
				m_ExHuiXinHitRate = value;
			}
		}
		public int ExHuiXinHitDecRate
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHuiXinHitDecRate;
			}
			set
			{
				m_ExHuiXinHitDecRate = value;
			}
		}
		public int ExHXDamageIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHXDamageIncPercent;
			}
			set
			{
				m_ExHXDamageIncPercent = value;
			}
		}
		/// <summary>
		/// Name kept exactly as written; it reads column 51.
		/// </summary>
		public int ExHuiXinDamageDecPrecent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHuiXinDamageDecPrecent;
			}
			set
			{
				m_ExHuiXinDamageDecPrecent = value;
			}
		}
		public int ExPenetrationPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExPenetrationPercent;
			}
			set
			{
				m_ExPenetrationPercent = value;
			}
		}
		public int ExBlockPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExBlockPercent;
			}
			set
			{
				m_ExBlockPercent = value;
			}
		}
		public int ExBlockIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExBlockIncPercent;
			}
			set
			{
				m_ExBlockIncPercent = value;
			}
		}
		public int ExBlockDecPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExBlockDecPercent;
			}
			set
			{
				m_ExBlockDecPercent = value;
			}
		}
		public int ExSkillDamageIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExSkillDamageIncPercent;
			}
			set
			{
				m_ExSkillDamageIncPercent = value;
			}
		}
		public int ExSkillDamageDelPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExSkillDamageDelPercent;
			}
			set
			{
				m_ExSkillDamageDelPercent = value;
			}
		}
		public int ExSkillIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExSkillIncPercent;
			}
			set
			{
				m_ExSkillIncPercent = value;
			}
		}
		public int ExSkillDecPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExSkillDecPercent;
			}
			set
			{
				m_ExSkillDecPercent = value;
			}
		}
		public int ExDefenceDecPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDefenceDecPercent;
			}
			set
			{
				m_ExDefenceDecPercent = value;
			}
		}
		public int ExDefenceDecAntiPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDefenceDecAntiPercent;
			}
			set
			{
				m_ExDefenceDecAntiPercent = value;
			}
		}
		public int ExDamageInc
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDamageInc;
			}
			set
			{
				m_ExDamageInc = value;
			}
		}
		public int ExDamageDec
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDamageDec;
			}
			set
			{
				m_ExDamageDec = value;
			}
		}
		public int ExHpDecMaxPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHpDecMaxPercent;
			}
			set
			{
				m_ExHpDecMaxPercent = value;
			}
		}
		public int ExHpDecAntiMaxPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExHpDecAntiMaxPercent;
			}
			set
			{
				m_ExHpDecAntiMaxPercent = value;
			}
		}
		public int ExDamageIncPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDamageIncPercent;
			}
			set
			{
				m_ExDamageIncPercent = value;
			}
		}
		public int ExDamageDecPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExDamageDecPercent;
			}
			set
			{
				m_ExDamageDecPercent = value;
			}
		}
		public int ExIgnoreDefPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExIgnoreDefPercent;
			}
			set
			{
				m_ExIgnoreDefPercent = value;
			}
		}
		/// <summary>
		/// Reads column 69, the last one parsed, so any row that is fully read must have at least
		/// 70 tab-separated fields.
		/// </summary>
		public int ExIgnoreDefAntiPercent
		{
			get
			{
				if(!mIsInit)Init();
				return m_ExIgnoreDefAntiPercent;
			}
			set
			{
				m_ExIgnoreDefAntiPercent = value;
			}
		}
		/// <summary>
		/// Fills the row from one line of text; the branch taken depends on
		/// DataProvider.IsDelayLoad at the moment this particular row is loaded.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad )
			{
				// Kept so Init can split it later; in the eager branch this field stays empty.
				this.dataRow = dataRow;
				// Reads the text before the first tab, for example "1001\t5\t..." gives
				// Substring(0, 4) = "1001"; a row with no tab makes IndexOf return -1 and
				// Substring throw ArgumentOutOfRangeException.
				m_Id = int.Parse( dataRow.Substring(0 , dataRow.IndexOf('\t')));
			}
			else
			{
			// Split keeps empty entries, so "7\t\t3" yields three items and int.Parse of the empty
			// one throws FormatException; a row shorter than 70 fields throws
			// IndexOutOfRangeException at the first missing index, after the earlier fields are
			// already assigned, and extra trailing columns are ignored.
			string[] paramList=dataRow.Split(new char[]{'\t'});
			m_Id = int.Parse(paramList[0]);
			m_DynamicNpcPlayerAtk = int.Parse(paramList[1]);
			m_SurvivalTime = int.Parse(paramList[2]);
			m_SuggestPower = long.Parse(paramList[3]);
			m_MaxHP = long.Parse(paramList[4]);
			m_PAttack = int.Parse(paramList[5]);
			m_PMDefense = int.Parse(paramList[6]);
			m_Hit = int.Parse(paramList[7]);
			m_Dodge = int.Parse(paramList[8]);
			// InvariantCulture matters here only for the float; the integer columns hold no
			// decimal separator.
			m_MoveSpeed = float.Parse(paramList[9], System.Globalization.CultureInfo.InvariantCulture);
			m_XuanMingAttack = int.Parse(paramList[10]);
			m_XuanMingDefence = int.Parse(paramList[11]);
			m_ChunYangAttack = int.Parse(paramList[12]);
			m_ChunYangDefence = int.Parse(paramList[13]);
			m_WuJiAttack = int.Parse(paramList[14]);
			m_WuJiDefence = int.Parse(paramList[15]);
			m_ShenWangZhanJiaAttack = int.Parse(paramList[16]);
			m_ShenWangZhanJiaDefense = int.Parse(paramList[17]);
			m_SoulRingAttack = int.Parse(paramList[18]);
			m_SoulRingDefense = int.Parse(paramList[19]);
			m_ShenJiDamIncPercent = int.Parse(paramList[20]);
			m_ShenYuIncPercent = int.Parse(paramList[21]);
			m_GoldAttackIce = int.Parse(paramList[22]);
			m_GoldDefenceIce = int.Parse(paramList[23]);
			m_GoldAttackFire = int.Parse(paramList[24]);
			m_GoldDefenceFire = int.Parse(paramList[25]);
			m_GoldAttackThunder = int.Parse(paramList[26]);
			m_GoldDefenceThunder = int.Parse(paramList[27]);
			m_GoldAttackElectric = int.Parse(paramList[28]);
			m_GoldDefencekElectric = int.Parse(paramList[29]);
			m_GoldAttackForst = int.Parse(paramList[30]);
			m_GoldDefenceForst = int.Parse(paramList[31]);
			m_GoldAttackSnow = int.Parse(paramList[32]);
			m_GoldDefenceSnow = int.Parse(paramList[33]);
			m_NpcCheck = int.Parse(paramList[34]);
			m_ShenJiDelPercent = int.Parse(paramList[35]);
			m_ShenJiDamDelPercent = int.Parse(paramList[36]);
			m_ExHpMax = int.Parse(paramList[37]);
			m_ExPMAttack = int.Parse(paramList[38]);
			m_ExPMDefence = int.Parse(paramList[39]);
			m_ExHit = int.Parse(paramList[40]);
			m_ExAbsoluteHitPercent = int.Parse(paramList[41]);
			m_ExMiss = int.Parse(paramList[42]);
			m_ExAbsoluteMissPercent = int.Parse(paramList[43]);
			m_ExCritical = int.Parse(paramList[44]);
			m_ExDeCritical = int.Parse(paramList[45]);
			m_ExCritDamInc = int.Parse(paramList[46]);
			m_ExCritDamDec = int.Parse(paramList[47]);
			m_ExHuiXinHitRate = int.Parse(paramList[48]);
			m_ExHuiXinHitDecRate = int.Parse(paramList[49]);
			m_ExHXDamageIncPercent = int.Parse(paramList[50]);
			m_ExHuiXinDamageDecPrecent = int.Parse(paramList[51]);
			m_ExPenetrationPercent = int.Parse(paramList[52]);
			m_ExBlockPercent = int.Parse(paramList[53]);
			m_ExBlockIncPercent = int.Parse(paramList[54]);
			m_ExBlockDecPercent = int.Parse(paramList[55]);
			m_ExSkillDamageIncPercent = int.Parse(paramList[56]);
			m_ExSkillDamageDelPercent = int.Parse(paramList[57]);
			m_ExSkillIncPercent = int.Parse(paramList[58]);
			m_ExSkillDecPercent = int.Parse(paramList[59]);
			m_ExDefenceDecPercent = int.Parse(paramList[60]);
			m_ExDefenceDecAntiPercent = int.Parse(paramList[61]);
			m_ExDamageInc = int.Parse(paramList[62]);
			m_ExDamageDec = int.Parse(paramList[63]);
			m_ExHpDecMaxPercent = int.Parse(paramList[64]);
			m_ExHpDecAntiMaxPercent = int.Parse(paramList[65]);
			m_ExDamageIncPercent = int.Parse(paramList[66]);
			m_ExDamageDecPercent = int.Parse(paramList[67]);
			m_ExIgnoreDefPercent = int.Parse(paramList[68]);
			m_ExIgnoreDefAntiPercent = int.Parse(paramList[69]);
			// Marks the row complete so no getter will call Init, which would otherwise split the
			// empty dataRow.
			mIsInit = true;
			}
		}
		/// <summary>
		/// Returns the value through the Id property, which never triggers Init.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
		/// <summary>
		/// Runs only from a getter while mIsInit is false; it repeats the column mapping of the
		/// eager branch of Load for columns 1 to 69 and skips column 0 because Load already set Id,
		/// so any change to the columns must be made in both lists.
		/// </summary>
		private void Init()//用到的时候才真正的初始化数据
		{
			// If dataRow is empty here, for instance because Load was never called, Split returns
			// a single empty entry and paramList[1] throws IndexOutOfRangeException.
			string[] paramList=dataRow.Split(new char[]{'\t'});
			m_DynamicNpcPlayerAtk = int.Parse(paramList[1]);
			m_SurvivalTime = int.Parse(paramList[2]);
			m_SuggestPower = long.Parse(paramList[3]);
			m_MaxHP = long.Parse(paramList[4]);
			m_PAttack = int.Parse(paramList[5]);
			m_PMDefense = int.Parse(paramList[6]);
			m_Hit = int.Parse(paramList[7]);
			m_Dodge = int.Parse(paramList[8]);
			m_MoveSpeed = float.Parse(paramList[9], System.Globalization.CultureInfo.InvariantCulture);
			m_XuanMingAttack = int.Parse(paramList[10]);
			m_XuanMingDefence = int.Parse(paramList[11]);
			m_ChunYangAttack = int.Parse(paramList[12]);
			m_ChunYangDefence = int.Parse(paramList[13]);
			m_WuJiAttack = int.Parse(paramList[14]);
			m_WuJiDefence = int.Parse(paramList[15]);
			m_ShenWangZhanJiaAttack = int.Parse(paramList[16]);
			m_ShenWangZhanJiaDefense = int.Parse(paramList[17]);
			m_SoulRingAttack = int.Parse(paramList[18]);
			m_SoulRingDefense = int.Parse(paramList[19]);
			m_ShenJiDamIncPercent = int.Parse(paramList[20]);
			m_ShenYuIncPercent = int.Parse(paramList[21]);
			m_GoldAttackIce = int.Parse(paramList[22]);
			m_GoldDefenceIce = int.Parse(paramList[23]);
			m_GoldAttackFire = int.Parse(paramList[24]);
			m_GoldDefenceFire = int.Parse(paramList[25]);
			m_GoldAttackThunder = int.Parse(paramList[26]);
			m_GoldDefenceThunder = int.Parse(paramList[27]);
			m_GoldAttackElectric = int.Parse(paramList[28]);
			m_GoldDefencekElectric = int.Parse(paramList[29]);
			m_GoldAttackForst = int.Parse(paramList[30]);
			m_GoldDefenceForst = int.Parse(paramList[31]);
			m_GoldAttackSnow = int.Parse(paramList[32]);
			m_GoldDefenceSnow = int.Parse(paramList[33]);
			m_NpcCheck = int.Parse(paramList[34]);
			m_ShenJiDelPercent = int.Parse(paramList[35]);
			m_ShenJiDamDelPercent = int.Parse(paramList[36]);
			m_ExHpMax = int.Parse(paramList[37]);
			m_ExPMAttack = int.Parse(paramList[38]);
			m_ExPMDefence = int.Parse(paramList[39]);
			m_ExHit = int.Parse(paramList[40]);
			m_ExAbsoluteHitPercent = int.Parse(paramList[41]);
			m_ExMiss = int.Parse(paramList[42]);
			m_ExAbsoluteMissPercent = int.Parse(paramList[43]);
			m_ExCritical = int.Parse(paramList[44]);
			m_ExDeCritical = int.Parse(paramList[45]);
			m_ExCritDamInc = int.Parse(paramList[46]);
			m_ExCritDamDec = int.Parse(paramList[47]);
			m_ExHuiXinHitRate = int.Parse(paramList[48]);
			m_ExHuiXinHitDecRate = int.Parse(paramList[49]);
			m_ExHXDamageIncPercent = int.Parse(paramList[50]);
			m_ExHuiXinDamageDecPrecent = int.Parse(paramList[51]);
			m_ExPenetrationPercent = int.Parse(paramList[52]);
			m_ExBlockPercent = int.Parse(paramList[53]);
			m_ExBlockIncPercent = int.Parse(paramList[54]);
			m_ExBlockDecPercent = int.Parse(paramList[55]);
			m_ExSkillDamageIncPercent = int.Parse(paramList[56]);
			m_ExSkillDamageDelPercent = int.Parse(paramList[57]);
			m_ExSkillIncPercent = int.Parse(paramList[58]);
			m_ExSkillDecPercent = int.Parse(paramList[59]);
			m_ExDefenceDecPercent = int.Parse(paramList[60]);
			m_ExDefenceDecAntiPercent = int.Parse(paramList[61]);
			m_ExDamageInc = int.Parse(paramList[62]);
			m_ExDamageDec = int.Parse(paramList[63]);
			m_ExHpDecMaxPercent = int.Parse(paramList[64]);
			m_ExHpDecAntiMaxPercent = int.Parse(paramList[65]);
			m_ExDamageIncPercent = int.Parse(paramList[66]);
			m_ExDamageDecPercent = int.Parse(paramList[67]);
			m_ExIgnoreDefPercent = int.Parse(paramList[68]);
			m_ExIgnoreDefAntiPercent = int.Parse(paramList[69]);
			// Set before dataRow is cleared; if any parse above throws, mIsInit stays false and
			// dataRow is kept, so the next getter retries the same parse and throws again.
			mIsInit = true;
			// Drops the raw row once every column has been stored, so the string is held only
			// between a delayed Load and the first getter.
			dataRow = string.Empty;
		}
		/// <summary>
		/// Holds the raw tab-separated row only in delayed mode, from Load until Init has parsed
		/// it.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Becomes true after the eager branch of Load or after Init; every lazy getter checks it
		/// before returning its field.
		/// </summary>
		private bool mIsInit = false;
		/// <summary>
		/// Leaves all fields at their defaults, Id 0 included, until Load fills them.
		/// </summary>
		public Tab_AttrBase(){}
	}
	/// <summary>
	/// Closes the generic DataInstance over Tab_AttrBase and adds no members of its own, so its
	/// behavior comes entirely from the base class.
	/// </summary>
	public class Tab_AttrBaseProvider : DataInstance<Tab_AttrBase>
	{
		/// <summary>
		/// Adds no setup beyond the base constructor.
		/// </summary>
		public Tab_AttrBaseProvider(){}
	}
}
