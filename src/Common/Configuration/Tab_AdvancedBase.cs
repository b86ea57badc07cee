/*
 * Holds one row of a 29-column tab-separated table keyed by ID, mixing text, flags, ids and
 * several fixed-length lists. Load parses the row straight away or, in delay-load mode, keeps the
 * text and parses only ID. Each other getter then calls Init once, which repeats the same column
 * mapping from column 1, marks the row parsed and releases the cached text. Load and Init must
 * keep identical column indexes, since which one runs depends only on DataProvider.IsDelayLoad.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 阶产物基础表
	/// </summary>
	public class Tab_AdvancedBase : IDataUnit
	{
		
		/// <summary>
		/// Read from column 0 in both modes and returned by GetId without triggering Init.
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 展示顺序ID
		/// </summary>
		public int ID
		{
			
			get
			{
				return m_ID;
			}
			
			set
			{
				m_ID = value;
			}
			
		}
		/// <summary>
		/// Copied as raw column text; a blank cell becomes an empty string.
		/// </summary>
		private string m_Name;
		/// <summary>
		/// 功能名称（技能与养成共用,技能采用导2格式带转换符）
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
		/// <summary>
		/// True only when column 2 reads true in any letter case; any other text gives false.
		/// </summary>
		private bool m_IconSpecial;
		/// <summary>
		/// 是否存在个性化头像
		/// </summary>
		public bool IconSpecial
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_IconSpecial;
			}
			
			set
			{
				m_IconSpecial = value;
			}
			
		}
		private int m_IconTipsDictID;
		/// <summary>
		/// 图标Tips
		/// </summary>
		public int IconTipsDictID
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_IconTipsDictID;
			}
			
			set
			{
				m_IconTipsDictID = value;
			}
			
		}
		private int m_AdvancedLevel;
		/// <summary>
		/// 开启阶级
		/// </summary>
		public int AdvancedLevel
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_AdvancedLevel;
			}
			
			set
			{
				m_AdvancedLevel = value;
			}
			
		}
		private int m_ItemID;
		/// <summary>
		/// 进阶道具（ItemBase）
		/// </summary>
		public int ItemID
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_ItemID;
			}
			
			set
			{
				m_ItemID = value;
			}
			
		}
		private int m_PayItem;
		/// <summary>
		/// 进阶消耗道具（ItemBase）
		/// </summary>
		public int PayItem
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_PayItem;
			}
			
			set
			{
				m_PayItem = value;
			}
			
		}
		private int m_AdvanceDescCount;
		/// <summary>
		/// 培养最大层级
		/// </summary>
		public int AdvanceDescCount
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_AdvanceDescCount;
			}
			
			set
			{
				m_AdvanceDescCount = value;
			}
			
		}
		/// <summary>
		/// 功能描述
		/// </summary>
		private List<string> m_AdvancedDescIDList = new List<string>();
		/// <summary>
		/// 功能描述
		/// </summary>
		public List<string> AdvancedDescIDList
		{
			
			// Always ten entries after parsing, taken unchanged from columns 8 to 17. Blank cells
			// stay as empty strings and are not filtered, so Count does not tell how many
			// descriptions are filled in.
			get
			{
				if (!mIsInit) Init();
				return m_AdvancedDescIDList;
			}
			
			// Replaces the list object. In delay-load mode a later first read still runs Init,
			// which appends the row's entries to the list assigned here.
			set
			{
				m_AdvancedDescIDList = value;
			}
			
		}
		private int m_LevelLimit;
		/// <summary>
		/// 等级限制（代表需要【人物等级】达到多少，该器灵才能吞噬升级）**只用于云中镜坐骑系统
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
		/// <summary>
		/// 展示等级及属性
		/// </summary>
		private List<int> m_AddAttrTypeList = new List<int>();
		/// <summary>
		/// 展示等级及属性
		/// </summary>
		public List<int> AddAttrTypeList
		{
			
			// Filled in step with AddAttrList as two type/value pairs: column 19 pairs with 20,
			// and column 21 with 22. Index 1 of each list therefore comes from columns 21 and 22.
			get
			{
				if (!mIsInit) Init();
				return m_AddAttrTypeList;
			}
			
			set
			{
				m_AddAttrTypeList = value;
			}
			
		}
		/// <summary>
		/// 属性值
		/// </summary>
		private List<int> m_AddAttrList = new List<int>();
		/// <summary>
		/// 属性值
		/// </summary>
		public List<int> AddAttrList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_AddAttrList;
			}
			
			set
			{
				m_AddAttrList = value;
			}
			
		}
		private int m_PowerLimit;
		/// <summary>
		/// 系统战斗力(为0则不计算系统战斗力)
		/// </summary>
		public int PowerLimit
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_PowerLimit;
			}
			
			set
			{
				m_PowerLimit = value;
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
		private string m_LableColor;
		/// <summary>
		/// 标签背景颜色
		/// </summary>
		public string LableColor
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LableColor;
			}
			
			set
			{
				m_LableColor = value;
			}
			
		}
		private int m_SectionID;
		/// <summary>
		/// 功能形象id(目前只有云中镜用该字段，走经脉中形象展示屏蔽条件接口)
		/// </summary>
		public int SectionID
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_SectionID;
			}
			
			set
			{
				m_SectionID = value;
			}
			
		}
		/// <summary>
		/// 频道内消息
		/// </summary>
		private List<string> m_LevelSpList = new List<string>();
		/// <summary>
		/// 频道内消息
		/// </summary>
		public List<string> LevelSpList
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LevelSpList;
			}
			
			set
			{
				m_LevelSpList = value;
			}
			
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 载入数据
		/// </summary>
		public void Load(string dataRow)
		{
			// Key-only parse: the text before the first tab must be an integer, and a row with no
			// tab makes Substring throw.
			if (DataProvider.IsDelayLoad)
			{
				// 缓存dataRow, 方便以后延迟解析数据
				this.dataRow = dataRow;
				// 主键赋值
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty cells, so column positions hold even when cells are blank. A
				// row with fewer than 29 columns throws IndexOutOfRangeException, and extra
				// columns are ignored.
				string[] strArr = dataRow.Split('\t');
				m_ID = int.Parse(strArr[0]);
				m_Name = strArr[1];
				m_IconSpecial = strArr[2].ToUpper().Equals("TRUE");
				m_IconTipsDictID = int.Parse(strArr[3]);
				m_AdvancedLevel = int.Parse(strArr[4]);
				m_ItemID = int.Parse(strArr[5]);
				m_PayItem = int.Parse(strArr[6]);
				m_AdvanceDescCount = int.Parse(strArr[7]);
				m_AdvancedDescIDList.Add(strArr[8]);
				m_AdvancedDescIDList.Add(strArr[9]);
				m_AdvancedDescIDList.Add(strArr[10]);
				m_AdvancedDescIDList.Add(strArr[11]);
				m_AdvancedDescIDList.Add(strArr[12]);
				m_AdvancedDescIDList.Add(strArr[13]);
				m_AdvancedDescIDList.Add(strArr[14]);
				m_AdvancedDescIDList.Add(strArr[15]);
				m_AdvancedDescIDList.Add(strArr[16]);
				m_AdvancedDescIDList.Add(strArr[17]);
				m_LevelLimit = int.Parse(strArr[18]);
				m_AddAttrTypeList.Add(int.Parse(strArr[19]));
				m_AddAttrList.Add(int.Parse(strArr[20]));
				m_AddAttrTypeList.Add(int.Parse(strArr[21]));
				m_AddAttrList.Add(int.Parse(strArr[22]));
				m_PowerLimit = int.Parse(strArr[23]);
				m_Icon = strArr[24];
				m_LableColor = strArr[25];
				m_SectionID = int.Parse(strArr[26]);
				m_LevelSpList.Add(strArr[27]);
				m_LevelSpList.Add(strArr[28]);
				mIsInit = true;
			}
		}
		/// <summary>
		/// Returns ID, which is set in both modes, so callers can key rows without forcing a full
		/// parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// 延迟加载字符串数据到具体字段数据
		/// </summary>
		private void Init()
		{
			// Repeats Load's mapping from column 1; column 0 is skipped because Load already
			// stored ID.
			string[] strArr = dataRow.Split('\t');
			m_Name = strArr[1];
			m_IconSpecial = strArr[2].ToUpper().Equals("TRUE");
			m_IconTipsDictID = int.Parse(strArr[3]);
			m_AdvancedLevel = int.Parse(strArr[4]);
			m_ItemID = int.Parse(strArr[5]);
			m_PayItem = int.Parse(strArr[6]);
			m_AdvanceDescCount = int.Parse(strArr[7]);
			m_AdvancedDescIDList.Add(strArr[8]);
			m_AdvancedDescIDList.Add(strArr[9]);
			m_AdvancedDescIDList.Add(strArr[10]);
			m_AdvancedDescIDList.Add(strArr[11]);
			m_AdvancedDescIDList.Add(strArr[12]);
			m_AdvancedDescIDList.Add(strArr[13]);
			m_AdvancedDescIDList.Add(strArr[14]);
			m_AdvancedDescIDList.Add(strArr[15]);
			m_AdvancedDescIDList.Add(strArr[16]);
			m_AdvancedDescIDList.Add(strArr[17]);
			m_LevelLimit = int.Parse(strArr[18]);
			m_AddAttrTypeList.Add(int.Parse(strArr[19]));
			m_AddAttrList.Add(int.Parse(strArr[20]));
			m_AddAttrTypeList.Add(int.Parse(strArr[21]));
			m_AddAttrList.Add(int.Parse(strArr[22]));
			m_PowerLimit = int.Parse(strArr[23]);
			m_Icon = strArr[24];
			m_LableColor = strArr[25];
			m_SectionID = int.Parse(strArr[26]);
			m_LevelSpList.Add(strArr[27]);
			m_LevelSpList.Add(strArr[28]);
			// If any parse above throws, mIsInit stays false and dataRow is kept, so the next
			// getter reruns Init and appends to the lists again.
			mIsInit = true;
			// Drops the cached text once the fields hold the row's values.
			dataRow = string.Empty;
		}
	}
}
