/*
 * Holds one row of a tab-separated role table as typed properties and parses it either at once or
 * on first use. Load is the entry point. When DataProvider.IsDelayLoad is false it splits the row
 * and fills every field. Otherwise it keeps the raw text, reads only the leading Id column and
 * leaves the rest to Init. Every getter except Id checks mIsInit and calls Init first, so callers
 * see the same values in both modes. Init and the eager branch of Load parse columns 1 to 40 the
 * same way, so a column change must be made in both.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
namespace Shark
{	
	/// <summary>
	/// A row needs at least 41 tab-separated columns, indices 0 to 40. Columns past 40 are ignored,
	/// and a shorter row throws IndexOutOfRangeException when it is parsed.
	/// </summary>
	public class Tab_RoleBaseAttr : IDataUnit
	{
        private int m_Id;
        /// <summary>
        /// Id is the only property whose getter does not call Init, so it can be read after a
        /// delayed Load without parsing the rest of the row.
        /// </summary>
        public int Id
		{
			get{return m_Id;}
			set{m_Id=value;}
		}
		private int m_CharModelID;
		public int CharModelID
		{
			get
			{
				// This check runs on every read; once Init has set mIsInit, the getter just
				// returns the field.
				if(!mIsInit) Init(); 
				return m_CharModelID;
			}
			// Setters do not set mIsInit. Under delayed loading, a value assigned before any
			// property is read is overwritten when the first getter triggers Init.
			set{m_CharModelID=value;}
		}
		private string m_Name;
		public string Name
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Name;
			}
			set{m_Name=value;}
		}
		private int m_Sex;
		public int Sex
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Sex;
			}
			set{m_Sex=value;}
		}
		private int m_NpcType;
		public int NpcType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_NpcType;
			}
			set{m_NpcType=value;}
		}
		private int m_Level;
		public int Level
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Level;
			}
			set{m_Level=value;}
		}
		private int m_AttackType;
		public int AttackType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AttackType;
			}
			set{m_AttackType=value;}
		}
		private int m_MaxAP;
		public int MaxAP
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_MaxAP;
			}
			set{m_MaxAP=value;}
		}
		private int m_Camp;
		public int Camp
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Camp;
			}
			set{m_Camp=value;}
		}
		private int m_CorpseTime;
		public int CorpseTime
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_CorpseTime;
			}
			set{m_CorpseTime=value;}
		}
		private int m_ReviveTime;
		public int ReviveTime
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_ReviveTime;
			}
			set{m_ReviveTime=value;}
		}
		private int m_DialogID;
		public int DialogID
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_DialogID;
			}
			set{m_DialogID=value;}
		}
		private int m_DropItemId;
		public int DropItemId
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_DropItemId;
			}
			set{m_DropItemId=value;}
		}
		private long m_Exp;
		public long Exp
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Exp;
			}
			set{m_Exp=value;}
		}
		private bool m_CanAttackFly;
		public bool CanAttackFly
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_CanAttackFly;
			}
			set{m_CanAttackFly=value;}
		}
		private int m_BornEffctID;
		public int BornEffctID
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_BornEffctID;
			}
			set{m_BornEffctID=value;}
		}
		private int m_BornTime;
		public int BornTime
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_BornTime;
			}
			set{m_BornTime=value;}
		}
		private int m_RampType;
		public int RampType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_RampType;
			}
			set{m_RampType=value;}
		}
		private int m_BelongType;
		public int BelongType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_BelongType;
			}
			set{m_BelongType=value;}
		}
		private int m_TeamBelongType;
		public int TeamBelongType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_TeamBelongType;
			}
			set{m_TeamBelongType=value;}
		}
		private int m_DimensionId;
		public int DimensionId
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_DimensionId;
			}
			set{m_DimensionId=value;}
		}
		private int m_AIType;
		public int AIType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AIType;
			}
			set{m_AIType=value;}
		}
		/// <summary>
		/// Filled by appending five entries from columns 22 to 26 in order, so once parsed it holds
		/// exactly five ids. Every column is added, whatever its value.
		/// </summary>
		List<int> m_SkillIdList=new List<int>();
		public List<int> SkillIdList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_SkillIdList;
			}
			set{m_SkillIdList=value;}
		}
		private int m_ShowNameBoard;
		public int ShowNameBoard
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_ShowNameBoard;
			}
			set{m_ShowNameBoard=value;}
		}
		private bool m_IsShowNameBoard;
		public bool IsShowNameBoard
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsShowNameBoard;
			}
			set{m_IsShowNameBoard=value;}
		}
		private string m_Title;
		public string Title
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Title;
			}
			set{m_Title=value;}
		}
		private bool m_IsStatic;
		public bool IsStatic
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsStatic;
			}
			set{m_IsStatic=value;}
		}
		private bool m_IsHitBack;
		public bool IsHitBack
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsHitBack;
			}
			set{m_IsHitBack=value;}
		}
		private bool m_IsThrough;
		public bool IsThrough
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsThrough;
			}
			set{m_IsThrough=value;}
		}
		private bool m_IsXiuXian;
		public bool IsXiuXian
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsXiuXian;
			}
			set{m_IsXiuXian=value;}
		}
		private int m_IsStatistics;
		public int IsStatistics
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsStatistics;
			}
			set{m_IsStatistics=value;}
		}
		private float m_LogicRadius;
		public float LogicRadius
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_LogicRadius;
			}
			set{m_LogicRadius=value;}
		}
		private int m_WorldBossType;
		public int WorldBossType
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_WorldBossType;
			}
			set{m_WorldBossType=value;}
		}
		private int m_ScriptsId;
		public int ScriptsId
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_ScriptsId;
			}
			set{m_ScriptsId=value;}
		}
		private int m_ScenePoint;
		public int ScenePoint
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_ScenePoint;
			}
			set{m_ScenePoint=value;}
		}
		private bool m_IsLevelSuppress;
		public bool IsLevelSuppress
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_IsLevelSuppress;
			}
			set{m_IsLevelSuppress=value;}
		}
		private long m_YuanShenExp;
		public long YuanShenExp
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_YuanShenExp;
			}
			set{m_YuanShenExp=value;}
		}
		/// <summary>
		/// Holds the raw row only between a delayed Load and the first Init; Init resets it to
		/// empty once the fields are filled.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// False after a delayed Load until Init runs; true once every field has been parsed by
		/// either path.
		/// </summary>
		bool mIsInit = false;
        /// <summary>
        /// The mode is decided by DataProvider.IsDelayLoad at the time of each call, not stored on
        /// the row.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab, so a row starting with 1001 followed by a
                // tab gives Id 1001. A row with no tab makes IndexOf return -1, and Substring then
                // throws ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty fields, so two adjacent tabs give an empty string at that index.
            // int.Parse rejects it with FormatException, while a string column simply stores it.
            string[] values = dataRow.Split(new char[] { '\t' });
			m_Id = int.Parse(values[0]);
			m_CharModelID = int.Parse(values[1]);
			m_Name = values[2];
			m_Sex = int.Parse(values[3]);
			m_NpcType = int.Parse(values[4]);
			m_Level = int.Parse(values[5]);
			m_AttackType = int.Parse(values[6]);
			m_MaxAP = int.Parse(values[7]);
			m_Camp = int.Parse(values[8]);
			m_CorpseTime = int.Parse(values[9]);
			m_ReviveTime = int.Parse(values[10]);
			m_DialogID = int.Parse(values[11]);
			m_DropItemId = int.Parse(values[12]);
			m_Exp = long.Parse(values[13]);
			// Boolean columns compare the upper-cased text to TRUE, so true, True and TRUE all
			// give true. Any other text, including 1 or an empty field, gives false rather than
			// throwing.
			m_CanAttackFly = values[14].ToUpper().Equals("TRUE") ? true : false;
			m_BornEffctID = int.Parse(values[15]);
			m_BornTime = int.Parse(values[16]);
			m_RampType = int.Parse(values[17]);
			m_BelongType = int.Parse(values[18]);
			m_TeamBelongType = int.Parse(values[19]);
			m_DimensionId = int.Parse(values[20]);
			m_AIType = int.Parse(values[21]);
			m_SkillIdList.Add(int.Parse(values[22]));
			m_SkillIdList.Add(int.Parse(values[23]));
			m_SkillIdList.Add(int.Parse(values[24]));
			m_SkillIdList.Add(int.Parse(values[25]));
			m_SkillIdList.Add(int.Parse(values[26]));
			m_ShowNameBoard = int.Parse(values[27]);
			m_IsShowNameBoard = values[28].ToUpper().Equals("TRUE") ? true : false;
			m_Title = values[29];
			m_IsStatic = values[30].ToUpper().Equals("TRUE") ? true : false;
			m_IsHitBack = values[31].ToUpper().Equals("TRUE") ? true : false;
			m_IsThrough = values[32].ToUpper().Equals("TRUE") ? true : false;
			m_IsXiuXian = values[33].ToUpper().Equals("TRUE") ? true : false;
			m_IsStatistics = int.Parse(values[34]);
			// InvariantCulture makes the period the decimal separator whatever the machine's
			// culture, so 0.5 parses as one half everywhere.
			m_LogicRadius = float.Parse(values[35], CultureInfo.InvariantCulture);
			m_WorldBossType = int.Parse(values[36]);
			m_ScriptsId = int.Parse(values[37]);
			m_ScenePoint = int.Parse(values[38]);
			m_IsLevelSuppress = values[39].ToUpper().Equals("TRUE") ? true : false;
			m_YuanShenExp = long.Parse(values[40]);
			// Set only after every column has parsed; from then on getters return fields directly
			// without calling Init.
			mIsInit=true;
		}
		/// <summary>
		/// Returns the stored id with no Init call, the same as the Id getter.
		/// </summary>
		public int GetId()
		{
			return m_Id;
		}
		/// <summary>
		/// Runs from the first getter read after a delayed Load. It skips column 0 because Load
		/// already set m_Id from it, and otherwise matches the eager branch of Load column for
		/// column.
		/// </summary>
		void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
			m_CharModelID = int.Parse(values[1]);
			m_Name = values[2];
			m_Sex = int.Parse(values[3]);
			m_NpcType = int.Parse(values[4]);
			m_Level = int.Parse(values[5]);
			m_AttackType = int.Parse(values[6]);
			m_MaxAP = int.Parse(values[7]);
			m_Camp = int.Parse(values[8]);
			m_CorpseTime = int.Parse(values[9]);
			m_ReviveTime = int.Parse(values[10]);
			m_DialogID = int.Parse(values[11]);
			m_DropItemId = int.Parse(values[12]);
			m_Exp = long.Parse(values[13]);
			m_CanAttackFly = values[14].ToUpper().Equals("TRUE") ? true : false;
			m_BornEffctID = int.Parse(values[15]);
			m_BornTime = int.Parse(values[16]);
			m_RampType = int.Parse(values[17]);
			m_BelongType = int.Parse(values[18]);
			m_TeamBelongType = int.Parse(values[19]);
			m_DimensionId = int.Parse(values[20]);
			m_AIType = int.Parse(values[21]);
			// The lists are appended to, not cleared, so Init must run only once per row. That
			// holds because each getter checks mIsInit first and Init sets it at the end.
			m_SkillIdList.Add(int.Parse(values[22]));
			m_SkillIdList.Add(int.Parse(values[23]));
			m_SkillIdList.Add(int.Parse(values[24]));
			m_SkillIdList.Add(int.Parse(values[25]));
			m_SkillIdList.Add(int.Parse(values[26]));
			m_ShowNameBoard = int.Parse(values[27]);
			m_IsShowNameBoard = values[28].ToUpper().Equals("TRUE") ? true : false;
			m_Title = values[29];
			m_IsStatic = values[30].ToUpper().Equals("TRUE") ? true : false;
			m_IsHitBack = values[31].ToUpper().Equals("TRUE") ? true : false;
			m_IsThrough = values[32].ToUpper().Equals("TRUE") ? true : false;
			m_IsXiuXian = values[33].ToUpper().Equals("TRUE") ? true : false;
			m_IsStatistics = int.Parse(values[34]);
			m_LogicRadius = float.Parse(values[35], CultureInfo.InvariantCulture);
			m_WorldBossType = int.Parse(values[36]);
			m_ScriptsId = int.Parse(values[37]);
			m_ScenePoint = int.Parse(values[38]);
			m_IsLevelSuppress = values[39].ToUpper().Equals("TRUE") ? true : false;
			m_YuanShenExp = long.Parse(values[40]);
			mIsInit=true;
			// Clearing the raw row after parsing drops the copy held here; later reads go straight
			// to the fields.
			dataRow=string.Empty;
		}
    }
	
	/// <summary>
	/// Adds no members of its own; it binds DataInstance to this row type.
	/// </summary>
	public class Tab_RoleBaseAttrProvider : DataInstance<Tab_RoleBaseAttr> 
	{
	}
}
