/*
 * Holds one row of a tab-separated table as typed fields. Load receives the raw line and either
 * parses all 68 columns at once or, when DataProvider.IsDelayLoad is set, keeps the line and
 * parses only the leading Id. In the delayed case, the first read of any property other than Id
 * calls Init. Init splits the kept line, fills the remaining fields from the same column positions
 * Load uses, marks the object initialised and drops the line. Load and Init must therefore stay in
 * step column by column. Tab_CopySceneLimitProvider adds no members and takes all its behavior
 * from DataInstance.
 */
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One table row, exposed to the rest of the program through IDataUnit's Load and GetId. Every
    /// getter except Id runs "if (!mIsInit) Init();" first, so the first read of any such field may
    /// parse the whole row and throw if a cell is malformed.
    /// </summary>
    public  class Tab_CopySceneLimit: IDataUnit
    {
        /// <summary>
        /// Column 0 of the row.
        /// </summary>
        int m_Id;
	    /// <summary>
	    /// The only property whose getter never calls Init, so reading Id right after a delayed
	    /// Load does not parse the rest of the row.
	    /// </summary>
	    public int Id
	    {
		    get { return m_Id; }
		    set{ m_Id=value;}
	    }

        /// <summary>
        /// Column 1, kept as the raw cell text with no trimming or parsing; the only string field
        /// in the row.
        /// </summary>
        string m_Name;
	    public string Name
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_Name; 
            }
		    // Setters write the field but leave mIsInit untouched. Under delayed loading, a value
		    // set before the first getter runs is overwritten when Init parses the kept row. The
		    // same holds for every setter below.
		    set{ m_Name=value;}
	    }

        /// <summary>
        /// Column 2. Like every int column, it goes through int.Parse, so an empty cell, a decimal
        /// such as "1.5" or a value beyond the Int32 range throws instead of giving 0.
        /// </summary>
        int m_CopySceneType;
	    public int CopySceneType
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CopySceneType; 
            }
		    set{ m_CopySceneType=value;}
	    }

        /// <summary>
        /// Column 3.
        /// </summary>
        int m_AdaptType;
	    public int AdaptType
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_AdaptType; 
            }
		    set{ m_AdaptType=value;}
	    }

        /// <summary>
        /// MinAdvanced and MaxAdvance come from columns 4 and 5. Nothing here checks that the
        /// minimum does not exceed the maximum.
        /// </summary>
        int m_MinAdvanced;
	    public int MinAdvanced
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MinAdvanced; 
            }
		    set{ m_MinAdvanced=value;}
	    }

        int m_MaxAdvance;
	    public int MaxAdvance
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MaxAdvance; 
            }
		    set{ m_MaxAdvance=value;}
	    }

        /// <summary>
        /// MinLvl and MaxLvl are columns 6 and 7, stored exactly as written; this class compares
        /// nothing against them.
        /// </summary>
        int m_MinLvl;
	    public int MinLvl
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MinLvl; 
            }
		    set{ m_MinLvl=value;}
	    }

        int m_MaxLvl;
	    public int MaxLvl
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MaxLvl; 
            }
		    set{ m_MaxLvl=value;}
	    }

        /// <summary>
        /// MinMenCount and MaxMemCount are columns 8 and 9, also stored without any range check.
        /// </summary>
        int m_MinMenCount;
	    public int MinMenCount
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MinMenCount; 
            }
		    set{ m_MinMenCount=value;}
	    }

        int m_MaxMemCount;
	    public int MaxMemCount
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MaxMemCount; 
            }
		    set{ m_MaxMemCount=value;}
	    }

        /// <summary>
        /// Column 10.
        /// </summary>
        int m_AttendTimes;
	    public int AttendTimes
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_AttendTimes; 
            }
		    set{ m_AttendTimes=value;}
	    }

        /// <summary>
        /// Column 11.
        /// </summary>
        int m_RefreshType;
	    public int RefreshType
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_RefreshType; 
            }
		    set{ m_RefreshType=value;}
	    }

        /// <summary>
        /// Column 12.
        /// </summary>
        int m_MDId;
	    public int MDId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MDId; 
            }
		    set{ m_MDId=value;}
	    }

        /// <summary>
        /// SceneId and ScriptId are columns 13 and 14.
        /// </summary>
        int m_SceneId;
	    public int SceneId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_SceneId; 
            }
		    set{ m_SceneId=value;}
	    }

        int m_ScriptId;
	    public int ScriptId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ScriptId; 
            }
		    set{ m_ScriptId=value;}
	    }

        /// <summary>
        /// WaitStarTime, LogicTime, WaitEndTime and LogicInterval are columns 15 to 18. This class
        /// attaches no unit to them; they are the raw integers from the table.
        /// </summary>
        int m_WaitStarTime;
	    public int WaitStarTime
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_WaitStarTime; 
            }
		    set{ m_WaitStarTime=value;}
	    }

        int m_LogicTime;
	    public int LogicTime
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LogicTime; 
            }
		    set{ m_LogicTime=value;}
	    }

        int m_WaitEndTime;
	    public int WaitEndTime
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_WaitEndTime; 
            }
		    set{ m_WaitEndTime=value;}
	    }

        int m_LogicInterval;
	    public int LogicInterval
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LogicInterval; 
            }
		    set{ m_LogicInterval=value;}
	    }

        /// <summary>
        /// Column 19.
        /// </summary>
        int m_RankID;
	    public int RankID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_RankID; 
            }
		    set{ m_RankID=value;}
	    }

        /// <summary>
        /// Column 20.
        /// </summary>
        int m_ActivityID;
	    public int ActivityID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ActivityID; 
            }
		    set{ m_ActivityID=value;}
	    }

        /// <summary>
        /// CsBonusRefresh, CSBonusTimes, CSBonusID and CSBonusMDID are read from columns 21 to 24
        /// in that order.
        /// </summary>
        int m_CsBonusRefresh;
	    public int CsBonusRefresh
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CsBonusRefresh; 
            }
		    set{ m_CsBonusRefresh=value;}
	    }

        int m_CSBonusTimes;
	    public int CSBonusTimes
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CSBonusTimes; 
            }
		    set{ m_CSBonusTimes=value;}
	    }

        int m_CSBonusID;
	    public int CSBonusID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CSBonusID; 
            }
		    set{ m_CSBonusID=value;}
	    }

        int m_CSBonusMDID;
	    public int CSBonusMDID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CSBonusMDID; 
            }
		    set{ m_CSBonusMDID=value;}
	    }

        /// <summary>
        /// ExtraPassLimit and ExtraPassReward are columns 25 and 26.
        /// </summary>
        int m_ExtraPassLimit;
	    public int ExtraPassLimit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ExtraPassLimit; 
            }
		    set{ m_ExtraPassLimit=value;}
	    }

        int m_ExtraPassReward;
	    public int ExtraPassReward
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ExtraPassReward; 
            }
		    set{ m_ExtraPassReward=value;}
	    }

        /// <summary>
        /// HelpWeakLimit and HelpWeakReward are columns 27 and 28.
        /// </summary>
        int m_HelpWeakLimit;
	    public int HelpWeakLimit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_HelpWeakLimit; 
            }
		    set{ m_HelpWeakLimit=value;}
	    }

        int m_HelpWeakReward;
	    public int HelpWeakReward
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_HelpWeakReward; 
            }
		    set{ m_HelpWeakReward=value;}
	    }

        /// <summary>
        /// Column 29.
        /// </summary>
        int m_LeaderShipsTime;
	    public int LeaderShipsTime
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LeaderShipsTime; 
            }
		    set{ m_LeaderShipsTime=value;}
	    }

        /// <summary>
        /// LeaderReward and MemberReward are columns 30 and 31.
        /// </summary>
        int m_LeaderReward;
	    public int LeaderReward
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LeaderReward; 
            }
		    set{ m_LeaderReward=value;}
	    }

        int m_MemberReward;
	    public int MemberReward
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MemberReward; 
            }
		    set{ m_MemberReward=value;}
	    }

        /// <summary>
        /// Column 32.
        /// </summary>
        int m_TeamMoneyMDID;
	    public int TeamMoneyMDID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_TeamMoneyMDID; 
            }
		    set{ m_TeamMoneyMDID=value;}
	    }

        /// <summary>
        /// Column 33.
        /// </summary>
        int m_PassIndex;
	    public int PassIndex
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_PassIndex; 
            }
		    set{ m_PassIndex=value;}
	    }

        /// <summary>
        /// Column 34.
        /// </summary>
        int m_ReliveTimes;
	    public int ReliveTimes
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ReliveTimes; 
            }
		    set{ m_ReliveTimes=value;}
	    }

        /// <summary>
        /// Column 35.
        /// </summary>
        int m_FriendValue;
	    public int FriendValue
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_FriendValue; 
            }
		    set{ m_FriendValue=value;}
	    }

        /// <summary>
        /// Column 36, the last column before the three that feed GuideDictIDList.
        /// </summary>
        int m_TargetDictID;
	    public int TargetDictID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_TargetDictID; 
            }
		    set{ m_TargetDictID=value;}
	    }

        /// <summary>
        /// Filled by appending columns 37, 38 and 39 in that order, so after one parse it holds
        /// three entries; for example, cells "5", "0", "7" give [5, 0, 7]. The getter hands out
        /// this same list object, so edits a caller makes to it stay in this row. Load appends
        /// rather than resets, so each further Load on the same instance adds three more entries.
        /// </summary>
        List<int> m_GuideDictIDList= new List<int>();
	    public List<int> GuideDictIDList
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_GuideDictIDList; 
            }
		    // Replacing the list before the first delayed read does not stop Init from appending
		    // the three columns to the new list.
		    set{ m_GuideDictIDList=value;}
	    }

        /// <summary>
        /// Column 40. Single-value columns resume here after the three list columns.
        /// </summary>
        int m_DamageRankID;
	    public int DamageRankID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_DamageRankID; 
            }
		    set{ m_DamageRankID=value;}
	    }

        /// <summary>
        /// Column 41.
        /// </summary>
        int m_TeamPlatformId;
	    public int TeamPlatformId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_TeamPlatformId; 
            }
		    set{ m_TeamPlatformId=value;}
	    }

        /// <summary>
        /// Column 42.
        /// </summary>
        int m_MissionLimitID;
	    public int MissionLimitID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_MissionLimitID; 
            }
		    set{ m_MissionLimitID=value;}
	    }

        /// <summary>
        /// Column 43.
        /// </summary>
        int m_ReliveMdid;
	    public int ReliveMdid
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ReliveMdid; 
            }
		    set{ m_ReliveMdid=value;}
	    }

        /// <summary>
        /// Column 44.
        /// </summary>
        int m_BuyAttendTimesMDID;
	    public int BuyAttendTimesMDID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_BuyAttendTimesMDID; 
            }
		    set{ m_BuyAttendTimesMDID=value;}
	    }

        /// <summary>
        /// Column 45.
        /// </summary>
        int m_UseItemAddCountID;
	    public int UseItemAddCountID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_UseItemAddCountID; 
            }
		    set{ m_UseItemAddCountID=value;}
	    }

        /// <summary>
        /// CoolDownTimeMDID and CoolDownTime are columns 46 and 47.
        /// </summary>
        int m_CoolDownTimeMDID;
	    public int CoolDownTimeMDID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CoolDownTimeMDID; 
            }
		    set{ m_CoolDownTimeMDID=value;}
	    }

        int m_CoolDownTime;
	    public int CoolDownTime
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CoolDownTime; 
            }
		    set{ m_CoolDownTime=value;}
	    }

        /// <summary>
        /// CostItemID and CostNum are columns 48 and 49.
        /// </summary>
        int m_CostItemID;
	    public int CostItemID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CostItemID; 
            }
		    set{ m_CostItemID=value;}
	    }

        int m_CostNum;
	    public int CostNum
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CostNum; 
            }
		    set{ m_CostNum=value;}
	    }

        /// <summary>
        /// Column 50, the last int column before the first boolean.
        /// </summary>
        int m_IntroduceId;
	    public int IntroduceId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_IntroduceId; 
            }
		    set{ m_IntroduceId=value;}
	    }

        /// <summary>
        /// Raw line kept only under delayed loading. Init empties it after parsing so the text is
        /// released. After an eager Load it stays at its initial empty value.
        /// </summary>
        private string dataRow=string.Empty;
        /// <summary>
        /// Set true by an eager Load or a completed Init and never reset, so a successfully parsed
        /// row is parsed once. If Init throws partway, the flag stays false and the next getter
        /// runs Init again.
        /// </summary>
        bool mIsInit=false;
        /// <summary>
        /// Column 51. Booleans are true only when the cell upper-cased equals exactly "TRUE":
        /// "true" and "True" give true, while "1", "yes", " true" with a leading space, or an empty
        /// cell give false. None of these throw.
        /// </summary>
        bool m_CanMopUp;
	    public bool CanMopUp
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CanMopUp; 
            }
		    set{ m_CanMopUp=value;}
	    }

        /// <summary>
        /// Column 52, read with the same TRUE-only rule.
        /// </summary>
        bool m_CanGotoCopyScene;
	    public bool CanGotoCopyScene
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CanGotoCopyScene; 
            }
		    set{ m_CanGotoCopyScene=value;}
	    }

        /// <summary>
        /// VIPLimitID and BuyCostID are columns 53 and 54.
        /// </summary>
        int m_VIPLimitID;
	    public int VIPLimitID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_VIPLimitID; 
            }
		    set{ m_VIPLimitID=value;}
	    }

        int m_BuyCostID;
	    public int BuyCostID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_BuyCostID; 
            }
		    set{ m_BuyCostID=value;}
	    }

        /// <summary>
        /// Column 55, boolean with the TRUE-only rule.
        /// </summary>
        bool m_IsNowCount;
	    public bool IsNowCount
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_IsNowCount; 
            }
		    set{ m_IsNowCount=value;}
	    }

        /// <summary>
        /// Column 56.
        /// </summary>
        int m_SJMissionLimit;
	    public int SJMissionLimit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_SJMissionLimit; 
            }
		    set{ m_SJMissionLimit=value;}
	    }

        /// <summary>
        /// Column 57, boolean with the TRUE-only rule.
        /// </summary>
        bool m_IsShowAutoExit;
	    public bool IsShowAutoExit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_IsShowAutoExit; 
            }
		    set{ m_IsShowAutoExit=value;}
	    }

        /// <summary>
        /// Column 58.
        /// </summary>
        int m_EvaluationId;
	    public int EvaluationId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_EvaluationId; 
            }
		    set{ m_EvaluationId=value;}
	    }

        /// <summary>
        /// Column 59, boolean with the TRUE-only rule.
        /// </summary>
        bool m_IsShowMov;
	    public bool IsShowMov
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_IsShowMov; 
            }
		    set{ m_IsShowMov=value;}
	    }
	
        /// <summary>
        /// Column 60.
        /// </summary>
        int m_EvaluationLogic;
	    public int EvaluationLogic
	    {
		    get 
		    { 
                if(!mIsInit)
		        Init();
                return m_EvaluationLogic; 
	        }
		    set{ m_EvaluationLogic=value;}
	    }

        /// <summary>
        /// Column 61.
        /// </summary>
        int m_TreasureId;
	    public int TreasureId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_TreasureId; 
            }
		    set{ m_TreasureId=value;}
	    }

        /// <summary>
        /// Column 62.
        /// </summary>
        int m_XianYuID;
	    public int XianYuID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_XianYuID; 
            }
		    set{ m_XianYuID=value;}
	    }

        /// <summary>
        /// Column 63.
        /// </summary>
        int m_CDLevelLimit;
	    public int CDLevelLimit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CDLevelLimit; 
            }
		    set{ m_CDLevelLimit=value;}
	    }

        /// <summary>
        /// CarnivalId and LevelSealId are columns 64 and 65.
        /// </summary>
        int m_CarnivalId;
	    public int CarnivalId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_CarnivalId; 
            }
		    set{ m_CarnivalId=value;}
	    }

        int m_LevelSealId;
	    public int LevelSealId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LevelSealId; 
            }
		    set{ m_LevelSealId=value;}
	    }

        /// <summary>
        /// Column 66, boolean with the TRUE-only rule.
        /// </summary>
        bool m_IsDieEnd;
	    public bool IsDieEnd
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_IsDieEnd; 
            }
		    set{ m_IsDieEnd=value;}
	    }

        /// <summary>
        /// Column 67, the last one read, so a row needs at least 68 tab-separated cells. With
        /// fewer, items[67] or an earlier index throws IndexOutOfRangeException; extra trailing
        /// cells are ignored.
        /// </summary>
        int m_ChangeJobLimit;
	    public int ChangeJobLimit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ChangeJobLimit; 
            }
		    set{ m_ChangeJobLimit=value;}
	    }

        /// <summary>
        /// Takes one raw table line. DataProvider.IsDelayLoad is read at this call, so each
        /// instance settles on eager or deferred parsing when it is loaded.
        /// </summary>
        public void Load(string dataRow)
        {
            // Deferred path: only the text before the first tab is parsed, so "1203\tName\t..."
            // gives Id 1203. A line with no tab makes IndexOf return -1, and Substring then
            // throws. Every other field waits for Init.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Eager path: split once and fill every field. The column positions must match Init
            // exactly, or a field would read differently depending on the load mode.
            var items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            m_Name = items[1];
            m_CopySceneType = int.Parse(items[2]);
            m_AdaptType = int.Parse(items[3]);
            m_MinAdvanced = int.Parse(items[4]);
            m_MaxAdvance = int.Parse(items[5]);
            m_MinLvl = int.Parse(items[6]);
            m_MaxLvl = int.Parse(items[7]);
            m_MinMenCount = int.Parse(items[8]);
            m_MaxMemCount = int.Parse(items[9]);
            m_AttendTimes = int.Parse(items[10]);
            m_RefreshType = int.Parse(items[11]);
            m_MDId = int.Parse(items[12]);
            m_SceneId = int.Parse(items[13]);
            m_ScriptId = int.Parse(items[14]);
            m_WaitStarTime = int.Parse(items[15]);
            m_LogicTime = int.Parse(items[16]);
            m_WaitEndTime = int.Parse(items[17]);
            m_LogicInterval = int.Parse(items[18]);
            m_RankID = int.Parse(items[19]);
            m_ActivityID = int.Parse(items[20]);
            m_CsBonusRefresh = int.Parse(items[21]);
            m_CSBonusTimes = int.Parse(items[22]);
            m_CSBonusID = int.Parse(items[23]);
            m_CSBonusMDID = int.Parse(items[24]);
            m_ExtraPassLimit = int.Parse(items[25]);
            m_ExtraPassReward = int.Parse(items[26]);
            m_HelpWeakLimit = int.Parse(items[27]);
            m_HelpWeakReward = int.Parse(items[28]);
            m_LeaderShipsTime = int.Parse(items[29]);
            m_LeaderReward = int.Parse(items[30]);
            m_MemberReward = int.Parse(items[31]);
            m_TeamMoneyMDID = int.Parse(items[32]);
            m_PassIndex = int.Parse(items[33]);
            m_ReliveTimes = int.Parse(items[34]);
            m_FriendValue = int.Parse(items[35]);
            m_TargetDictID = int.Parse(items[36]);
            // Three consecutive columns feed one list, which shifts all later positions by two
            // compared with a single-value column.
            m_GuideDictIDList.Add(int.Parse(items[37]));
            m_GuideDictIDList.Add(int.Parse(items[38]));
            m_GuideDictIDList.Add(int.Parse(items[39]));
            m_DamageRankID = int.Parse(items[40]);
            m_TeamPlatformId = int.Parse(items[41]);
            m_MissionLimitID = int.Parse(items[42]);
            m_ReliveMdid = int.Parse(items[43]);
            m_BuyAttendTimesMDID = int.Parse(items[44]);
            m_UseItemAddCountID = int.Parse(items[45]);
            m_CoolDownTimeMDID = int.Parse(items[46]);
            m_CoolDownTime = int.Parse(items[47]);
            m_CostItemID = int.Parse(items[48]);
            m_CostNum = int.Parse(items[49]);
            m_IntroduceId = int.Parse(items[50]);
            m_CanMopUp = items[51].ToUpper().Equals("TRUE") ? true : false;
            m_CanGotoCopyScene = items[52].ToUpper().Equals("TRUE") ? true : false;
            m_VIPLimitID = int.Parse(items[53]);
            m_BuyCostID = int.Parse(items[54]);
            m_IsNowCount = items[55].ToUpper().Equals("TRUE") ? true : false;
            m_SJMissionLimit = int.Parse(items[56]);
            m_IsShowAutoExit = items[57].ToUpper().Equals("TRUE") ? true : false;
            m_EvaluationId = int.Parse(items[58]);
            m_IsShowMov = items[59].ToUpper().Equals("TRUE") ? true : false;
            m_EvaluationLogic = int.Parse(items[60]);
            m_TreasureId = int.Parse(items[61]);
            m_XianYuID = int.Parse(items[62]);
            m_CDLevelLimit = int.Parse(items[63]);
            m_CarnivalId = int.Parse(items[64]);
            m_LevelSealId = int.Parse(items[65]);
            m_IsDieEnd = items[66].ToUpper().Equals("TRUE") ? true : false;
            m_ChangeJobLimit = int.Parse(items[67]);
            // Marks the row as parsed, so no getter calls Init on this instance.
            mIsInit = true;
        }

        /// <summary>
        /// Returns Id, whose getter skips Init, so getting the id of a delayed row does not parse
        /// it.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Deferred half of Load, run by the first getter that finds mIsInit false. It starts at
        /// column 1 because Id was already taken from column 0 when the row was loaded.
        /// </summary>
        private void Init()
        {
            // Any int.Parse below can throw on a bad cell. The exception surfaces from whichever
            // getter was being read.
            var items = dataRow.Split('\t');
            m_Name = items[1];
            m_CopySceneType = int.Parse(items[2]);
            m_AdaptType = int.Parse(items[3]);
            m_MinAdvanced = int.Parse(items[4]);
            m_MaxAdvance = int.Parse(items[5]);
            m_MinLvl = int.Parse(items[6]);
            m_MaxLvl = int.Parse(items[7]);
            m_MinMenCount = int.Parse(items[8]);
            m_MaxMemCount = int.Parse(items[9]);
            m_AttendTimes = int.Parse(items[10]);
            m_RefreshType = int.Parse(items[11]);
            m_MDId = int.Parse(items[12]);
            m_SceneId = int.Parse(items[13]);
            m_ScriptId = int.Parse(items[14]);
            m_WaitStarTime = int.Parse(items[15]);
            m_LogicTime = int.Parse(items[16]);
            m_WaitEndTime = int.Parse(items[17]);
            m_LogicInterval = int.Parse(items[18]);
            m_RankID = int.Parse(items[19]);
            m_ActivityID = int.Parse(items[20]);
            m_CsBonusRefresh = int.Parse(items[21]);
            m_CSBonusTimes = int.Parse(items[22]);
            m_CSBonusID = int.Parse(items[23]);
            m_CSBonusMDID = int.Parse(items[24]);
            m_ExtraPassLimit = int.Parse(items[25]);
            m_ExtraPassReward = int.Parse(items[26]);
            m_HelpWeakLimit = int.Parse(items[27]);
            m_HelpWeakReward = int.Parse(items[28]);
            m_LeaderShipsTime = int.Parse(items[29]);
            m_LeaderReward = int.Parse(items[30]);
            m_MemberReward = int.Parse(items[31]);
            m_TeamMoneyMDID = int.Parse(items[32]);
            m_PassIndex = int.Parse(items[33]);
            m_ReliveTimes = int.Parse(items[34]);
            m_FriendValue = int.Parse(items[35]);
            m_TargetDictID = int.Parse(items[36]);
            m_GuideDictIDList.Add(int.Parse(items[37]));
            m_GuideDictIDList.Add(int.Parse(items[38]));
            m_GuideDictIDList.Add(int.Parse(items[39]));
            m_DamageRankID = int.Parse(items[40]);
            m_TeamPlatformId = int.Parse(items[41]);
            m_MissionLimitID = int.Parse(items[42]);
            m_ReliveMdid = int.Parse(items[43]);
            m_BuyAttendTimesMDID = int.Parse(items[44]);
            m_UseItemAddCountID = int.Parse(items[45]);
            m_CoolDownTimeMDID = int.Parse(items[46]);
            m_CoolDownTime = int.Parse(items[47]);
            m_CostItemID = int.Parse(items[48]);
            m_CostNum = int.Parse(items[49]);
            m_IntroduceId = int.Parse(items[50]);
            m_CanMopUp = items[51].ToUpper().Equals("TRUE") ? true : false;
            m_CanGotoCopyScene = items[52].ToUpper().Equals("TRUE") ? true : false;
            m_VIPLimitID = int.Parse(items[53]);
            m_BuyCostID = int.Parse(items[54]);
            m_IsNowCount = items[55].ToUpper().Equals("TRUE") ? true : false;
            m_SJMissionLimit = int.Parse(items[56]);
            m_IsShowAutoExit = items[57].ToUpper().Equals("TRUE") ? true : false;
            m_EvaluationId = int.Parse(items[58]);
            m_IsShowMov = items[59].ToUpper().Equals("TRUE") ? true : false;
            m_EvaluationLogic = int.Parse(items[60]);
            m_TreasureId = int.Parse(items[61]);
            m_XianYuID = int.Parse(items[62]);
            m_CDLevelLimit = int.Parse(items[63]);
            m_CarnivalId = int.Parse(items[64]);
            m_LevelSealId = int.Parse(items[65]);
            m_IsDieEnd = items[66].ToUpper().Equals("TRUE") ? true : false;
            m_ChangeJobLimit = int.Parse(items[67]);
            // The flag is set before the line is cleared; from here on the fields are the only
            // copy of the row.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Adds no members; everything it offers comes from the generic base
    /// DataInstance&lt;Tab_CopySceneLimit&gt;.
    /// </summary>
    public class Tab_CopySceneLimitProvider : DataInstance<Tab_CopySceneLimit>
    {

    }
}
