/*
 * Holds one tab-separated row of mission data as typed fields, filled either all at once or on
 * first read. Load checks DataProvider.IsDelayLoad: in delay mode it keeps the raw row and parses
 * only the leading Id column, otherwise it splits the row and parses all 62 columns at once. Every
 * property except Id calls Init the first time it is read while mIsInit is false. Init parses
 * columns 1 to 61 with the same mapping as the eager branch of Load and then drops the stored row.
 * Tab_MissionBaseProvider adds no members of its own to DataInstance<Tab_MissionBase>.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_MissionBase : IDataUnit
    {
        /// <summary>
        /// Created with the object so that both Load and Init can append to it without a null
        /// check; one parse leaves it holding two values, taken from columns 37 and 38.
        /// </summary>
        private List<int> m_PassMissionCostList = new List<int>();
        /// <summary>
        /// Raw row kept only in delay-load mode until Init consumes it; it stays empty after an
        /// eager Load and after Init has run.
        /// </summary>
        private string dataRow = string.Empty;
        private int m_Id;
        /// <summary>
        /// Unlike every other getter, this one never calls Init, so reading Id or calling GetId
        /// does not force a full parse of a delayed row; Load sets m_Id in both branches.
        /// </summary>
        public int Id { get { return m_Id; } set { m_Id = value; } }
        private int m_LimitID;
        /// <summary>
        /// Each lazy getter parses the whole row on its first read, not just its own column. A
        /// setter does not set mIsInit, so in delay-load mode a value set before any getter has run
        /// is overwritten when the first read triggers Init.
        /// </summary>
        public int LimitID { get { if (!mIsInit) Init(); return m_LimitID; } set { m_LimitID = value; } }
        private int m_BonusID;
        public int BonusID { get { if (!mIsInit) Init(); return m_BonusID; } set { m_BonusID = value; } }
        private int m_MissionType;
        public int MissionType { get { if (!mIsInit) Init(); return m_MissionType; } set { m_MissionType = value; } }
        private int m_LogicType;
        public int LogicType { get { if (!mIsInit) Init(); return m_LogicType; } set { m_LogicType = value; } }
        private int m_LogicID;
        public int LogicID { get { if (!mIsInit) Init(); return m_LogicID; } set { m_LogicID = value; } }
        private int m_ScriptID;
        public int ScriptID { get { if (!mIsInit) Init(); return m_ScriptID; } set { m_ScriptID = value; } }
        private int m_NextMissionID;
        public int NextMissionID { get { if (!mIsInit) Init(); return m_NextMissionID; } set { m_NextMissionID = value; } }
        private bool m_IsAutoAptMission;
        /// <summary>
        /// Each bool column is true only when its text equals "TRUE" ignoring case; "1", "yes" or
        /// an empty column all give false rather than an exception.
        /// </summary>
        public bool IsAutoAptMission { get { if (!mIsInit) Init(); return m_IsAutoAptMission; } set { m_IsAutoAptMission = value; } }
        private int m_AcceptDataID;
        public int AcceptDataID { get { if (!mIsInit) Init(); return m_AcceptDataID; } set { m_AcceptDataID = value; } }
        private int m_CompleteDataID;
        public int CompleteDataID { get { if (!mIsInit) Init(); return m_CompleteDataID; } set { m_CompleteDataID = value; } }
        private int m_ExpireType;
        public int ExpireType { get { if (!mIsInit) Init(); return m_ExpireType; } set { m_ExpireType = value; } }
        private int m_ExpireTime;
        public int ExpireTime { get { if (!mIsInit) Init(); return m_ExpireTime; } set { m_ExpireTime = value; } }
        private int m_NextBranchMissionID;
        public int NextBranchMissionID { get { if (!mIsInit) Init(); return m_NextBranchMissionID; } set { m_NextBranchMissionID = value; } }
        private bool m_IsAutoComplete;
        public bool IsAutoComplete { get { if (!mIsInit) Init(); return m_IsAutoComplete; } set { m_IsAutoComplete = value; } }
        private bool m_IsCanAbandon;
        public bool IsCanAbandon { get { if (!mIsInit) Init(); return m_IsCanAbandon; } set { m_IsCanAbandon = value; } }
        private int m_PreMissionStoryID;
        public int PreMissionStoryID { get { if (!mIsInit) Init(); return m_PreMissionStoryID; } set { m_PreMissionStoryID = value; } }
        private int m_BeforeMissionStoryID;
        public int BeforeMissionStoryID { get { if (!mIsInit) Init(); return m_BeforeMissionStoryID; } set { m_BeforeMissionStoryID = value; } }
        private int m_StoryMovId;
        public int StoryMovId { get { if (!mIsInit) Init(); return m_StoryMovId; } set { m_StoryMovId = value; } }
        private int m_DimChangeOnAccept;
        public int DimChangeOnAccept { get { if (!mIsInit) Init(); return m_DimChangeOnAccept; } set { m_DimChangeOnAccept = value; } }
        private int m_BianShenId;
        public int BianShenId { get { if (!mIsInit) Init(); return m_BianShenId; } set { m_BianShenId = value; } }
        private int m_DelayAffterCommit;
        public int DelayAffterCommit { get { if (!mIsInit) Init(); return m_DelayAffterCommit; } set { m_DelayAffterCommit = value; } }
        private int m_EventIdOnAccept;
        public int EventIdOnAccept { get { if (!mIsInit) Init(); return m_EventIdOnAccept; } set { m_EventIdOnAccept = value; } }
        private bool m_IsMissionComplete;
        public bool IsMissionComplete { get { if (!mIsInit) Init(); return m_IsMissionComplete; } set { m_IsMissionComplete = value; } }
        private bool m_IsUseFlyPath;
        public bool IsUseFlyPath { get { if (!mIsInit) Init(); return m_IsUseFlyPath; } set { m_IsUseFlyPath = value; } }
        private int m_SubId;
        public int SubId { get { if (!mIsInit) Init(); return m_SubId; } set { m_SubId = value; } }
        private int m_ChapterStringID;
        public int ChapterStringID { get { if (!mIsInit) Init(); return m_ChapterStringID; } set { m_ChapterStringID = value; } }
        private int m_AccepteNpcSceneID;
        public int AccepteNpcSceneID { get { if (!mIsInit) Init(); return m_AccepteNpcSceneID; } set { m_AccepteNpcSceneID = value; } }
        private int m_TargetNpcSceneID;
        public int TargetNpcSceneID { get { if (!mIsInit) Init(); return m_TargetNpcSceneID; } set { m_TargetNpcSceneID = value; } }
        private int m_CompleteNpcSceneID;
        public int CompleteNpcSceneID { get { if (!mIsInit) Init(); return m_CompleteNpcSceneID; } set { m_CompleteNpcSceneID = value; } }
        private int m_FailedID;
        public int FailedID { get { if (!mIsInit) Init(); return m_FailedID; } set { m_FailedID = value; } }
        private bool m_IsUseMount;
        public bool IsUseMount { get { if (!mIsInit) Init(); return m_IsUseMount; } set { m_IsUseMount = value; } }
        private int m_EventIdOnCollection;
        public int EventIdOnCollection { get { if (!mIsInit) Init(); return m_EventIdOnCollection; } set { m_EventIdOnCollection = value; } }
        private bool m_IsTeamSync;
        public bool IsTeamSync { get { if (!mIsInit) Init(); return m_IsTeamSync; } set { m_IsTeamSync = value; } }
        private int m_SyncId;
        public int SyncId { get { if (!mIsInit) Init(); return m_SyncId; } set { m_SyncId = value; } }
        private int m_ActivityID;
        public int ActivityID { get { if (!mIsInit) Init(); return m_ActivityID; } set { m_ActivityID = value; } }
        private int m_CopySceneStoryID;
        public int CopySceneStoryID { get { if (!mIsInit) Init(); return m_CopySceneStoryID; } set { m_CopySceneStoryID = value; } }
        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change this row. The setter
        /// swaps in a new instance, and a later Init appends its two values to whichever list is
        /// current at that time.
        /// </summary>
        public List<int> PassMissionCostList { get { if (!mIsInit) Init(); return m_PassMissionCostList; } set { m_PassMissionCostList = value; } }
        private bool m_IsReturnLua;
        public bool IsReturnLua { get { if (!mIsInit) Init(); return m_IsReturnLua; } set { m_IsReturnLua = value; } }
        private int m_ExpBonusID;
        public int ExpBonusID { get { if (!mIsInit) Init(); return m_ExpBonusID; } set { m_ExpBonusID = value; } }
        private int m_GoldBonusID;
        public int GoldBonusID { get { if (!mIsInit) Init(); return m_GoldBonusID; } set { m_GoldBonusID = value; } }
        private int m_MidMissionStoryID;
        public int MidMissionStoryID { get { if (!mIsInit) Init(); return m_MidMissionStoryID; } set { m_MidMissionStoryID = value; } }
        private int m_ChapterNameStringID;
        public int ChapterNameStringID { get { if (!mIsInit) Init(); return m_ChapterNameStringID; } set { m_ChapterNameStringID = value; } }
        private float m_TargetNpcPosX;
        /// <summary>
        /// The position columns come in the order X, Z, Y and then the facing value, so the fields
        /// are declared in file order rather than in X, Y, Z order.
        /// </summary>
        public float TargetNpcPosX { get { if (!mIsInit) Init(); return m_TargetNpcPosX; } set { m_TargetNpcPosX = value; } }
        private float m_TargetNpcPosZ;
        public float TargetNpcPosZ { get { if (!mIsInit) Init(); return m_TargetNpcPosZ; } set { m_TargetNpcPosZ = value; } }
        private float m_TargetNpcPosY;
        public float TargetNpcPosY { get { if (!mIsInit) Init(); return m_TargetNpcPosY; } set { m_TargetNpcPosY = value; } }
        private float m_TargetFace;
        public float TargetFace { get { if (!mIsInit) Init(); return m_TargetFace; } set { m_TargetFace = value; } }
        private float m_AccepteNpcPosX;
        public float AccepteNpcPosX { get { if (!mIsInit) Init(); return m_AccepteNpcPosX; } set { m_AccepteNpcPosX = value; } }
        private float m_AccepteNpcPosZ;
        public float AccepteNpcPosZ { get { if (!mIsInit) Init(); return m_AccepteNpcPosZ; } set { m_AccepteNpcPosZ = value; } }
        private float m_AccepteNpcPosY;
        public float AccepteNpcPosY { get { if (!mIsInit) Init(); return m_AccepteNpcPosY; } set { m_AccepteNpcPosY = value; } }
        private float m_AccepteFace;
        public float AccepteFace { get { if (!mIsInit) Init(); return m_AccepteFace; } set { m_AccepteFace = value; } }
        private float m_CompleteNpcPosX;
        public float CompleteNpcPosX { get { if (!mIsInit) Init(); return m_CompleteNpcPosX; } set { m_CompleteNpcPosX = value; } }
        private float m_CompleteNpcPosZ;
        public float CompleteNpcPosZ { get { if (!mIsInit) Init(); return m_CompleteNpcPosZ; } set { m_CompleteNpcPosZ = value; } }
        private float m_CompleteNpcPosY;
        public float CompleteNpcPosY { get { if (!mIsInit) Init(); return m_CompleteNpcPosY; } set { m_CompleteNpcPosY = value; } }
        private float m_CompleteFace;
        public float CompleteFace { get { if (!mIsInit) Init(); return m_CompleteFace; } set { m_CompleteFace = value; } }
        private bool m_IsCanUseShoe;
        public bool IsCanUseShoe { get { if (!mIsInit) Init(); return m_IsCanUseShoe; } set { m_IsCanUseShoe = value; } }
        private bool m_IsNeedTransmit;
        public bool IsNeedTransmit { get { if (!mIsInit) Init(); return m_IsNeedTransmit; } set { m_IsNeedTransmit = value; } }
        private int m_TargetDataID;
        public int TargetDataID { get { if (!mIsInit) Init(); return m_TargetDataID; } set { m_TargetDataID = value; } }
        private int m_OpenUIID;
        public int OpenUIID { get { if (!mIsInit) Init(); return m_OpenUIID; } set { m_OpenUIID = value; } }
        private int m_UIParam;
        public int UIParam { get { if (!mIsInit) Init(); return m_UIParam; } set { m_UIParam = value; } }
        private int m_CharSouId;
        public int CharSouId { get { if (!mIsInit) Init(); return m_CharSouId; } set { m_CharSouId = value; } }
        /// <summary>
        /// dataRow is one line of the table with fields separated by tabs, and column 0 is the
        /// mission id.
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read at the moment Load runs, so it decides, row by row, whether parsing
            // happens now or on first property access.
            if (DataProvider.IsDelayLoad)
            {
                // Stored so that Init can parse the rest of the columns later.
                this.dataRow = dataRow;
                // Takes the text before the first tab: for "1001\t5\t..." IndexOf returns 4,
                // Substring(0, 4) is "1001", and the id is 1001. A row with no tab makes IndexOf
                // return -1, and Substring then throws ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else 
            {
                // Split keeps empty fields, so an empty column reaches int.Parse as "" and throws
                // FormatException. A row with fewer than 62 columns throws
                // IndexOutOfRangeException at the first missing index, and any columns past 61 are
                // ignored.
                string[] strArray = dataRow.Split('\t');
                m_Id = int.Parse(strArray[0]);
                m_LimitID = int.Parse(strArray[1]);
                m_BonusID = int.Parse(strArray[2]);
                m_MissionType = int.Parse(strArray[3]);
                m_LogicType = int.Parse(strArray[4]);
                m_LogicID = int.Parse(strArray[5]);
                m_ScriptID = int.Parse(strArray[6]);
                m_NextMissionID = int.Parse(strArray[7]);
                // For example "True", "TRUE" and "true" all become true after ToUpper, while "0"
                // becomes false.
                m_IsAutoAptMission = strArray[8].ToUpper().Equals("TRUE") ? true : false;
                m_AcceptDataID = int.Parse(strArray[9]);
                m_CompleteDataID = int.Parse(strArray[10]);
                m_ExpireType = int.Parse(strArray[11]);
                m_ExpireTime = int.Parse(strArray[12]);
                m_NextBranchMissionID = int.Parse(strArray[13]);
                m_IsAutoComplete = strArray[14].ToUpper().Equals("TRUE") ? true : false;
                m_IsCanAbandon = strArray[15].ToUpper().Equals("TRUE") ? true : false;
                m_PreMissionStoryID = int.Parse(strArray[16]);
                m_BeforeMissionStoryID = int.Parse(strArray[17]);
                m_StoryMovId = int.Parse(strArray[18]);
                m_DimChangeOnAccept = int.Parse(strArray[19]);
                m_BianShenId = int.Parse(strArray[20]);
                m_DelayAffterCommit = int.Parse(strArray[21]);
                m_EventIdOnAccept = int.Parse(strArray[22]);
                m_IsMissionComplete = strArray[23].ToUpper().Equals("TRUE") ? true : false;
                m_IsUseFlyPath = strArray[24].ToUpper().Equals("TRUE") ? true : false;
                m_SubId = int.Parse(strArray[25]);
                m_ChapterStringID = int.Parse(strArray[26]);
                m_AccepteNpcSceneID = int.Parse(strArray[27]);
                m_TargetNpcSceneID = int.Parse(strArray[28]);
                m_CompleteNpcSceneID = int.Parse(strArray[29]);
                m_FailedID = int.Parse(strArray[30]);
                m_IsUseMount = strArray[31].ToUpper().Equals("TRUE") ? true : false;
                m_EventIdOnCollection = int.Parse(strArray[32]);
                m_IsTeamSync = strArray[33].ToUpper().Equals("TRUE") ? true : false;
                m_SyncId = int.Parse(strArray[34]);
                m_ActivityID = int.Parse(strArray[35]);
                m_CopySceneStoryID = int.Parse(strArray[36]);
                // Column 37 becomes element 0 and column 38 becomes element 1. Add appends, so
                // each call of Load on the same object adds two more entries.
                m_PassMissionCostList.Add(int.Parse(strArray[37]));
                m_PassMissionCostList.Add(int.Parse(strArray[38]));
                m_IsReturnLua = strArray[39].ToUpper().Equals("TRUE") ? true : false;
                m_ExpBonusID = int.Parse(strArray[40]);
                m_GoldBonusID = int.Parse(strArray[41]);
                m_MidMissionStoryID = int.Parse(strArray[42]);
                m_ChapterNameStringID = int.Parse(strArray[43]);
                // InvariantCulture makes "12.5" parse as 12.5 whatever the machine's locale is.
                // The int columns use int.Parse without a culture argument.
                m_TargetNpcPosX = float.Parse(strArray[44], CultureInfo.InvariantCulture);
                m_TargetNpcPosZ = float.Parse(strArray[45], CultureInfo.InvariantCulture);
                m_TargetNpcPosY = float.Parse(strArray[46], CultureInfo.InvariantCulture);
                m_TargetFace = float.Parse(strArray[47], CultureInfo.InvariantCulture);
                m_AccepteNpcPosX = float.Parse(strArray[48], CultureInfo.InvariantCulture);
                m_AccepteNpcPosZ = float.Parse(strArray[49], CultureInfo.InvariantCulture);
                m_AccepteNpcPosY = float.Parse(strArray[50], CultureInfo.InvariantCulture);
                m_AccepteFace = float.Parse(strArray[51], CultureInfo.InvariantCulture);
                m_CompleteNpcPosX = float.Parse(strArray[52], CultureInfo.InvariantCulture);
                m_CompleteNpcPosZ = float.Parse(strArray[53], CultureInfo.InvariantCulture);
                m_CompleteNpcPosY = float.Parse(strArray[54], CultureInfo.InvariantCulture);
                m_CompleteFace = float.Parse(strArray[55], CultureInfo.InvariantCulture);
                m_IsCanUseShoe = strArray[56].ToUpper().Equals("TRUE") ? true : false;
                m_IsNeedTransmit = strArray[57].ToUpper().Equals("TRUE") ? true : false;
                m_TargetDataID = int.Parse(strArray[58]);
                m_OpenUIID = int.Parse(strArray[59]);
                m_UIParam = int.Parse(strArray[60]);
                m_CharSouId = int.Parse(strArray[61]);
                // Set only after every column has parsed, so the lazy getters skip Init from now
                // on; if a parse above throws, the flag stays false.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key through the Id getter, which never calls Init, so asking for the key of
        /// a delayed row costs no parsing.
        /// </summary>
        public int GetId()
        {
            return this.Id;
        }
        /// <summary>
        /// Starts false and is set to true by the eager branch of Load or at the end of Init; no
        /// code shown here sets it back to false.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Runs once, from the first lazy getter read in delay-load mode. It parses columns 1 to
        /// 61; column 0 was already parsed by Load. Its column-to-field mapping has to match the
        /// eager branch of Load line for line, so a column change must be made in both places.
        /// </summary>
        private void Init()
        {
            // If no row was stored, for example when Load was never called, dataRow is empty,
            // Split returns a single empty element, and strArray[1] throws
            // IndexOutOfRangeException.
            string[] strArray = dataRow.Split('\t');
            m_LimitID = int.Parse(strArray[1]);
            m_BonusID = int.Parse(strArray[2]);
            m_MissionType = int.Parse(strArray[3]);
            m_LogicType = int.Parse(strArray[4]);
            m_LogicID = int.Parse(strArray[5]);
            m_ScriptID = int.Parse(strArray[6]);
            m_NextMissionID = int.Parse(strArray[7]);
            m_IsAutoAptMission = strArray[8].ToUpper().Equals("TRUE") ? true : false;
            m_AcceptDataID = int.Parse(strArray[9]);
            m_CompleteDataID = int.Parse(strArray[10]);
            m_ExpireType = int.Parse(strArray[11]);
            m_ExpireTime = int.Parse(strArray[12]);
            m_NextBranchMissionID = int.Parse(strArray[13]);
            m_IsAutoComplete = strArray[14].ToUpper().Equals("TRUE") ? true : false;
            m_IsCanAbandon = strArray[15].ToUpper().Equals("TRUE") ? true : false;
            m_PreMissionStoryID = int.Parse(strArray[16]);
            m_BeforeMissionStoryID = int.Parse(strArray[17]);
            m_StoryMovId = int.Parse(strArray[18]);
            m_DimChangeOnAccept = int.Parse(strArray[19]);
            m_BianShenId = int.Parse(strArray[20]);
            m_DelayAffterCommit = int.Parse(strArray[21]);
            m_EventIdOnAccept = int.Parse(strArray[22]);
            m_IsMissionComplete = strArray[23].ToUpper().Equals("TRUE") ? true : false;
            m_IsUseFlyPath = strArray[24].ToUpper().Equals("TRUE") ? true : false;
            m_SubId = int.Parse(strArray[25]);
            m_ChapterStringID = int.Parse(strArray[26]);
            m_AccepteNpcSceneID = int.Parse(strArray[27]);
            m_TargetNpcSceneID = int.Parse(strArray[28]);
            m_CompleteNpcSceneID = int.Parse(strArray[29]);
            m_FailedID = int.Parse(strArray[30]);
            m_IsUseMount = strArray[31].ToUpper().Equals("TRUE") ? true : false;
            m_EventIdOnCollection = int.Parse(strArray[32]);
            m_IsTeamSync = strArray[33].ToUpper().Equals("TRUE") ? true : false;
            m_SyncId = int.Parse(strArray[34]);
            m_ActivityID = int.Parse(strArray[35]);
            m_CopySceneStoryID = int.Parse(strArray[36]);
            // Same two columns as in Load, appended to the current list in the same order.
            m_PassMissionCostList.Add(int.Parse(strArray[37]));
            m_PassMissionCostList.Add(int.Parse(strArray[38]));
            m_IsReturnLua = strArray[39].ToUpper().Equals("TRUE") ? true : false;
            m_ExpBonusID = int.Parse(strArray[40]);
            m_GoldBonusID = int.Parse(strArray[41]);
            m_MidMissionStoryID = int.Parse(strArray[42]);
            m_ChapterNameStringID = int.Parse(strArray[43]);
            // The same invariant-culture rule as in Load, so a delayed row gives the same float
            // values as an eager one.
            m_TargetNpcPosX = float.Parse(strArray[44], CultureInfo.InvariantCulture);
            m_TargetNpcPosZ = float.Parse(strArray[45], CultureInfo.InvariantCulture);
            m_TargetNpcPosY = float.Parse(strArray[46], CultureInfo.InvariantCulture);
            m_TargetFace = float.Parse(strArray[47], CultureInfo.InvariantCulture);
            m_AccepteNpcPosX = float.Parse(strArray[48], CultureInfo.InvariantCulture);
            m_AccepteNpcPosZ = float.Parse(strArray[49], CultureInfo.InvariantCulture);
            m_AccepteNpcPosY = float.Parse(strArray[50], CultureInfo.InvariantCulture);
            m_AccepteFace = float.Parse(strArray[51], CultureInfo.InvariantCulture);
            m_CompleteNpcPosX = float.Parse(strArray[52], CultureInfo.InvariantCulture);
            m_CompleteNpcPosZ = float.Parse(strArray[53], CultureInfo.InvariantCulture);
            m_CompleteNpcPosY = float.Parse(strArray[54], CultureInfo.InvariantCulture);
            m_CompleteFace = float.Parse(strArray[55], CultureInfo.InvariantCulture);
            m_IsCanUseShoe = strArray[56].ToUpper().Equals("TRUE") ? true : false;
            m_IsNeedTransmit = strArray[57].ToUpper().Equals("TRUE") ? true : false;
            m_TargetDataID = int.Parse(strArray[58]);
            m_OpenUIID = int.Parse(strArray[59]);
            m_UIParam = int.Parse(strArray[60]);
            m_CharSouId = int.Parse(strArray[61]);
            // Set before the stored row is cleared. If any parse above throws, neither line runs,
            // so the row is kept and the next getter read calls Init again.
            mIsInit = true;
            // Releases the row string after it has been fully parsed; mIsInit now stops Init from
            // running again on the empty string.
            dataRow = string.Empty;
        }
    }
	/// <summary>
	/// Adds no members; all its behaviour comes from DataInstance with Tab_MissionBase as the row
	/// type.
	/// </summary>
	public class Tab_MissionBaseProvider : DataInstance<Tab_MissionBase>
	{
	}
}
