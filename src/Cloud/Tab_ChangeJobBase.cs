/*
 * Defines one record of a tab-separated table, plus a provider class that derives from
 * DataInstance for this record type and adds no members of its own. Load is handed one row and
 * works in one of two modes, chosen by DataProvider.IsDelayLoad. In delayed mode it stores the raw
 * text and parses only the leading ID. In eager mode it parses every column at once. In delayed
 * mode, the first getter of any column other than ID calls Init, which parses the stored text,
 * sets mIsInit and empties dataRow. GetId reads the ID that Load always sets.
 */
using System.Collections.Generic;

namespace Shark
{
	#region Tab_ChangeJobBase
	/// <summary>
	/// 转职信息表
	/// </summary>
	public class Tab_ChangeJobBase : IDataUnit
	{
		/// <summary>
		/// 构造数据
		/// </summary>
		string dataRow = string.Empty;

		/// <summary>
		/// 是否初始化
		/// </summary>
		bool mIsInit = false;

		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChangeJobBase(){}
		#region Reference	

		#endregion


		#region Field

		/// <summary>
		/// Row key from column 0, set by Load in both modes, so it is the one value readable
		/// without Init.
		/// </summary>
		private int m_ID;

		private string m_MenPaiName;

		/// <summary>
		/// 男性头像(对应所需职业的头像，获得职业后为对应性别职业头像)
		/// </summary>
		private string m_HeadPic;

		/// <summary>
		/// 女性头像(对应所需职业的头像，获得职业后为对应性别职业头像)
		/// </summary>
		private string m_HeadPicFemale;

		/// <summary>
		/// 男性目标头像，表示本次转职将要获得的职业的头像
		/// </summary>
		private string m_TargetHeadPic;

		private string m_TargetHeadPicFemale;

		/// <summary>
		/// 男性头像展示图片（包含NPC显示图免，不含目标职业显示）
		/// </summary>
		private string m_ShowIcon;

		private string m_ShowIconFemale;

		/// <summary>
		/// 0：完成任务直接转职
		/// 1：需花费一定金钱直接转职
		/// </summary>
		private int m_Type;

		/// <summary>
		/// Filled by Add from columns 9, 10 and 11 in that order, so it starts empty and has three
		/// entries once the row is parsed.
		/// </summary>
		private List<int> m_ParamList = new List<int>();

		/// <summary>
		/// 开启任务ID    0：直接完成（可转）
		/// </summary>
		private int m_OpenMissionID;

		/// <summary>
		/// ID
		/// </summary>
		private int m_DictID;

		/// <summary>
		/// 最后阶段
		/// </summary>
		private int m_FinalPhase;

		/// <summary>
		/// Columns 15 to 18 in order; cells reading 3, 5, 0, 0 give PhaseList [3, 5, 0, 0].
		/// </summary>
		private List<int> m_PhaseList = new List<int>();

		/// <summary>
		/// 跳过本阶段任务需花费金钱(银币)
		/// </summary>
		private int m_SkipMoney;

		/// <summary>
		/// 跳过表现ID
		/// </summary>
		private int m_FakeObjId;

		/// <summary>
		/// 跳过女性表现ID
		/// </summary>
		private int m_FakeObjIdFemale;

		/// <summary>
		/// 特殊ID
		/// </summary>
		private int m_CardFakeObjId;

		/// <summary>
		/// 女特殊ID
		/// </summary>
		private int m_CardFakeObjIdFemale;

		/// <summary>
		/// 跳过表现ID
		/// </summary>
		private int m_FakeObjIdFinish;

		/// <summary>
		/// 跳过女性表现ID
		/// </summary>
		private int m_FakeObjIdFemaleFinish;
		#endregion

		#region Property		
		/// <summary>
		/// 无
		/// </summary>
		public int ID
		{
			// Reads the field directly without Init, because Load already parsed the ID in either
			// mode.
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		
		public string MenPaiName
		{
			get
			{
				// In delayed mode the first getter of any column other than ID runs Init, which
				// fills every field at once. Later getters skip it because Init sets mIsInit.
				if (!mIsInit) Init();
				return m_MenPaiName; 
			}
			// Setters leave mIsInit alone. In delayed mode, a value written here before any getter
			// has run is replaced by the row's own value when the first getter calls Init.
			set{ m_MenPaiName = value; }
		}
		
		/// <summary>
		/// 男性头像(对应所需职业的头像，获得职业后为对应性别职业头像)
		/// </summary>
		public string HeadPic
		{
			get
			{
				if (!mIsInit) Init();
				return m_HeadPic; 
			}
			set{ m_HeadPic = value; }
		}
		
		/// <summary>
		/// 女性头像(对应所需职业的头像，获得职业后为对应性别职业头像)
		/// </summary>
		public string HeadPicFemale
		{
			get
			{
				if (!mIsInit) Init();
				return m_HeadPicFemale; 
			}
			set{ m_HeadPicFemale = value; }
		}
		
		/// <summary>
		/// 男性目标头像，表示本次转职将要获得的职业的头像
		/// </summary>
		public string TargetHeadPic
		{
			get
			{
				if (!mIsInit) Init();
				return m_TargetHeadPic; 
			}
			set{ m_TargetHeadPic = value; }
		}
		
		public string TargetHeadPicFemale
		{
			get
			{
				if (!mIsInit) Init();
				return m_TargetHeadPicFemale; 
			}
			set{ m_TargetHeadPicFemale = value; }
		}
		
		/// <summary>
		/// 男性头像展示图片（包含NPC显示图免，不含目标职业显示）
		/// </summary>
		public string ShowIcon
		{
			get
			{
				if (!mIsInit) Init();
				return m_ShowIcon; 
			}
			set{ m_ShowIcon = value; }
		}
		
		public string ShowIconFemale
		{
			get
			{
				if (!mIsInit) Init();
				return m_ShowIconFemale; 
			}
			set{ m_ShowIconFemale = value; }
		}
		
		/// <summary>
		/// 0：完成任务直接转职
		/// 1：需花费一定金钱直接转职
		/// </summary>
		public int Type
		{
			get
			{
				if (!mIsInit) Init();
				return m_Type; 
			}
			set{ m_Type = value; }
		}
		
		public List<int> ParamList
		{
			get
			{
				if (!mIsInit) Init();
				return m_ParamList; 
			}
			// The getter hands out the live list, so a caller that changes it changes what every
			// later reader of this row sees.
			set{ m_ParamList = value; }
		}
		
		/// <summary>
		/// 开启任务ID    0：直接完成（可转）
		/// </summary>
		public int OpenMissionID
		{
			get
			{
				if (!mIsInit) Init();
				return m_OpenMissionID; 
			}
			set{ m_OpenMissionID = value; }
		}
		
		/// <summary>
		/// ID
		/// </summary>
		public int DictID
		{
			get
			{
				if (!mIsInit) Init();
				return m_DictID; 
			}
			set{ m_DictID = value; }
		}
		
		/// <summary>
		/// 最后阶段
		/// </summary>
		public int FinalPhase
		{
			get
			{
				if (!mIsInit) Init();
				return m_FinalPhase; 
			}
			set{ m_FinalPhase = value; }
		}
		
		public List<int> PhaseList
		{
			get
			{
				if (!mIsInit) Init();
				return m_PhaseList; 
			}
			set{ m_PhaseList = value; }
		}
		
		/// <summary>
		/// 跳过本阶段任务需花费金钱(银币)
		/// </summary>
		public int SkipMoney
		{
			get
			{
				if (!mIsInit) Init();
				return m_SkipMoney; 
			}
			set{ m_SkipMoney = value; }
		}
		
		/// <summary>
		/// 跳过表现ID
		/// </summary>
		public int FakeObjId
		{
			get
			{
				if (!mIsInit) Init();
				return m_FakeObjId; 
			}
			set{ m_FakeObjId = value; }
		}
		
		/// <summary>
		/// 跳过女性表现ID
		/// </summary>
		public int FakeObjIdFemale
		{
			get
			{
				if (!mIsInit) Init();
				return m_FakeObjIdFemale; 
			}
			set{ m_FakeObjIdFemale = value; }
		}
		
		/// <summary>
		/// 特殊ID
		/// </summary>
		public int CardFakeObjId
		{
			get
			{
				if (!mIsInit) Init();
				return m_CardFakeObjId; 
			}
			set{ m_CardFakeObjId = value; }
		}
		
		/// <summary>
		/// 女特殊ID
		/// </summary>
		public int CardFakeObjIdFemale
		{
			get
			{
				if (!mIsInit) Init();
				return m_CardFakeObjIdFemale; 
			}
			set{ m_CardFakeObjIdFemale = value; }
		}
		
		/// <summary>
		/// 跳过表现ID
		/// </summary>
		public int FakeObjIdFinish
		{
			get
			{
				if (!mIsInit) Init();
				return m_FakeObjIdFinish; 
			}
			set{ m_FakeObjIdFinish = value; }
		}
		
		/// <summary>
		/// 跳过女性表现ID
		/// </summary>
		public int FakeObjIdFemaleFinish
		{
			get
			{
				if (!mIsInit) Init();
				return m_FakeObjIdFemaleFinish; 
			}
			set{ m_FakeObjIdFemaleFinish = value; }
		}
		#endregion

		#region Function
		/// <summary>
		/// 从字符串中加载数据
		/// </summary>
		public void Load(string dataRow)
		{
			// When DataProvider.IsDelayLoad is true, only the ID is parsed now and the rest waits
			// for Init. When it is false, the whole row is parsed here and mIsInit is set.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab, so "12\tName\t..." gives 12. A row with
				// no tab makes IndexOf return -1 and Substring throw, and non-numeric text makes
				// int.Parse throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));				
			}
			else
			{
				// Expects at least 26 tab-separated cells (indexes 0 to 25). Fewer cells make the
				// indexing below throw IndexOutOfRangeException, and an empty numeric cell makes
				// int.Parse throw FormatException.
				string[] row = dataRow.Split('\t');
				m_ID=int.Parse(row[0]);// ID
				m_MenPaiName=row[1];
				m_HeadPic=row[2];
				m_HeadPicFemale=row[3];
				m_TargetHeadPic=row[4];
				m_TargetHeadPicFemale=row[5];
				m_ShowIcon=row[6];
				m_ShowIconFemale=row[7];
				m_Type=int.Parse(row[8]);
				m_ParamList.Add(int.Parse(row[9]));// 参数
				m_ParamList.Add(int.Parse(row[10]));// 参数
				m_ParamList.Add(int.Parse(row[11]));// 参数
				m_OpenMissionID=int.Parse(row[12]);// ID
				m_DictID=int.Parse(row[13]);// ID
				m_FinalPhase=int.Parse(row[14]);
				m_PhaseList.Add(int.Parse(row[15]));// ID
				m_PhaseList.Add(int.Parse(row[16]));// ID
				m_PhaseList.Add(int.Parse(row[17]));// ID
				m_PhaseList.Add(int.Parse(row[18]));// ID
				m_SkipMoney=int.Parse(row[19]);
				m_FakeObjId=int.Parse(row[20]);
				m_FakeObjIdFemale=int.Parse(row[21]);
				m_CardFakeObjId=int.Parse(row[22]);
				m_CardFakeObjIdFemale=int.Parse(row[23]);
				m_FakeObjIdFinish=int.Parse(row[24]);
				m_FakeObjIdFemaleFinish=int.Parse(row[25]);

				// Without this flag the getters would call Init on the empty dataRow, and row[1]
				// would be out of range.
				mIsInit = true;
			}
		}

		/// <summary>
		/// 获得ID
		/// </summary>
		public int GetId()
		{
			// Goes through the ID property, which never triggers Init, so asking for the key
			// leaves a delayed row unparsed.
			return ID;
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void Init()
		{
			// Uses the same column layout as the eager branch of Load but skips column 0, since
			// m_ID was set when Load ran. The two parsers must be changed together when columns
			// change.
			string[] row = dataRow.Split('\t');
			m_MenPaiName=row[1];
			m_HeadPic=row[2];
			m_HeadPicFemale=row[3];
			m_TargetHeadPic=row[4];
			m_TargetHeadPicFemale=row[5];
			m_ShowIcon=row[6];
			m_ShowIconFemale=row[7];
			m_Type=int.Parse(row[8]);
			m_ParamList.Add(int.Parse(row[9]));// 参数
			m_ParamList.Add(int.Parse(row[10]));// 参数
			m_ParamList.Add(int.Parse(row[11]));// 参数
			m_OpenMissionID=int.Parse(row[12]);// ID
			m_DictID=int.Parse(row[13]);// ID
			m_FinalPhase=int.Parse(row[14]);
			m_PhaseList.Add(int.Parse(row[15]));// ID
			m_PhaseList.Add(int.Parse(row[16]));// ID
			m_PhaseList.Add(int.Parse(row[17]));// ID
			m_PhaseList.Add(int.Parse(row[18]));// ID
			m_SkipMoney=int.Parse(row[19]);
			m_FakeObjId=int.Parse(row[20]);
			m_FakeObjIdFemale=int.Parse(row[21]);
			m_CardFakeObjId=int.Parse(row[22]);
			m_CardFakeObjIdFemale=int.Parse(row[23]);
			m_FakeObjIdFinish=int.Parse(row[24]);
			m_FakeObjIdFemaleFinish=int.Parse(row[25]);
			// Set only after every cell has parsed. If a parse throws, mIsInit stays false and
			// dataRow is kept, so the next getter runs Init again.
			mIsInit = true;
			// Releases the raw text once parsed; mIsInit ensures Init never runs again on the
			// emptied value.
			dataRow = string.Empty;
		}
		#endregion
	}
	#endregion


	#region Tab_ChangeJobBaseProvider
	/// <summary>
	/// Tab_ChangeJobBase提供者
	/// </summary>
	public class Tab_ChangeJobBaseProvider : DataInstance<Tab_ChangeJobBase>
	{
		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChangeJobBaseProvider()
		{}
		#region Function
	
		#endregion
	}
	#endregion

}
