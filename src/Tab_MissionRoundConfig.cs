/*
 * Holds one row of round mission configuration: 27 tab-separated columns mapped to 24 scalar
 * values plus a three-entry list of item ids. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, parses only the id and keeps the raw row. Each getter other
 * than Id calls Init while mIsInit is false, and Init repeats the same column mapping from column
 * 1 onward, then marks the instance initialized and drops the stored row. Load and Init must stay
 * in step: a column changed in one and not the other yields different values depending on the load
 * mode.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionRoundConfig : IDataUnit
    {

        /// <summary>
        /// Filled from columns 12, 13 and 14 in that order, so one parse adds three ids; for
        /// example, columns 12 to 14 holding 501, 0, 502 give [501, 0, 502].
        /// </summary>
        List<int> m_ShowItemIDList = new List<int>();
        private int m_Id ;
        private int m_Type ;
        private int m_Rounds ;
        private int m_Sessions ;
        private int m_DoubleExp ;
        private int m_CooldownType ;
        private int m_ReceiveType ;
        private int m_ReceiveID ;
        private int m_Prefix ;
        private int m_RoundDesc ;
        private int m_RoundTitle ;
        private int m_RoundTitleInBoard ;
        private int m_GetMissionCostType ;
        private int m_GetMissionCost ;
        /// <summary>
        /// The only text value in this row: column 17 is copied as-is, without trimming or
        /// conversion.
        /// </summary>
        private string m_Name  ;
        private int m_GiveupDictID ;
        private int m_ExpireType ;
        private int m_ExpireTime ;
        /// <summary>
        /// Set from column 21, and true only when its upper-cased text equals TRUE.
        /// </summary>
        private bool m_IsAutoContinus ;
        private int m_EndDesc ;
        private int m_ScriptId ;
        private int m_VipNeed ;
        private int m_LevelLimit ;
        private int m_LevelDict ;
        /// <summary>
        /// Id never calls Init, so lookups by id do not force the rest of the row to be parsed.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
		    set { m_Id = value; }
        }
        public int Type
        {
            // Every deferred getter follows this check: the first read of any one of them parses
            // the whole row, not just this field.
            get
            { 
            	if(!mIsInit) Init();
                return m_Type; 
            }
		    set { m_Type = value; }
        }
        public int Rounds
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Rounds; 
            }
		    set { m_Rounds = value; }
        }
        public int Sessions
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Sessions; 
            }
		    set { m_Sessions = value; }
        }
        public int DoubleExp
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_DoubleExp; 
            }
		    set { m_DoubleExp = value; }
        }
        public int CooldownType
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_CooldownType; 
            }
		    set { m_CooldownType = value; }
        }
        public int ReceiveType
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ReceiveType; 
            }
		    set { m_ReceiveType = value; }
        }
        public int ReceiveID
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ReceiveID; 
            }
		    set { m_ReceiveID = value; }
        }
        public int Prefix
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Prefix; 
            }
		    set { m_Prefix = value; }
        }
        public int RoundDesc
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RoundDesc; 
            }
		    set { m_RoundDesc = value; }
        }
        public int RoundTitle
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RoundTitle; 
            }
		    set { m_RoundTitle = value; }
        }
        public int RoundTitleInBoard
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RoundTitleInBoard; 
            }
		    set { m_RoundTitleInBoard = value; }
        }
        public List<int> ShowItemIDList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ShowItemIDList; 
            }
		    set { m_ShowItemIDList = value; }
        }
        public int GetMissionCostType
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_GetMissionCostType; 
            }
		    set { m_GetMissionCostType = value; }
        }
        public int GetMissionCost
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_GetMissionCost; 
            }
		    set { m_GetMissionCost = value; }
        }
        public string Name
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Name; 
            }
		    set { m_Name = value; }
        }
        public int GiveupDictID
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_GiveupDictID; 
            }
		    set { m_GiveupDictID = value; }
        }
        public int ExpireType
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ExpireType; 
            }
		    set { m_ExpireType = value; }
        }
        public int ExpireTime
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ExpireTime; 
            }
		    set { m_ExpireTime = value; }
        }
        public bool IsAutoContinus
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_IsAutoContinus; 
            }
		    set { m_IsAutoContinus = value; }
        }
        public int EndDesc
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_EndDesc; 
            }
		    set { m_EndDesc = value; }
        }
        public int ScriptId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ScriptId; 
            }
		    set { m_ScriptId = value; }
        }
        public int VipNeed
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_VipNeed; 
            }
		    set { m_VipNeed = value; }
        }
        public int LevelLimit
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_LevelLimit; 
            }
		    set { m_LevelLimit = value; }
        }
        public int LevelDict
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_LevelDict; 
            }
		    set { m_LevelDict = value; }
        }
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false until a full parse has completed, either in Load when delay loading is off
        /// or in Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // IsDelayLoad is read on each call, so the mode is fixed per instance when Load runs,
            // not when values are later read.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1 and Substring throw
                // ArgumentOutOfRangeException; a non-numeric id makes int.Parse throw
                // FormatException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty fields, so an empty cell stays in place and later indexes still
            // line up; an empty numeric cell makes int.Parse throw.
            string[] content = dataRow.Split('\t');
            m_Id = int.Parse(content[0]);
            m_Type = int.Parse(content[1]);
            m_Rounds = int.Parse(content[2]);
            m_Sessions = int.Parse(content[3]);
            m_DoubleExp = int.Parse(content[4]);
            m_CooldownType = int.Parse(content[5]);
            m_ReceiveType = int.Parse(content[6]);
            m_ReceiveID = int.Parse(content[7]);
            m_Prefix = int.Parse(content[8]);
            m_RoundDesc = int.Parse(content[9]);
            m_RoundTitle = int.Parse(content[10]);
            m_RoundTitleInBoard = int.Parse(content[11]);
            // Three consecutive columns feed the same list, so their order in the row is their
            // order in ShowItemIDList.
            m_ShowItemIDList.Add(int.Parse(content[12]));
            m_ShowItemIDList.Add(int.Parse(content[13]));
            m_ShowItemIDList.Add(int.Parse(content[14]));
            m_GetMissionCostType = int.Parse(content[15]);
            m_GetMissionCost = int.Parse(content[16]);
            m_Name = content[17];
            m_GiveupDictID = int.Parse(content[18]);
            m_ExpireType = int.Parse(content[19]);
            m_ExpireTime = int.Parse(content[20]);
            // Any other text, including 1 or an empty cell, gives false rather than an error.
            m_IsAutoContinus = content[21].ToUpper().Equals("TRUE");
            m_EndDesc = int.Parse(content[22]);
            m_ScriptId = int.Parse(content[23]);
            m_VipNeed = int.Parse(content[24]);
            m_LevelLimit = int.Parse(content[25]);
            m_LevelDict = int.Parse(content[26]);
            // Set only after every column has parsed, so an exception above leaves mIsInit false.
            mIsInit = true;
        }
        public int GetId()
        {
            return Id; 
        }
        private void Init()
        {
            // Splits the row kept by Load; columns are read by fixed index, so extra trailing
            // columns are ignored and fewer than 27 throw IndexOutOfRangeException.
            string[] content = dataRow.Split('\t');
            // Starts at column 1, since the id was already parsed in Load.
            m_Type = int.Parse(content[1]);
            m_Rounds = int.Parse(content[2]);
            m_Sessions = int.Parse(content[3]);
            m_DoubleExp = int.Parse(content[4]);
            m_CooldownType = int.Parse(content[5]);
            m_ReceiveType = int.Parse(content[6]);
            m_ReceiveID = int.Parse(content[7]);
            m_Prefix = int.Parse(content[8]);
            m_RoundDesc = int.Parse(content[9]);
            m_RoundTitle = int.Parse(content[10]);
            m_RoundTitleInBoard = int.Parse(content[11]);
            m_ShowItemIDList.Add(int.Parse(content[12]));
            m_ShowItemIDList.Add(int.Parse(content[13]));
            m_ShowItemIDList.Add(int.Parse(content[14]));
            m_GetMissionCostType = int.Parse(content[15]);
            m_GetMissionCost = int.Parse(content[16]);
            m_Name = content[17];
            m_GiveupDictID = int.Parse(content[18]);
            m_ExpireType = int.Parse(content[19]);
            m_ExpireTime = int.Parse(content[20]);
            m_IsAutoContinus = content[21].ToUpper().Equals("TRUE");
            m_EndDesc = int.Parse(content[22]);
            m_ScriptId = int.Parse(content[23]);
            m_VipNeed = int.Parse(content[24]);
            m_LevelLimit = int.Parse(content[25]);
            m_LevelDict = int.Parse(content[26]);
            mIsInit = true;
            // Drops the raw row once every value is stored; getters no longer reach Init because
            // mIsInit is already true.
            dataRow = string.Empty;
        }

    }
} 
