/*
 * file Tab_DestinyBase.cs
 * data files -- tab_destinybase.txt
 * bythis tool., 2015年07月11日 星期六 14:42:51.
 * don't edit it.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the destiny base table, with 37 tab-separated columns numbered 0 to 36. The
	/// columns become strings, ints, two longs, three floats and an eight-entry PassiveSkillList.
	/// Load either parses them all at once or, when DataProvider.IsDelayLoad is set, parses only
	/// the Id and stores the raw row. In the delayed case, any other getter calls Init on first
	/// read. Init repeats the same column mapping from column 1 onward, marks the row parsed and
	/// drops the text. Load and Init must keep the same column order, or eager and delayed loading
	/// will give different values.
	/// </summary>
	public class Tab_DestinyBase : IDataUnit
	{
		// Id 
		private int m_Id;
		/// <summary>
		/// Parsed in both loading modes, so this getter never triggers Init.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// 必改
		/// </summary>
		// Name
		private string m_Name;
		/// <summary>
		/// String columns are stored as they stand. An empty column gives an empty string, not
		/// null.
		/// </summary>
		public string Name
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Name; 
			}
			set { m_Name = value; }
		}
		// MaxLv
		private int m_MaxLv;
		public int MaxLv
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_MaxLv; 
			}
			set { m_MaxLv = value; }
		}
		/// <summary>
		/// 图集中的图标名称
		/// </summary>
		// NameSprite
		private string m_NameSprite;
		public string NameSprite
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_NameSprite; 
			}
			set { m_NameSprite = value; }
		}
		// Title
		private string m_Title;
		public string Title
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Title; 
			}
			set { m_Title = value; }
		}
		// SubTitle
		private string m_SubTitle;
		public string SubTitle
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_SubTitle; 
			}
			set { m_SubTitle = value; }
		}
		/// <summary>
		/// 表特殊处理
		/// </summary>
		// DescId
		private int m_DescId;
		public int DescId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_DescId; 
			}
			set { m_DescId = value; }
		}
		// Getpath
		private string m_Getpath;
		public string Getpath
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Getpath; 
			}
			set { m_Getpath = value; }
		}
		// GetpathName
		private string m_GetpathName;
		public string GetpathName
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_GetpathName; 
			}
			set { m_GetpathName = value; }
		}
		/// <summary>
		/// F_Actor2d:2D皮肤,F_Actor3d：3D皮肤,F_MagicWeapon：法宝
		/// </summary>
		// FakeobjID
		private int m_FakeobjID;
		public int FakeobjID
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_FakeobjID; 
			}
			set { m_FakeobjID = value; }
		}
		/// <summary>
		/// 图集中的图标名称
		/// </summary>
		// Icon
		private string m_Icon;
		public string Icon
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Icon; 
			}
			set { m_Icon = value; }
		}
		/// <summary>
		/// 1=分身，2=血脉，3=特殊
		/// </summary>
		// Class
		private int m_Class;
		public int Class
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Class; 
			}
			set { m_Class = value; }
		}
		// Index
		private int m_Index;
		public int Index
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Index; 
			}
			set { m_Index = value; }
		}
		/// <summary>
		/// 功能解锁任务
		/// </summary>
		// MissionID
		private int m_MissionID;
		public int MissionID
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_MissionID; 
			}
			set { m_MissionID = value; }
		}
		/// <summary>
		/// 非0：是副本中的，为该副本的scenenid
		/// </summary>
		// CopySceneID
		private int m_CopySceneID;
		public int CopySceneID
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CopySceneID; 
			}
			set { m_CopySceneID = value; }
		}
		/// <summary>
		/// 分身解锁至少角色等级
		/// </summary>
		// LevelLimit
		private int m_LevelLimit;
		public int LevelLimit
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_LevelLimit; 
			}
			set { m_LevelLimit = value; }
		}
		/// <summary>
		/// 化身天赋解锁角色等级限制
		/// </summary>
		// HuaShenLevelLimit
		private int m_HuaShenLevelLimit;
		public int HuaShenLevelLimit
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_HuaShenLevelLimit; 
			}
			set { m_HuaShenLevelLimit = value; }
		}
		/// <summary>
		/// 属性附加id,所有名为******Id字段都填写附属属性表的id，0为无附加属性
		/// </summary>
		// AttributeLessId
		private long m_AttributeLessId;
		/// <summary>
		/// Parsed as a long, so a value above int.MaxValue fits. A value that does not fit a long
		/// makes long.Parse throw OverflowException.
		/// </summary>
		public long AttributeLessId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_AttributeLessId; 
			}
			set { m_AttributeLessId = value; }
		}
		/// <summary>
		/// 金身克冰伤
		/// </summary>
		// GoldAttackIce
		private int m_GoldAttackIce;
		public int GoldAttackIce
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_GoldAttackIce; 
			}
			set { m_GoldAttackIce = value; }
		}
		/// <summary>
		/// 火金身攻击增加
		/// </summary>
		// GoldAttackFire
		private int m_GoldAttackFire;
		public int GoldAttackFire
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_GoldAttackFire; 
			}
			set { m_GoldAttackFire = value; }
		}
		/// <summary>
		/// 分身影子表中，分身每个引用的时候，引用数据存在该表中
		/// </summary>
		// SceneGroupPointId
		private int m_SceneGroupPointId;
		public int SceneGroupPointId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_SceneGroupPointId; 
			}
			set { m_SceneGroupPointId = value; }
		}
		/// <summary>
		/// 模型缩放比例（整数）
		/// </summary>
		// Scale
		private float m_Scale;
		/// <summary>
		/// Scale, RotateY and OffsetY are parsed with the invariant culture, so "1.5" reads as one
		/// and a half whatever the device locale is.
		/// </summary>
		public float Scale
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Scale; 
			}
			set { m_Scale = value; }
		}
		// RotateY
		private float m_RotateY;
		public float RotateY
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_RotateY; 
			}
			set { m_RotateY = value; }
		}
		// OffsetY
		private float m_OffsetY;
		public float OffsetY
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_OffsetY; 
			}
			set { m_OffsetY = value; }
		}
		/// <summary>
		/// 激活分身获得系统广播
		/// </summary>
		// SystemBroadCastId
		private int m_SystemBroadCastId;
		public int SystemBroadCastId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_SystemBroadCastId; 
			}
			set { m_SystemBroadCastId = value; }
		}
		/// <summary>
		/// 被动技能
		/// </summary>
		// PassiveSkillList
		private List<int> m_PassiveSkillList = new List<int>();
		/// <summary>
		/// Filled from columns 25 to 32, so one parse adds exactly eight entries, with zeros kept
		/// in place. The list is returned live, so callers share it.
		/// </summary>
		public List<int> PassiveSkillList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_PassiveSkillList; 
			}
			set { m_PassiveSkillList = value; }
		}
		/// <summary>
		/// 激活获得的经验
		/// </summary>
		// GetExp
		private long m_GetExp;
		/// <summary>
		/// Like AttributeLessId, this is a long column, so large experience values do not overflow
		/// an int parse.
		/// </summary>
		public long GetExp
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_GetExp; 
			}
			set { m_GetExp = value; }
		}
		/// <summary>
		/// 品质 。1蓝色、2紫色、3金色
		/// </summary>
		// Quality
		private int m_Quality;
		public int Quality
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Quality; 
			}
			set { m_Quality = value; }
		}
		/// <summary>
		/// 天赋激活掉落
		/// </summary>
		// DropBoxId
		private int m_DropBoxId;
		public int DropBoxId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_DropBoxId; 
			}
			set { m_DropBoxId = value; }
		}
		/// <summary>
		/// 分身激活后开启主动技能
		/// </summary>
		// SkillOpenId
		private int m_SkillOpenId;
		public int SkillOpenId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_SkillOpenId; 
			}
			set { m_SkillOpenId = value; }
		}
		
		/// <summary>
		/// Holds the raw row only between a delayed Load and the first Init. In eager mode it stays
		/// empty.
		/// </summary>
		private string dataRow = string.Empty;
		
		/// <summary>
		/// Set by an eager Load or by Init. While it is false, every getter except Id parses first.
		/// </summary>
		private bool mIsInit = false;
		/// <summary>
		/// In both branches the Id comes from column 0, so GetId works before the rest of the row
		/// is parsed.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads the text before the first tab. A row with no tab makes Substring throw
				// ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row with fewer than 37 fields fails at the first missing index with
				// IndexOutOfRangeException. A non-numeric numeric column makes Parse throw
				// FormatException.
				string[] attr = dataRow.Split('\t');
				m_Id = int.Parse(attr[0]);
				m_Name = attr[1];
				m_MaxLv = int.Parse(attr[2]);
				m_NameSprite = attr[3];
				m_Title = attr[4];
				m_SubTitle = attr[5];
				m_DescId = int.Parse(attr[6]);
				m_Getpath = attr[7];
				m_GetpathName = attr[8];
				m_FakeobjID = int.Parse(attr[9]);
				m_Icon = attr[10];
				m_Class = int.Parse(attr[11]);
				m_Index = int.Parse(attr[12]);
				m_MissionID = int.Parse(attr[13]);
				m_CopySceneID = int.Parse(attr[14]);
				m_LevelLimit = int.Parse(attr[15]);
				m_HuaShenLevelLimit = int.Parse(attr[16]);
				m_AttributeLessId = long.Parse(attr[17]);
				m_GoldAttackIce = int.Parse(attr[18]);
				m_GoldAttackFire = int.Parse(attr[19]);
				m_SceneGroupPointId = int.Parse(attr[20]);
				// Without the invariant culture, a locale that uses a comma as its decimal mark
				// would read "1.5" wrongly or fail.
				m_Scale = float.Parse(attr[21], CultureInfo.InvariantCulture);
				m_RotateY = float.Parse(attr[22], CultureInfo.InvariantCulture);
				m_OffsetY = float.Parse(attr[23], CultureInfo.InvariantCulture);
				m_SystemBroadCastId = int.Parse(attr[24]);
				// Columns 25 to 32 go into one list in column order, so PassiveSkillList[0] is
				// column 25 and PassiveSkillList[7] is column 32.
				m_PassiveSkillList.Add(int.Parse(attr[25]));
				m_PassiveSkillList.Add(int.Parse(attr[26]));
				m_PassiveSkillList.Add(int.Parse(attr[27]));
				m_PassiveSkillList.Add(int.Parse(attr[28]));
				m_PassiveSkillList.Add(int.Parse(attr[29]));
				m_PassiveSkillList.Add(int.Parse(attr[30]));
				m_PassiveSkillList.Add(int.Parse(attr[31]));
				m_PassiveSkillList.Add(int.Parse(attr[32]));
				m_GetExp = long.Parse(attr[33]);
				m_Quality = int.Parse(attr[34]);
				m_DropBoxId = int.Parse(attr[35]);
				m_SkillOpenId = int.Parse(attr[36]);
				mIsInit = true;
			}
		}

		/// <summary>
		/// Returns the Id parsed by Load, which needs no full parse.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Mirrors the eager branch of Load except for column 0. Any column added to one must be
		/// added to the other at the same index.
		/// </summary>
		private void Init()
		{
			// This split happens once per instance, because the getters call Init only while
			// mIsInit is false.
			string[] attr = dataRow.Split('\t');
			m_Name = attr[1];
			m_MaxLv = int.Parse(attr[2]);
			m_NameSprite = attr[3];
			m_Title = attr[4];
			m_SubTitle = attr[5];
			m_DescId = int.Parse(attr[6]);
			m_Getpath = attr[7];
			m_GetpathName = attr[8];
			m_FakeobjID = int.Parse(attr[9]);
			m_Icon = attr[10];
			m_Class = int.Parse(attr[11]);
			m_Index = int.Parse(attr[12]);
			m_MissionID = int.Parse(attr[13]);
			m_CopySceneID = int.Parse(attr[14]);
			m_LevelLimit = int.Parse(attr[15]);
			m_HuaShenLevelLimit = int.Parse(attr[16]);
			m_AttributeLessId = long.Parse(attr[17]);
			m_GoldAttackIce = int.Parse(attr[18]);
			m_GoldAttackFire = int.Parse(attr[19]);
			m_SceneGroupPointId = int.Parse(attr[20]);
			m_Scale = float.Parse(attr[21], CultureInfo.InvariantCulture);
			m_RotateY = float.Parse(attr[22], CultureInfo.InvariantCulture);
			m_OffsetY = float.Parse(attr[23], CultureInfo.InvariantCulture);
			m_SystemBroadCastId = int.Parse(attr[24]);
			m_PassiveSkillList.Add(int.Parse(attr[25]));
			m_PassiveSkillList.Add(int.Parse(attr[26]));
			m_PassiveSkillList.Add(int.Parse(attr[27]));
			m_PassiveSkillList.Add(int.Parse(attr[28]));
			m_PassiveSkillList.Add(int.Parse(attr[29]));
			m_PassiveSkillList.Add(int.Parse(attr[30]));
			m_PassiveSkillList.Add(int.Parse(attr[31]));
			m_PassiveSkillList.Add(int.Parse(attr[32]));
			m_GetExp = long.Parse(attr[33]);
			m_Quality = int.Parse(attr[34]);
			m_DropBoxId = int.Parse(attr[35]);
			m_SkillOpenId = int.Parse(attr[36]);
			mIsInit = true;
			// Cleared after mIsInit is set, so a later getter never splits the empty string and
			// fails on attr[1]. This also lets the raw row be collected.
			dataRow = string.Empty;
		}
	}
	
	/// <summary>
	/// Closes DataInstance over this row type and adds no members of its own.
	/// </summary>
	public class Tab_DestinyBaseProvider : DataInstance<Tab_DestinyBase>
	{
	}
}
