/*
 * Holds one row of a tab-separated activity table as typed properties, filled either eagerly or
 * lazily. Load receives a raw row. When DataProvider.IsDelayLoad is set, it keeps the text and
 * parses only the ID column; otherwise it splits and parses every column at once. Every getter
 * except ID's checks mIsInit and, on first read, calls Init to parse the kept row, so ID and GetId
 * stay cheap while the rest costs one split on first use. Both parse paths read the same column
 * indices, so a table layout change must be made in Load and Init together.
 */
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Shark
{
	/// <summary>
	/// Implements IDataUnit through Load and GetId. A row must carry at least 84 tab-separated
	/// columns (indices 0 to 83), since both parse paths read up to items[83] and a shorter row
	/// throws IndexOutOfRangeException; extra columns are ignored.
	/// </summary>
	public class Tab_ActivityBase:IDataUnit
	{
		
		/// <summary>
		/// Set by Load in both modes, so it is valid as soon as Load returns, while the other
		/// fields may still hold defaults in delay-load mode until Init runs.
		/// </summary>
		int m_ID;
		public int ID
		{
			// Unlike every other getter this one does not call Init, so reading ID or GetId on a
			// delay-loaded row never triggers the full parse.
			get{return m_ID;}
			set{m_ID = value;}
		}

		string m_Name;
		public string Name
		{
			// Same lazy pattern as every getter below: the first read of any of them parses the
			// whole stored row, not just this column. The setter does not touch mIsInit, so in
			// delay-load mode a value set before any getter runs is overwritten when that first
			// getter calls Init.
			get{if(!mIsInit)Init();return m_Name;}
			set{m_Name= value;}
		}

		int m_ActivityType;
		public int ActivityType
		{
			get{if(!mIsInit)Init();return m_ActivityType;}
			set{m_ActivityType= value;}
		}

		int m_InitLogic;
		public int InitLogic
		{
			get{if(!mIsInit)Init();return m_InitLogic;}
			set{m_InitLogic= value;}
		}

		int m_OpenType;
		public int OpenType
		{
			get{if(!mIsInit)Init();return m_OpenType;}
			set{m_OpenType= value;}
		}

		int m_MinLvlLimit;
		public int MinLvlLimit
		{
			get{if(!mIsInit)Init();return m_MinLvlLimit;}
			set{m_MinLvlLimit= value;}
		}

		int m_MaxLvlLimit;
		public int MaxLvlLimit
		{
			get{if(!mIsInit)Init();return m_MaxLvlLimit;}
			set{m_MaxLvlLimit= value;}
		}

		int m_SortWeight;
		public int SortWeight
		{
			get{if(!mIsInit)Init();return m_SortWeight;}
			set{m_SortWeight= value;}
		}

		int m_icon;
		public int icon
		{
			get{if(!mIsInit)Init();return m_icon;}
			set{m_icon= value;}
		}

		int m_IntroduceId;
		public int IntroduceId
		{
			get{if(!mIsInit)Init();return m_IntroduceId;}
			set{m_IntroduceId= value;}
		}

		int m_RefreshType;
		public int RefreshType
		{
			get{if(!mIsInit)Init();return m_RefreshType;}
			set{m_RefreshType= value;}
		}

		int m_Rounds;
		public int Rounds
		{
			get{if(!mIsInit)Init();return m_Rounds;}
			set{m_Rounds= value;}
		}

		int m_JoinCountId;
		public int JoinCountId
		{
			get{if(!mIsInit)Init();return m_JoinCountId;}
			set{m_JoinCountId= value;}
		}

		int m_AddActivityId;
		public int AddActivityId
		{
			get{if(!mIsInit)Init();return m_AddActivityId;}
			set{m_AddActivityId= value;}
		}

		int m_ActivityPoint;
		public int ActivityPoint
		{
			get{if(!mIsInit)Init();return m_ActivityPoint;}
			set{m_ActivityPoint= value;}
		}

		int m_TotalPoint;
		public int TotalPoint
		{
			get{if(!mIsInit)Init();return m_TotalPoint;}
			set{m_TotalPoint= value;}
		}

		/// <summary>
		/// Each bool column is true only when its upper-cased text equals "TRUE", so "true" and
		/// "True" give true while "1", "yes" or an empty cell give false without throwing.
		/// </summary>
		bool m_CanJoinAfterDone;
		public bool CanJoinAfterDone
		{
			get{if(!mIsInit)Init();return m_CanJoinAfterDone;}
			set{m_CanJoinAfterDone= value;}
		}

		int m_OpenTimeType;
		public int OpenTimeType
		{
			get{if(!mIsInit)Init();return m_OpenTimeType;}
			set{m_OpenTimeType= value;}
		}

		int m_PrepareTime;
		public int PrepareTime
		{
			get{if(!mIsInit)Init();return m_PrepareTime;}
			set{m_PrepareTime= value;}
		}

		/// <summary>
		/// Paired with m_EndTimeList by position: columns 19 to 28 alternate open and end values,
		/// so OpenTimeList[i] comes from column 19 + 2i and EndTimeList[i] from column 20 + 2i; for
		/// i = 2 that is columns 23 and 24. Each list holds five entries after one parse.
		/// </summary>
		List<int> m_OpenTimeList = new List<int>();
		public List<int> OpenTimeList
		{
			get{if(!mIsInit)Init();return m_OpenTimeList;}
			set{m_OpenTimeList= value;}
		}

		/// <summary>
		/// Receives columns 20, 22, 24, 26 and 28, one per slot of m_OpenTimeList.
		/// </summary>
		List<int> m_EndTimeList = new List<int>();
		public List<int> EndTimeList
		{
			get{if(!mIsInit)Init();return m_EndTimeList;}
			set{m_EndTimeList= value;}
		}

		int m_JoinLimitType;
		public int JoinLimitType
		{
			get{if(!mIsInit)Init();return m_JoinLimitType;}
			set{m_JoinLimitType= value;}
		}

		int m_JoinLimit;
		public int JoinLimit
		{
			get{if(!mIsInit)Init();return m_JoinLimit;}
			set{m_JoinLimit= value;}
		}

		/// <summary>
		/// Gets six entries from columns 31 to 36 in order, so RewardIDList[k] is column 31 + k.
		/// Empty cells are not skipped: a blank column makes int.Parse throw FormatException rather
		/// than add a zero.
		/// </summary>
		List<int> m_RewardIDList = new List<int>();
		public List<int> RewardIDList
		{
			get{if(!mIsInit)Init();return m_RewardIDList;}
			set{m_RewardIDList= value;}
		}

		bool m_IsRecommond;
		public bool IsRecommond
		{
			get{if(!mIsInit)Init();return m_IsRecommond;}
			set{m_IsRecommond= value;}
		}

		bool m_IsRedPoint;
		public bool IsRedPoint
		{
			get{if(!mIsInit)Init();return m_IsRedPoint;}
			set{m_IsRedPoint= value;}
		}

		int m_ActivityRewardType;
		public int ActivityRewardType
		{
			get{if(!mIsInit)Init();return m_ActivityRewardType;}
			set{m_ActivityRewardType= value;}
		}

		int m_ShowType;
		public int ShowType
		{
			get{if(!mIsInit)Init();return m_ShowType;}
			set{m_ShowType= value;}
		}

		int m_ShowLevel;
		public int ShowLevel
		{
			get{if(!mIsInit)Init();return m_ShowLevel;}
			set{m_ShowLevel= value;}
		}

		int m_SearchType;
		public int SearchType
		{
			get{if(!mIsInit)Init();return m_SearchType;}
			set{m_SearchType= value;}
		}

		/// <summary>
		/// Parsed with CultureInfo.InvariantCulture, so the column must use '.' as the decimal
		/// separator whatever the device locale; "12.5" reads as 12.5 everywhere. The int columns
		/// are parsed without a culture argument.
		/// </summary>
		float m_TargetNpcPosX;
		public float TargetNpcPosX
		{
			get{if(!mIsInit)Init();return m_TargetNpcPosX;}
			set{m_TargetNpcPosX= value;}
		}

		float m_TargetNpcPosZ;
		public float TargetNpcPosZ
		{
			get{if(!mIsInit)Init();return m_TargetNpcPosZ;}
			set{m_TargetNpcPosZ= value;}
		}

		int m_TargetNpcSceneID;
		public int TargetNpcSceneID
		{
			get{if(!mIsInit)Init();return m_TargetNpcSceneID;}
			set{m_TargetNpcSceneID= value;}
		}

		int m_TargetNpcDataID;
		public int TargetNpcDataID
		{
			get{if(!mIsInit)Init();return m_TargetNpcDataID;}
			set{m_TargetNpcDataID= value;}
		}

		int m_MissionID;
		public int MissionID
		{
			get{if(!mIsInit)Init();return m_MissionID;}
			set{m_MissionID= value;}
		}

		string m_TxtTips;
		public string TxtTips
		{
			get{if(!mIsInit)Init();return m_TxtTips;}
			set{m_TxtTips= value;}
		}

		int m_UIID;
		public int UIID
		{
			get{if(!mIsInit)Init();return m_UIID;}
			set{m_UIID= value;}
		}

		int m_SubUIID;
		public int SubUIID
		{
			get{if(!mIsInit)Init();return m_SubUIID;}
			set{m_SubUIID= value;}
		}

		string m_ActivityTxtType;
		public string ActivityTxtType
		{
			get{if(!mIsInit)Init();return m_ActivityTxtType;}
			set{m_ActivityTxtType= value;}
		}

		string m_TimeDesc;
		public string TimeDesc
		{
			get{if(!mIsInit)Init();return m_TimeDesc;}
			set{m_TimeDesc= value;}
		}

		int m_CopySceneID;
		public int CopySceneID
		{
			get{if(!mIsInit)Init();return m_CopySceneID;}
			set{m_CopySceneID= value;}
		}

		int m_MopUpID;
		public int MopUpID
		{
			get{if(!mIsInit)Init();return m_MopUpID;}
			set{m_MopUpID= value;}
		}

		int m_MopUpMDID;
		public int MopUpMDID
		{
			get{if(!mIsInit)Init();return m_MopUpMDID;}
			set{m_MopUpMDID= value;}
		}

		int m_TunSongIndex;
		public int TunSongIndex
		{
			get{if(!mIsInit)Init();return m_TunSongIndex;}
			set{m_TunSongIndex= value;}
		}

		string m_MenuIcon;
		public string MenuIcon
		{
			get{if(!mIsInit)Init();return m_MenuIcon;}
			set{m_MenuIcon= value;}
		}

		string m_MenuIconName;
		public string MenuIconName
		{
			get{if(!mIsInit)Init();return m_MenuIconName;}
			set{m_MenuIconName= value;}
		}

		int m_AfterSomeDayOpen;
		public int AfterSomeDayOpen
		{
			get{if(!mIsInit)Init();return m_AfterSomeDayOpen;}
			set{m_AfterSomeDayOpen= value;}
		}

		string m_BtnName;
		public string BtnName
		{
			get{if(!mIsInit)Init();return m_BtnName;}
			set{m_BtnName= value;}
		}

		bool m_IsSupportOtherWorld;
		public bool IsSupportOtherWorld
		{
			get{if(!mIsInit)Init();return m_IsSupportOtherWorld;}
			set{m_IsSupportOtherWorld= value;}
		}

		int m_FunctionBaseID;
		public int FunctionBaseID
		{
			get{if(!mIsInit)Init();return m_FunctionBaseID;}
			set{m_FunctionBaseID= value;}
		}

		bool m_IsStillShow;
		public bool IsStillShow
		{
			get{if(!mIsInit)Init();return m_IsStillShow;}
			set{m_IsStillShow= value;}
		}

		/// <summary>
		/// Gets twenty entries from columns 64 to 83, so DropBtnIDList[k] is column 64 + k; the
		/// last one, k = 19, is column 83, the highest index either parse path reads.
		/// </summary>
		List<int> m_DropBtnIDList = new List<int>();
		public List<int> DropBtnIDList
		{
			get{if(!mIsInit)Init();return m_DropBtnIDList;}
			set{m_DropBtnIDList= value;}
		}

		/// <summary>
		/// Raw row kept between Load and Init in delay-load mode. It stays empty in eager mode and
		/// is cleared again once Init has parsed it.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// True once all columns are parsed. Every getter but ID's tests it, and eager Load sets it
		/// so getters never call Init on an eagerly loaded row.
		/// </summary>
		bool mIsInit = false;
		/// <summary>
		/// Fills the row from one line of the table. The mode is read from the shared
		/// DataProvider.IsDelayLoad flag at the moment of the call, so rows loaded before and after
		/// a change of that flag can end up in different modes.
		/// </summary>
		public void Load(string dataRow)
		{
			// Delay-load branch: keeps the text and parses only the first column, deferring the
			// other 83 to Init.
			if(DataProvider.IsDelayLoad)
			{
				// The ID is the text before the first tab. A row with no tab makes IndexOf return
				// -1 and Substring throw ArgumentOutOfRangeException; the same row loaded eagerly
				// would instead fail at items[1].
				this.dataRow = dataRow;
				//ID
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); 
			}
			else
			{
				// Eager branch: Split keeps empty fields, so column positions stay fixed even when
				// cells are blank. A blank string column yields "" while a blank numeric column
				// throws FormatException and leaves the row partly filled.
				string[] items = dataRow.Split('\t');
				//ID
				m_ID = int.Parse(items[0]);
  
				
				//m_Name
				m_Name = items[1];
  
				//ActivityType
				m_ActivityType = int.Parse(items[2]); 
  
				//InitLogic
				m_InitLogic = int.Parse(items[3]); 
  
				//OpenType
				m_OpenType = int.Parse(items[4]); 
  
				//LvlLimit
				m_MinLvlLimit = int.Parse(items[5]); 
  
				//MaxLvlLimit
				m_MaxLvlLimit = int.Parse(items[6]); 
  
				//SortWeight
				m_SortWeight = int.Parse(items[7]); 
  
				//icon
				m_icon = int.Parse(items[8]); 
  
				//IntroduceId
				m_IntroduceId = int.Parse(items[9]); 
  
				//RefreshType
				m_RefreshType = int.Parse(items[10]); 
  
				//Rounds
				m_Rounds = int.Parse(items[11]); 
  
				//JoinCountId
				m_JoinCountId = int.Parse(items[12]); 
  
				//AddActivityId
				m_AddActivityId = int.Parse(items[13]); 
  
				//ActivityPoint
				m_ActivityPoint = int.Parse(items[14]); 
  
				//TotalPoint
				m_TotalPoint = int.Parse(items[15]); 
  
				//CanJoinAfterDone
				m_CanJoinAfterDone = items[16].ToUpper().Equals("TRUE")?true:false; 
  
				//OpenTimeType
				m_OpenTimeType = int.Parse(items[17]); 
  
				//PrepareTime
				m_PrepareTime = int.Parse(items[18]); 
  
				//OpenTime1
				m_OpenTimeList.Add(int.Parse(items[19])); 
  
				//EndTime1
				m_EndTimeList.Add(int.Parse(items[20])); 
				
				//OpenTime2
				m_OpenTimeList.Add(int.Parse(items[21])); 
  
				//EndTime2
				m_EndTimeList.Add(int.Parse(items[22])); 
				
				//OpenTime3
				m_OpenTimeList.Add(int.Parse(items[23])); 
  
				//EndTime3
				m_EndTimeList.Add(int.Parse(items[24])); 
				
				//OpenTime4
				m_OpenTimeList.Add(int.Parse(items[25])); 
  
				//EndTime4
				m_EndTimeList.Add(int.Parse(items[26])); 
				
				//OpenTime5
				m_OpenTimeList.Add(int.Parse(items[27])); 
  
				//EndTime5
				m_EndTimeList.Add(int.Parse(items[28])); 
				
				//JoinLimitType
				m_JoinLimitType = int.Parse(items[29]); 
  
				//JoinLimit
				m_JoinLimit = int.Parse(items[30]); 
  
				//RewardID1
				m_RewardIDList.Add(int.Parse(items[31])); 
				
				//RewardID2
				m_RewardIDList.Add(int.Parse(items[32])); 
				
				//RewardID3
				m_RewardIDList.Add(int.Parse(items[33])); 
				
				//RewardID4
				m_RewardIDList.Add(int.Parse(items[34])); 
				
				//RewardID5
				m_RewardIDList.Add(int.Parse(items[35])); 
				
				//RewardID6
				m_RewardIDList.Add(int.Parse(items[36])); 
				
				//IsRecommond
				m_IsRecommond = items[37].ToUpper().Equals("TRUE")?true:false; 
  
				//IsRedPoint
				m_IsRedPoint = items[38].ToUpper().Equals("TRUE")?true:false; 
  
				//ActivityRewardType
				m_ActivityRewardType = int.Parse(items[39]); 
  
				//ShowType
				m_ShowType = int.Parse(items[40]); 
  
				//ShowLevel
				m_ShowLevel = int.Parse(items[41]); 
  
				//SearchType
				m_SearchType = int.Parse(items[42]); 
  
				//TargetNpcPosX
				m_TargetNpcPosX = float.Parse(items[43], CultureInfo.InvariantCulture); 
  
				//TargetNpcPosZ
				m_TargetNpcPosZ = float.Parse(items[44], CultureInfo.InvariantCulture); 
  
				//TargetNpcSceneID
				m_TargetNpcSceneID = int.Parse(items[45]); 
  
				//TargetNpcDataID
				m_TargetNpcDataID = int.Parse(items[46]); 
  
				//MissionID
				m_MissionID = int.Parse(items[47]); 
  
				
				//m_TxtTips
				m_TxtTips = items[48];
  
				//UIID
				m_UIID = int.Parse(items[49]); 
  
				//SubUIID
				m_SubUIID = int.Parse(items[50]); 
				
				//m_ActivityTxtType
				m_ActivityTxtType = items[51];
				
				//m_TimeDesc
				m_TimeDesc = items[52];
  
				//CopySceneID
				m_CopySceneID = int.Parse(items[53]); 
  
				//MopUpID
				m_MopUpID = int.Parse(items[54]); 
  
				//MopUpMDID
				m_MopUpMDID = int.Parse(items[55]); 
  
				//TunSongIndex
				m_TunSongIndex = int.Parse(items[56]); 
				
				//m_MenuIcon
				m_MenuIcon = items[57];
				
				//m_MenuIconName
				m_MenuIconName = items[58];
  
				//AfterSomeDayOpen
				m_AfterSomeDayOpen = int.Parse(items[59]); 
				
				//m_BtnName
				m_BtnName = items[60];
  
				//IsSupportOtherWorld
				m_IsSupportOtherWorld = items[61].ToUpper().Equals("TRUE")?true:false; 
  
				//FunctionBaseID
				m_FunctionBaseID = int.Parse(items[62]); 
  
				//IsStillShow
				m_IsStillShow = items[63].ToUpper().Equals("TRUE")?true:false; 
  
				//DropBtnID1
				m_DropBtnIDList.Add(int.Parse(items[64])); 
				
				//DropBtnID2
				m_DropBtnIDList.Add(int.Parse(items[65])); 
				
				//DropBtnID3
				m_DropBtnIDList.Add(int.Parse(items[66])); 
				
				//DropBtnID4
				m_DropBtnIDList.Add(int.Parse(items[67])); 
				
				//DropBtnID5
				m_DropBtnIDList.Add(int.Parse(items[68])); 
				
				//DropBtnID6
				m_DropBtnIDList.Add(int.Parse(items[69])); 
				
				//DropBtnID7
				m_DropBtnIDList.Add(int.Parse(items[70])); 
				
				//DropBtnID8
				m_DropBtnIDList.Add(int.Parse(items[71])); 
				
				//DropBtnID9
				m_DropBtnIDList.Add(int.Parse(items[72])); 
				
				//DropBtnID10
				m_DropBtnIDList.Add(int.Parse(items[73])); 
				
				//DropBtnID11
				m_DropBtnIDList.Add(int.Parse(items[74])); 
				
				//DropBtnID12
				m_DropBtnIDList.Add(int.Parse(items[75])); 
				
				//DropBtnID13
				m_DropBtnIDList.Add(int.Parse(items[76])); 
				
				//DropBtnID14
				m_DropBtnIDList.Add(int.Parse(items[77])); 
				
				//DropBtnID15
				m_DropBtnIDList.Add(int.Parse(items[78])); 
				
				//DropBtnID16
				m_DropBtnIDList.Add(int.Parse(items[79])); 
				
				//DropBtnID17
				m_DropBtnIDList.Add(int.Parse(items[80])); 
				
				//DropBtnID18
				m_DropBtnIDList.Add(int.Parse(items[81])); 
				
				//DropBtnID19
				m_DropBtnIDList.Add(int.Parse(items[82])); 
				
				//DropBtnID20
				m_DropBtnIDList.Add(int.Parse(items[83])); 
				

				// Marking the row parsed here matters because dataRow stays empty in this mode; a
				// getter reaching Init would split the empty string into one item and throw at
				// items[1].
				mIsInit = true;
			}
		}

		/// <summary>
		/// Returns the ID property, which never calls Init, so asking for the key never forces the
		/// delayed parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Called only from getters whose mIsInit check failed, normally after a delay-mode Load.
		/// It re-splits the kept row and parses columns 1 to 83 exactly as the eager branch does,
		/// skipping column 0 because Load already set m_ID. Reading any property other than ID
		/// before Load has run reaches here with an empty dataRow and throws
		/// IndexOutOfRangeException. The lists are appended to, so each ends with its fixed count
		/// only when this completes once.
		/// </summary>
		void Init()
		{
			// If a column fails to parse here, the exception leaves mIsInit false and dataRow
			// intact. The next getter call then retries the whole parse and appends again the list
			// entries that were already added.
			string[] items = dataRow.Split('\t');
				
				//m_Name
				m_Name = items[1];
  
				//ActivityType
				m_ActivityType = int.Parse(items[2]); 
  
				//InitLogic
				m_InitLogic = int.Parse(items[3]); 
  
				//OpenType
				m_OpenType = int.Parse(items[4]); 
  
				//LvlLimit
				m_MinLvlLimit = int.Parse(items[5]); 
  
				//MaxLvlLimit
				m_MaxLvlLimit = int.Parse(items[6]); 
  
				//SortWeight
				m_SortWeight = int.Parse(items[7]); 
  
				//icon
				m_icon = int.Parse(items[8]); 
  
				//IntroduceId
				m_IntroduceId = int.Parse(items[9]); 
  
				//RefreshType
				m_RefreshType = int.Parse(items[10]); 
  
				//Rounds
				m_Rounds = int.Parse(items[11]); 
  
				//JoinCountId
				m_JoinCountId = int.Parse(items[12]); 
  
				//AddActivityId
				m_AddActivityId = int.Parse(items[13]); 
  
				//ActivityPoint
				m_ActivityPoint = int.Parse(items[14]); 
  
				//TotalPoint
				m_TotalPoint = int.Parse(items[15]); 
  
				//CanJoinAfterDone
				m_CanJoinAfterDone = items[16].ToUpper().Equals("TRUE")?true:false; 
  
				//OpenTimeType
				m_OpenTimeType = int.Parse(items[17]); 
  
				//PrepareTime
				m_PrepareTime = int.Parse(items[18]); 
  
				//OpenTime1
				m_OpenTimeList.Add(int.Parse(items[19])); 
  
				//EndTime1
				m_EndTimeList.Add(int.Parse(items[20])); 
				
				//OpenTime2
				m_OpenTimeList.Add(int.Parse(items[21])); 
  
				//EndTime2
				m_EndTimeList.Add(int.Parse(items[22])); 
				
				//OpenTime3
				m_OpenTimeList.Add(int.Parse(items[23])); 
  
				//EndTime3
				m_EndTimeList.Add(int.Parse(items[24])); 
				
				//OpenTime4
				m_OpenTimeList.Add(int.Parse(items[25])); 
  
				//EndTime4
				m_EndTimeList.Add(int.Parse(items[26])); 
				
				//OpenTime5
				m_OpenTimeList.Add(int.Parse(items[27])); 
  
				//EndTime5
				m_EndTimeList.Add(int.Parse(items[28])); 
				
				//JoinLimitType
				m_JoinLimitType = int.Parse(items[29]); 
  
				//JoinLimit
				m_JoinLimit = int.Parse(items[30]); 
  
				//RewardID1
				m_RewardIDList.Add(int.Parse(items[31])); 
				
				//RewardID2
				m_RewardIDList.Add(int.Parse(items[32])); 
				
				//RewardID3
				m_RewardIDList.Add(int.Parse(items[33])); 
				
				//RewardID4
				m_RewardIDList.Add(int.Parse(items[34])); 
				
				//RewardID5
				m_RewardIDList.Add(int.Parse(items[35])); 
				
				//RewardID6
				m_RewardIDList.Add(int.Parse(items[36])); 
				
				//IsRecommond
				m_IsRecommond = items[37].ToUpper().Equals("TRUE")?true:false; 
  
				//IsRedPoint
				m_IsRedPoint = items[38].ToUpper().Equals("TRUE")?true:false; 
  
				//ActivityRewardType
				m_ActivityRewardType = int.Parse(items[39]); 
  
				//ShowType
				m_ShowType = int.Parse(items[40]); 
  
				//ShowLevel
				m_ShowLevel = int.Parse(items[41]); 
  
				//SearchType
				m_SearchType = int.Parse(items[42]); 
  
				//TargetNpcPosX
				m_TargetNpcPosX = float.Parse(items[43], CultureInfo.InvariantCulture); 
  
				//TargetNpcPosZ
				m_TargetNpcPosZ = float.Parse(items[44], CultureInfo.InvariantCulture); 
  
				//TargetNpcSceneID
				m_TargetNpcSceneID = int.Parse(items[45]); 
  
				//TargetNpcDataID
				m_TargetNpcDataID = int.Parse(items[46]); 
  
				//MissionID
				m_MissionID = int.Parse(items[47]); 
  
				
				//m_TxtTips
				m_TxtTips = items[48];
  
				//UIID
				m_UIID = int.Parse(items[49]); 
  
				//SubUIID
				m_SubUIID = int.Parse(items[50]); 
				
				//m_ActivityTxtType
				m_ActivityTxtType = items[51];
				
				//m_TimeDesc
				m_TimeDesc = items[52];
  
				//CopySceneID
				m_CopySceneID = int.Parse(items[53]); 
  
				//MopUpID
				m_MopUpID = int.Parse(items[54]); 
  
				//MopUpMDID
				m_MopUpMDID = int.Parse(items[55]); 
  
				//TunSongIndex
				m_TunSongIndex = int.Parse(items[56]); 
				
				//m_MenuIcon
				m_MenuIcon = items[57];
				
				//m_MenuIconName
				m_MenuIconName = items[58];
  
				//AfterSomeDayOpen
				m_AfterSomeDayOpen = int.Parse(items[59]); 
				
				//m_BtnName
				m_BtnName = items[60];
  
				//IsSupportOtherWorld
				m_IsSupportOtherWorld = items[61].ToUpper().Equals("TRUE")?true:false; 
  
				//FunctionBaseID
				m_FunctionBaseID = int.Parse(items[62]); 
  
				//IsStillShow
				m_IsStillShow = items[63].ToUpper().Equals("TRUE")?true:false; 
  
				//DropBtnID1
				m_DropBtnIDList.Add(int.Parse(items[64])); 
				
				//DropBtnID2
				m_DropBtnIDList.Add(int.Parse(items[65])); 
				
				//DropBtnID3
				m_DropBtnIDList.Add(int.Parse(items[66])); 
				
				//DropBtnID4
				m_DropBtnIDList.Add(int.Parse(items[67])); 
				
				//DropBtnID5
				m_DropBtnIDList.Add(int.Parse(items[68])); 
				
				//DropBtnID6
				m_DropBtnIDList.Add(int.Parse(items[69])); 
				
				//DropBtnID7
				m_DropBtnIDList.Add(int.Parse(items[70])); 
				
				//DropBtnID8
				m_DropBtnIDList.Add(int.Parse(items[71])); 
				
				//DropBtnID9
				m_DropBtnIDList.Add(int.Parse(items[72])); 
				
				//DropBtnID10
				m_DropBtnIDList.Add(int.Parse(items[73])); 
				
				//DropBtnID11
				m_DropBtnIDList.Add(int.Parse(items[74])); 
				
				//DropBtnID12
				m_DropBtnIDList.Add(int.Parse(items[75])); 
				
				//DropBtnID13
				m_DropBtnIDList.Add(int.Parse(items[76])); 
				
				//DropBtnID14
				m_DropBtnIDList.Add(int.Parse(items[77])); 
				
				//DropBtnID15
				m_DropBtnIDList.Add(int.Parse(items[78])); 
				
				//DropBtnID16
				m_DropBtnIDList.Add(int.Parse(items[79])); 
				
				//DropBtnID17
				m_DropBtnIDList.Add(int.Parse(items[80])); 
				
				//DropBtnID18
				m_DropBtnIDList.Add(int.Parse(items[81])); 
				
				//DropBtnID19
				m_DropBtnIDList.Add(int.Parse(items[82])); 
				
				//DropBtnID20
				m_DropBtnIDList.Add(int.Parse(items[83])); 
				

			// Set only after every column has parsed, so a parse that throws part way does not
			// mark the row complete.
			mIsInit = true;
			// Drops the raw text once the typed fields hold the values; it is no longer needed
			// because mIsInit now stops any later Init.
			dataRow = string.Empty;
		}
	}
}
