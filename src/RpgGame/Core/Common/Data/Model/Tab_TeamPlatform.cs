/*
 * Holds one row of a tab-separated team platform table and turns its columns into typed values.
 * Load either parses the whole row at once or, when DataProvider.IsDelayLoad is set, keeps the raw
 * text and reads only the leading ID, leaving the other columns for the first property read. Every
 * getter except ID checks mIsInit and runs Init, which splits the stored row, fills the fields and
 * then empties the stored text. The empty provider subclass ties this row type to DataInstance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	/// <summary>
	/// Columns map by fixed position: 0 is the ID, 7 to 16 are the five open and end time pairs, 23
	/// and 24 are the position, and 32 is the last one read, so a row needs at least 33 cells;
	/// extra cells are ignored.
	/// </summary>
	public class Tab_TeamPlatform : IDataUnit
	{
		/// <summary>
		   /// [ID]
		   /// </summary>
		   private int m_ID;
		   /// <summary>
		   /// [平台名称]
		   /// </summary>
		   private string m_Name;
		   /// <summary>
		   /// [平台分类ID|0为主城到达，1冒险者，2战士，3法师，4神官，5贵族，6弓箭手，7盗贼，8龙骑，9魔剑，10武斗，11魔枪，12元素，13咒术]
		   /// </summary>
		   private int m_ClassID;
		   /// <summary>
		   /// [是否有子父级关系]
		   /// </summary>
		   private bool m_ContainChild;
		   /// <summary>
		   /// [最低玩家等级限制]
		   /// </summary>
		   private int m_MinLevelLimit;
		   /// <summary>
		   /// [最高玩家等级限制]
		   /// </summary>
		   private int m_MaxLevelLimit;
		   /// <summary>
		   /// [1每日开放，2指定时间开放，3指定日期，4 5 特殊副本]
		   /// </summary>
		   private int m_OpenType;
		   /// <summary>
		   /// Filled only by Init, which appends five open times taken from columns 7, 9, 11, 13
		   /// and 15; entry i lines up with entry i of m_EndTimeList.
		   /// </summary>
		   private List<int> m_OpenTimeList = new List<int>();
		   /// <summary>
		   /// Filled from columns 8, 10, 12, 14 and 16; for example, entry 2 comes from column 12
		   /// and pairs with the open time from column 11.
		   /// </summary>
		   private List<int> m_EndTimeList = new List<int>();
		   /// <summary>
		   /// [组队人数限制(最小值)]
		   /// </summary>
		   private int m_DefaultMin;
		   /// <summary>
		   /// [组队人数限制(最大值)]
		   /// </summary>
		   private int m_DefaultMax;
		   /// <summary>
		   /// [人数上限]
		   /// </summary>
		   private int m_PlayerLimitID;
		   /// <summary>
		   /// [时长上限]
		   /// </summary>
		   private int m_TimeLimitID;
		   /// <summary>
		   /// [传送场景ID]
		   /// </summary>
		   private int m_CopySceneID;
		   /// <summary>
		   /// [0无限请求 1只能请求一次]
		   /// </summary>
		   private int m_SceneClassID;
		   /// <summary>
		   /// [位置]
		   /// </summary>
		   private float m_PosX;
		   /// <summary>
		   /// [位置]
		   /// </summary>
		   private float m_PosZ;
		   /// <summary>
		   /// [各职业平台时的基础ID]
		   /// </summary>
		   private int m_RolebaseID;
		   /// <summary>
		   /// [邀请一键升级提示]
		   /// </summary>
		   private int m_LowLevelTips;
		   /// <summary>
		   /// [是否在无操作时，小窗口可以增加血量]
		   /// </summary>
		   private bool m_IsShowAddHp;
		   /// <summary>
		   /// [是否为机器人]
		   /// </summary>
		   private bool m_IsRobot;
		   /// <summary>
		   /// [等待时长]
		   /// </summary>
		   private int m_WaitingTime;
		   /// <summary>
		   /// [机器人最小ID值]
		   /// </summary>
		   private int m_MinRobotId;
		   /// <summary>
		   /// [机器人限制最大ID值]
		   /// </summary>
		   private int m_MaxRobotId;
		   /// <summary>
		   /// [转职之王限制人数]
		   /// </summary>
		   private int m_ChangeJobLimit;
		#region PUBLIC_PROPERTIES
		/// <summary>
		/// ID alone skips the lazy Init check because Load sets m_ID on both paths, so GetId can
		/// read it without parsing the rest of the row.
		/// </summary>
		public int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
		public string Name
		{
			// The first read of any property other than ID triggers the full parse; if Load was
			// never called, Init splits an empty string and int.Parse throws a FormatException on
			// the ID cell.
			get { if (!mIsInit) Init(); return this.m_Name; }
			set { this.m_Name = value; }
		}
		public int ClassID
		{
			get { if (!mIsInit) Init(); return this.m_ClassID; }
			set { this.m_ClassID = value; }
		}
		public bool ContainChild
		{
			get { if (!mIsInit) Init(); return this.m_ContainChild; }
			set { this.m_ContainChild = value; }
		}
		public int MinLevelLimit
		{
			get { if (!mIsInit) Init(); return this.m_MinLevelLimit; }
			set { this.m_MinLevelLimit = value; }
		}
		public int MaxLevelLimit
		{
			get { if (!mIsInit) Init(); return this.m_MaxLevelLimit; }
			set { this.m_MaxLevelLimit = value; }
		}
		public int OpenType
		{
			get { if (!mIsInit) Init(); return this.m_OpenType; }
			set { this.m_OpenType = value; }
		}
		public List<int> OpenTimeList
		{
			get { if (!mIsInit) Init(); return this.m_OpenTimeList; }
			set { this.m_OpenTimeList = value; }
		}
		public List<int> EndTimeList
		{
			get { if (!mIsInit) Init(); return this.m_EndTimeList; }
			set { this.m_EndTimeList = value; }
		}
		public int DefaultMin
		{
			get { if (!mIsInit) Init(); return this.m_DefaultMin; }
			set { this.m_DefaultMin = value; }
		}
		public int DefaultMax
		{
			get { if (!mIsInit) Init(); return this.m_DefaultMax; }
			set { this.m_DefaultMax = value; }
		}
		public int PlayerLimitID
		{
			get { if (!mIsInit) Init(); return this.m_PlayerLimitID; }
			set { this.m_PlayerLimitID = value; }
		}
		public int TimeLimitID
		{
			get { if (!mIsInit) Init(); return this.m_TimeLimitID; }
			set { this.m_TimeLimitID = value; }
		}
		public int CopySceneID
		{
			get { if (!mIsInit) Init(); return this.m_CopySceneID; }
			set { this.m_CopySceneID = value; }
		}
		public int SceneClassID
		{
			get { if (!mIsInit) Init(); return this.m_SceneClassID; }
			set { this.m_SceneClassID = value; }
		}
		public float PosX
		{
			get { if (!mIsInit) Init(); return this.m_PosX; }
			set { this.m_PosX = value; }
		}
		public float PosZ
		{
			get { if (!mIsInit) Init(); return this.m_PosZ; }
			set { this.m_PosZ = value; }
		}
		public int RolebaseID
		{
			get { if (!mIsInit) Init(); return this.m_RolebaseID; }
			set { this.m_RolebaseID = value; }
		}
		public int LowLevelTips
		{
			get { if (!mIsInit) Init(); return this.m_LowLevelTips; }
			set { this.m_LowLevelTips = value; }
		}
		public bool IsShowAddHp
		{
			get { if (!mIsInit) Init(); return this.m_IsShowAddHp; }
			set { this.m_IsShowAddHp = value; }
		}
		public bool IsRobot
		{
			get { if (!mIsInit) Init(); return this.m_IsRobot; }
			set { this.m_IsRobot = value; }
		}
		public int WaitingTime
		{
			get { if (!mIsInit) Init(); return this.m_WaitingTime; }
			set { this.m_WaitingTime = value; }
		}
		public int MinRobotId
		{
			get { if (!mIsInit) Init(); return this.m_MinRobotId; }
			set { this.m_MinRobotId = value; }
		}
		public int MaxRobotId
		{
			get { if (!mIsInit) Init(); return this.m_MaxRobotId; }
			set { this.m_MaxRobotId = value; }
		}
		public int ChangeJobLimit
		{
			get { if (!mIsInit) Init(); return this.m_ChangeJobLimit; }
			set { this.m_ChangeJobLimit = value; }
		}
		#endregion
	 
		#region PUBLIC_METHODS
		/// <summary>
		/// With delayed loading, only the ID is parsed up front and the remaining columns wait for
		/// the first property read; otherwise the whole row is parsed here.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; a row with no tab makes IndexOf return
				// -1 and Substring throw an ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				Init(dataRow);
			}
		}
		public int GetId()
		{
			return ID;
		}
		#endregion

		#region PRIVATE_METHODS
		private void Init()
		{
			Init(dataRow);
		}
		/// <summary>
		/// 初始化数据
		/// </summary>
		private void Init(string dataRow)
		{
			// int.Parse uses the current culture and throws on empty or non-numeric cells, and a
			// row shorter than 33 cells throws IndexOutOfRangeException, in both cases before
			// mIsInit is set.
			string[] dataArr = dataRow.Split('\t');
			m_ID = int.Parse(dataArr[0]);
			m_Name = dataArr[1];
			m_ClassID = int.Parse(dataArr[2]);
			// The text is compared against TRUE case-insensitively, so true and True both give
			// true, while 1, an empty cell or any other text gives false.
			m_ContainChild = dataArr[3].ToUpper().Equals("TRUE");
			m_MinLevelLimit = int.Parse(dataArr[4]);
			m_MaxLevelLimit = int.Parse(dataArr[5]);
			m_OpenType = int.Parse(dataArr[6]);
			// The lists are appended to rather than replaced, so each one holds five entries only
			// if Init runs once per instance.
			m_OpenTimeList.Add(int.Parse(dataArr[7]));
			m_EndTimeList.Add(int.Parse(dataArr[8]));
			m_OpenTimeList.Add(int.Parse(dataArr[9]));
			m_EndTimeList.Add(int.Parse(dataArr[10]));
			m_OpenTimeList.Add(int.Parse(dataArr[11]));
			m_EndTimeList.Add(int.Parse(dataArr[12]));
			m_OpenTimeList.Add(int.Parse(dataArr[13]));
			m_EndTimeList.Add(int.Parse(dataArr[14]));
			m_OpenTimeList.Add(int.Parse(dataArr[15]));
			m_EndTimeList.Add(int.Parse(dataArr[16]));
			m_DefaultMin = int.Parse(dataArr[17]);
			m_DefaultMax = int.Parse(dataArr[18]);
			m_PlayerLimitID = int.Parse(dataArr[19]);
			m_TimeLimitID = int.Parse(dataArr[20]);
			m_CopySceneID = int.Parse(dataArr[21]);
			m_SceneClassID = int.Parse(dataArr[22]);
			// Coordinates use the invariant culture, so a cell such as 12.5 parses as twelve and a
			// half whatever the machine's locale is.
			m_PosX = float.Parse(dataArr[23], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(dataArr[24], CultureInfo.InvariantCulture);
			m_RolebaseID = int.Parse(dataArr[25]);
			m_LowLevelTips = int.Parse(dataArr[26]);
			m_IsShowAddHp = dataArr[27].ToUpper().Equals("TRUE");
			m_IsRobot = dataArr[28].ToUpper().Equals("TRUE");
			m_WaitingTime = int.Parse(dataArr[29]);
			m_MinRobotId = int.Parse(dataArr[30]);
			m_MaxRobotId = int.Parse(dataArr[31]);
			m_ChangeJobLimit = int.Parse(dataArr[32]);
			// Once the flag is set, the getters return the fields directly and stop calling Init.
			// Clearing the stored row then drops the raw text that the fields now hold.
			mIsInit = true;
			this.dataRow = string.Empty;
		}
		#endregion

		#region FIELDS
		/// <summary>
		/// Raw row kept between a delayed Load and the first lazy Init; it is empty at all other
		/// times.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once Init has filled every field from a row; the setters do not change it.
		/// </summary>
		private bool mIsInit = false;
		#endregion
	 
	}
	
	/// <summary>
	/// Binds DataInstance to this row type and declares no members of its own.
	/// </summary>
	public class Tab_TeamPlatformProvider : DataInstance<Tab_TeamPlatform>
	{
	}
}
