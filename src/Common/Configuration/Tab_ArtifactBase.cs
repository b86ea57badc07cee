/*
 * Holds one row of a 34-column tab-separated table keyed by Id, with text, integer, float and long
 * fields plus three lists. Load either parses everything immediately or, when
 * DataProvider.IsDelayLoad is set, caches the row and parses only Id. Every other getter then
 * calls Init on first use, which parses the remaining columns, sets mIsInit and frees the cached
 * text. Load and Init each carry their own copy of the column mapping, so a column change has to
 * be made in both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	/// <summary>
	/// 器灵（基础表）
	/// </summary>
	public class Tab_ArtifactBase : IDataUnit
	{
		
		/// <summary>
		/// Set in both load modes and read without Init, so GetId and lookups by key never force a
		/// full parse.
		/// </summary>
		private int m_Id;
		/// <summary>
		/// 器灵id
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
		/// Name, NameSprite, Title, SubTitle, Getpath, GetpathName and Icon are stored as raw
		/// column text. Nothing is trimmed or split, and a blank cell becomes an empty string.
		/// </summary>
		private string m_Name;
		/// <summary>
		/// 器灵名称（9词条）
		/// </summary>
		public string Name
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Name;
			}
			
			set
			{
				m_Name = value;
			}
			
		}
		private string m_NameSprite;
		/// <summary>
		/// 器灵名称（9词条图标）
		/// </summary>
		public string NameSprite
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_NameSprite;
			}
			
			set
			{
				m_NameSprite = value;
			}
			
		}
		private string m_Title;
		/// <summary>
		/// 一级名称
		/// </summary>
		public string Title
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Title;
			}
			
			set
			{
				m_Title = value;
			}
			
		}
		private string m_SubTitle;
		/// <summary>
		/// 二级名称
		/// </summary>
		public string SubTitle
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_SubTitle;
			}
			
			set
			{
				m_SubTitle = value;
			}
			
		}
		private int m_DescId;
		/// <summary>
		/// 器灵获取描述
		/// </summary>
		public int DescId
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_DescId;
			}
			
			set
			{
				m_DescId = value;
			}
			
		}
		private string m_Getpath;
		/// <summary>
		/// 获取途径（用于跳转）
		/// </summary>
		public string Getpath
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Getpath;
			}
			
			set
			{
				m_Getpath = value;
			}
			
		}
		private string m_GetpathName;
		/// <summary>
		/// 获取途径类型
		/// </summary>
		public string GetpathName
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_GetpathName;
			}
			
			set
			{
				m_GetpathName = value;
			}
			
		}
		private int m_FakeobjID;
		/// <summary>
		/// 器灵展示形象ID配置
		/// </summary>
		public int FakeobjID
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_FakeobjID;
			}
			
			set
			{
				m_FakeobjID = value;
			}
			
		}
		private string m_Icon;
		/// <summary>
		/// 图标
		/// </summary>
		public string Icon
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Icon;
			}
			
			set
			{
				m_Icon = value;
			}
			
		}
		/// <summary>
		/// Stored as read from column 10, so a row with Class 0 loads like any other; an empty cell
		/// throws FormatException rather than defaulting to 0.
		/// </summary>
		private int m_Class;
		/// <summary>
		/// 器灵系统类型（参考》器灵功能配置表（除了Class=0其他都是有用的））
		/// </summary>
		public int Class
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Class;
			}
			
			set
			{
				m_Class = value;
			}
			
		}
		private int m_Index;
		/// <summary>
		/// 精英及排序（1 精英 0 非精英）
		/// </summary>
		public int Index
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Index;
			}
			
			set
			{
				m_Index = value;
			}
			
		}
		/// <summary>
		/// 被动技能
		/// </summary>
		private List<int> m_PassiveSkillList = new List<int>();
		/// <summary>
		/// 被动技能
		/// </summary>
		public List<int> PassiveSkillList
		{
			
			// Always two entries, from columns 12 and 13, zeros included.
			get
			{
				if (!mIsInit) Init();
				return m_PassiveSkillList;
			}
			
			set
			{
				m_PassiveSkillList = value;
			}
			
		}
		private int m_MissionID;
		/// <summary>
		/// 关联精英挑战任务配置
		/// </summary>
		public int MissionID
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_MissionID;
			}
			
			set
			{
				m_MissionID = value;
			}
			
		}
		private int m_CopySceneID;
		/// <summary>
		/// 器灵副本ID（暂时不用）
		/// </summary>
		public int CopySceneID
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_CopySceneID;
			}
			
			set
			{
				m_CopySceneID = value;
			}
			
		}
		private int m_LevelLimit;
		/// <summary>
		/// 等级限制（代表需要【人物等级】达到多少，该器灵才能吞噬升级）
		/// </summary>
		public int LevelLimit
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LevelLimit;
			}
			
			set
			{
				m_LevelLimit = value;
			}
			
		}
		private int m_AttributeLessId;
		/// <summary>
		/// 1级精英关联的属性诅咒ID（暂时不用）
		/// </summary>
		public int AttributeLessId
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_AttributeLessId;
			}
			
			set
			{
				m_AttributeLessId = value;
			}
			
		}
		private int m_SceneGroupPointId;
		/// <summary>
		/// 器灵出现节点
		/// </summary>
		public int SceneGroupPointId
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_SceneGroupPointId;
			}
			
			set
			{
				m_SceneGroupPointId = value;
			}
			
		}
		/// <summary>
		/// Scale, RotateY and OffsetY are parsed with the invariant culture, so the cells must use
		/// a dot as decimal separator whatever the machine's locale. 1.5 gives 1.5, while a comma
		/// is read as a group separator, so 1,5 gives 15.
		/// </summary>
		private float m_Scale;
		/// <summary>
		/// 器灵出现节点大小（1为原本大小）
		/// </summary>
		public float Scale
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Scale;
			}
			
			set
			{
				m_Scale = value;
			}
			
		}
		private float m_RotateY;
		/// <summary>
		/// 器灵出现节点朝向（.角度）
		/// </summary>
		public float RotateY
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_RotateY;
			}
			
			set
			{
				m_RotateY = value;
			}
			
		}
		private float m_OffsetY;
		/// <summary>
		/// 器灵出现节点Y轴偏移
		/// </summary>
		public float OffsetY
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_OffsetY;
			}
			
			set
			{
				m_OffsetY = value;
			}
			
		}
		/// <summary>
		/// Zero is stored like any other id; nothing here decides whether a broadcast is sent.
		/// </summary>
		private int m_SystemBroadCastId;
		/// <summary>
		/// 广播ID（配置了的话获得器灵的时候才会广播！）
		/// </summary>
		public int SystemBroadCastId
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_SystemBroadCastId;
			}
			
			set
			{
				m_SystemBroadCastId = value;
			}
			
		}
		/// <summary>
		/// 等级附加的属性（0级）
		/// </summary>
		private List<int> m_LevelAddPassiveSkillList = new List<int>();
		/// <summary>
		/// 等级附加的属性（0级）
		/// </summary>
		public List<int> LevelAddPassiveSkillList
		{
			
			// Four entries, from columns 23, 25, 27 and 29, aligned by index with
			// LevelConditionList from columns 24, 26, 28 and 30. For example, cells 500 and 10 in
			// columns 23 and 24 put 500 at LevelAddPassiveSkillList[0] and 10 at
			// LevelConditionList[0].
			get
			{
				if (!mIsInit) Init();
				return m_LevelAddPassiveSkillList;
			}
			
			// Replaces the list object. In delay-load mode a later first read still runs Init,
			// which appends the four parsed entries to the list assigned here.
			set
			{
				m_LevelAddPassiveSkillList = value;
			}
			
		}
		/// <summary>
		/// 达到该等级将激活该属性（0级）
		/// </summary>
		private List<int> m_LevelConditionList = new List<int>();
		/// <summary>
		/// 达到该等级将激活该属性（0级）
		/// </summary>
		public List<int> LevelConditionList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LevelConditionList;
			}
			
			set
			{
				m_LevelConditionList = value;
			}
			
		}
		private int m_DropBoxId;
		/// <summary>
		/// 掉落列表
		/// </summary>
		public int DropBoxId
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_DropBoxId;
			}
			
			set
			{
				m_DropBoxId = value;
			}
			
		}
		/// <summary>
		/// Stored as read; nothing here limits it to 0, 1 or 2.
		/// </summary>
		private int m_LevelUpType;
		/// <summary>
		/// 提升方式(0:通用经验 1:道具升级 2:道具升阶)
		/// </summary>
		public int LevelUpType
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LevelUpType;
			}
			
			set
			{
				m_LevelUpType = value;
			}
			
		}
		/// <summary>
		/// Column 33 goes through long.Parse, so values beyond the int range load without overflow;
		/// values beyond the long range throw OverflowException.
		/// </summary>
		private long m_GetExp;
		/// <summary>
		/// 经验值
		/// </summary>
		public long GetExp
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_GetExp;
			}
			
			set
			{
				m_GetExp = value;
			}
			
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 载入数据
		/// </summary>
		public void Load(string dataRow)
		{
			// Key-only path: parses the text before the first tab as Id. A row with no tab makes
			// IndexOf return -1 and Substring throw.
			if (DataProvider.IsDelayLoad)
			{
				// 缓存dataRow, 方便以后延迟解析数据
				this.dataRow = dataRow;
				// 主键赋值
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty cells, so positions stay fixed. The row needs at least 34
				// columns or the later indexes throw IndexOutOfRangeException, and extra columns
				// are ignored.
				string[] strArr = dataRow.Split('\t');
				m_Id = int.Parse(strArr[0]);
				m_Name = strArr[1];
				m_NameSprite = strArr[2];
				m_Title = strArr[3];
				m_SubTitle = strArr[4];
				m_DescId = int.Parse(strArr[5]);
				m_Getpath = strArr[6];
				m_GetpathName = strArr[7];
				m_FakeobjID = int.Parse(strArr[8]);
				m_Icon = strArr[9];
				m_Class = int.Parse(strArr[10]);
				m_Index = int.Parse(strArr[11]);
				m_PassiveSkillList.Add(int.Parse(strArr[12]));
				m_PassiveSkillList.Add(int.Parse(strArr[13]));
				m_MissionID = int.Parse(strArr[14]);
				m_CopySceneID = int.Parse(strArr[15]);
				m_LevelLimit = int.Parse(strArr[16]);
				m_AttributeLessId = int.Parse(strArr[17]);
				m_SceneGroupPointId = int.Parse(strArr[18]);
				m_Scale = float.Parse(strArr[19], CultureInfo.InvariantCulture);
				m_RotateY = float.Parse(strArr[20], CultureInfo.InvariantCulture);
				m_OffsetY = float.Parse(strArr[21], CultureInfo.InvariantCulture);
				m_SystemBroadCastId = int.Parse(strArr[22]);
				m_LevelAddPassiveSkillList.Add(int.Parse(strArr[23]));
				m_LevelConditionList.Add(int.Parse(strArr[24]));
				m_LevelAddPassiveSkillList.Add(int.Parse(strArr[25]));
				m_LevelConditionList.Add(int.Parse(strArr[26]));
				m_LevelAddPassiveSkillList.Add(int.Parse(strArr[27]));
				m_LevelConditionList.Add(int.Parse(strArr[28]));
				m_LevelAddPassiveSkillList.Add(int.Parse(strArr[29]));
				m_LevelConditionList.Add(int.Parse(strArr[30]));
				m_DropBoxId = int.Parse(strArr[31]);
				m_LevelUpType = int.Parse(strArr[32]);
				m_GetExp = long.Parse(strArr[33]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// 延迟加载字符串数据到具体字段数据
		/// </summary>
		private void Init()
		{
			// Same mapping as Load's else branch, starting at column 1 because Load already stored
			// Id.
			string[] strArr = dataRow.Split('\t');
			m_Name = strArr[1];
			m_NameSprite = strArr[2];
			m_Title = strArr[3];
			m_SubTitle = strArr[4];
			m_DescId = int.Parse(strArr[5]);
			m_Getpath = strArr[6];
			m_GetpathName = strArr[7];
			m_FakeobjID = int.Parse(strArr[8]);
			m_Icon = strArr[9];
			m_Class = int.Parse(strArr[10]);
			m_Index = int.Parse(strArr[11]);
			m_PassiveSkillList.Add(int.Parse(strArr[12]));
			m_PassiveSkillList.Add(int.Parse(strArr[13]));
			m_MissionID = int.Parse(strArr[14]);
			m_CopySceneID = int.Parse(strArr[15]);
			m_LevelLimit = int.Parse(strArr[16]);
			m_AttributeLessId = int.Parse(strArr[17]);
			m_SceneGroupPointId = int.Parse(strArr[18]);
			m_Scale = float.Parse(strArr[19], CultureInfo.InvariantCulture);
			m_RotateY = float.Parse(strArr[20], CultureInfo.InvariantCulture);
			m_OffsetY = float.Parse(strArr[21], CultureInfo.InvariantCulture);
			m_SystemBroadCastId = int.Parse(strArr[22]);
			m_LevelAddPassiveSkillList.Add(int.Parse(strArr[23]));
			m_LevelConditionList.Add(int.Parse(strArr[24]));
			m_LevelAddPassiveSkillList.Add(int.Parse(strArr[25]));
			m_LevelConditionList.Add(int.Parse(strArr[26]));
			m_LevelAddPassiveSkillList.Add(int.Parse(strArr[27]));
			m_LevelConditionList.Add(int.Parse(strArr[28]));
			m_LevelAddPassiveSkillList.Add(int.Parse(strArr[29]));
			m_LevelConditionList.Add(int.Parse(strArr[30]));
			m_DropBoxId = int.Parse(strArr[31]);
			m_LevelUpType = int.Parse(strArr[32]);
			m_GetExp = long.Parse(strArr[33]);
			// Set only after every column parses. If one throws, mIsInit stays false and dataRow
			// is kept, so the next getter reruns Init and appends to the lists again.
			mIsInit = true;
			// Releases the cached row; later getters see mIsInit set and return the parsed fields.
			dataRow = string.Empty;
		}
	}
}
