/*
 * Parses one tab-separated row of the world boss table into typed fields, either at once or on
 * first use. Load reads the row; when DataProvider.IsDelayLoad is set it keeps the raw text and
 * parses only the leading id. The first read of any other property then calls Init to parse the
 * remaining columns and drop the text. The mIsInit flag is the state every getter checks to decide
 * whether it must parse first. Both paths fill the same fields from the same column indexes 0 to
 * 82.
 */
using System.Collections.Generic;
using System.Globalization;
using System;
namespace Shark
{
    public class Tab_WorldBoss:IDataUnit
    {
        /// <summary>
        /// Holds the raw row only in delayed mode, between Load and the first lazy getter call;
        /// Init empties it once parsed, and it stays empty in immediate mode.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until every column has been parsed, either by Load in immediate mode or by Init
        /// later; each getter except Id reads it to decide whether to parse first.
        /// </summary>
        private bool mIsInit = false;
        
        /// <summary>
        /// Expects to be called once per instance, because the list fields are appended to with Add
        /// rather than replaced, so a second call would add a second set of entries to each list.
        /// </summary>
        public void Load(string dataRow)
        {
            // Delayed path: stores the whole row and parses only the id, so a table can be indexed
            // by id without converting the other 82 columns until a property is read.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab. For a row "1001\t2\t...", IndexOf gives
                // 4 and Substring(0,4) yields "1001". A row with no tab makes IndexOf return -1,
                // and Substring then throws ArgumentOutOfRangeException.
                m_Id             = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            // The row must have at least 83 tab-separated fields (indexes 0 to 82), or indexing
            // past the end throws IndexOutOfRangeException; any extra trailing fields are ignored.
            string[] item   = dataRow.Split('\t');
            // int.Parse uses the current culture and throws FormatException on an empty or
            // non-numeric field, so every integer column must hold a number, even if it is just 0.
            m_Id                  = int.Parse(item[0]);
            m_Type                = int.Parse(item[1]);
            m_Param               = int.Parse(item[2]);
            m_Class               = int.Parse(item[3]);
            m_FakeObjID           = int.Parse(item[4]);
            m_VIPLimit            = int.Parse(item[5]);
            m_CostItemID          = int.Parse(item[6]);
            m_CostNum             = int.Parse(item[7]);
            m_MoneyType           = int.Parse(item[8]);
            m_MoneyCost           = int.Parse(item[9]);
            // Columns 10 to 17 become the eight entries of ShowItemIDList, in column order, so
            // index 0 comes from column 10 and index 7 from column 17.
            m_ShowItemIDList.Add(int.Parse(item[10]));
            m_ShowItemIDList.Add(int.Parse(item[11]));
            m_ShowItemIDList.Add(int.Parse(item[12]));
            m_ShowItemIDList.Add(int.Parse(item[13]));
            m_ShowItemIDList.Add(int.Parse(item[14]));
            m_ShowItemIDList.Add(int.Parse(item[15]));
            m_ShowItemIDList.Add(int.Parse(item[16]));
            m_ShowItemIDList.Add(int.Parse(item[17]));
            m_SceneID             = int.Parse(item[18]);
            // Floats are parsed with InvariantCulture, so "12.5" reads as 12.5 whatever the
            // machine's locale, unlike the integer columns, which use the current culture.
            m_PosX                = float.Parse(item[19], CultureInfo.InvariantCulture);
            m_PosZ                = float.Parse(item[20], CultureInfo.InvariantCulture);
            m_FaceDir             = float.Parse(item[21], CultureInfo.InvariantCulture);
            m_RefreshType         = int.Parse(item[22]);
            m_RefreshParam        = int.Parse(item[23]);
            m_Tired               = int.Parse(item[24]);
            // Columns 25 to 27 give SureDropItemIDList exactly three entries.
            m_SureDropItemIDList.Add(int.Parse(item[25]));
            m_SureDropItemIDList.Add(int.Parse(item[26]));
            m_SureDropItemIDList.Add(int.Parse(item[27]));
            m_PKDistance          = int.Parse(item[28]);
            // Stored as raw text without conversion, so an empty field yields an empty string
            // rather than an exception.
            m_Icon                = item[29];
            m_LevelLimit          = int.Parse(item[30]);
            // Case-insensitive match against "TRUE": "true" or "True" give true, while any other
            // text, including "1" or an empty field, gives false without throwing.
            m_IsSystemBroadcast   = item[31].ToUpper().Equals("TRUE")?true:false;
            // Parsed as long so a value above int.MaxValue, such as 3000000000, is accepted here.
            m_MaxHP               = long.Parse(item[32]);
            m_PAttack             = int.Parse(item[33]);
            m_PMDefense           = int.Parse(item[34]);
            m_Hit                 = int.Parse(item[35]);
            m_Dodge               = int.Parse(item[36]);
            m_Penetrate           = int.Parse(item[37]);
            m_Tenacity            = int.Parse(item[38]);
            m_SecDropBox          = int.Parse(item[39]);
            m_AwardType           = int.Parse(item[40]);
            m_ShowSkill           = int.Parse(item[41]);
            m_WorldBossKillMFid   = int.Parse(item[42]);
            m_IsFirstKillShow     = item[43].ToUpper().Equals("TRUE")?true:false;
            m_GetRewardMdId       = int.Parse(item[44]);
            // Columns 45 to 48 fill FirstKillItemIDList and columns 49 to 52 fill KillItemIDList,
            // four entries each, in column order.
            m_FirstKillItemIDList.Add(int.Parse(item[45]));
            m_FirstKillItemIDList.Add(int.Parse(item[46]));
            m_FirstKillItemIDList.Add(int.Parse(item[47]));
            m_FirstKillItemIDList.Add(int.Parse(item[48]));
            m_KillItemIDList.Add(int.Parse(item[49]));
            m_KillItemIDList.Add(int.Parse(item[50]));
            m_KillItemIDList.Add(int.Parse(item[51]));
            m_KillItemIDList.Add(int.Parse(item[52]));
            // Columns 53 to 56 fill FirstKillItemCountList and columns 57 to 60 fill
            // KillItemCountList, four entries each; index i here comes from the column 8 places
            // after index i of the matching ID list.
            m_FirstKillItemCountList.Add(int.Parse(item[53]));
            m_FirstKillItemCountList.Add(int.Parse(item[54]));
            m_FirstKillItemCountList.Add(int.Parse(item[55]));
            m_FirstKillItemCountList.Add(int.Parse(item[56]));
            m_KillItemCountList.Add(int.Parse(item[57]));
            m_KillItemCountList.Add(int.Parse(item[58]));
            m_KillItemCountList.Add(int.Parse(item[59]));
            m_KillItemCountList.Add(int.Parse(item[60]));
            m_BossFirstKillFakeObjID = int.Parse(item[61]);
            m_RealIndex           = int.Parse(item[62]);
            m_EquipmentOorder     = int.Parse(item[63]);
            m_KillCountMDid       = int.Parse(item[64]);
            m_BossMoney           = int.Parse(item[65]);
            m_GetMoneyType        = int.Parse(item[66]);
            m_YuanShenLevel       = int.Parse(item[67]);
            m_OfflineExp          = int.Parse(item[68]);
            m_WorldServerType     = int.Parse(item[69]);
            m_RefreshLevel        = int.Parse(item[70]);
            m_GoldAttackIce       = int.Parse(item[71]);
            m_GoldDefenceIce      = int.Parse(item[72]);
            m_GoldAttackFire      = int.Parse(item[73]);
            m_GoldDefenceFire     = int.Parse(item[74]);
            m_GoldAttackThunder   = int.Parse(item[75]);
            m_GoldDefenceThunder  = int.Parse(item[76]);
            m_GoldAttackElectric  = int.Parse(item[77]);
            m_GoldDefencekElectric= int.Parse(item[78]);
            m_GoldAttackForst     = int.Parse(item[79]);
            m_GoldDefenceForst    = int.Parse(item[80]);
            m_GoldAttackSnow      = int.Parse(item[81]);
            m_GoldDefenceSnow     = int.Parse(item[82]);
            // Set last, so an exception in any parse above leaves the flag false.
            mIsInit = true;
        }

        /// <summary>
        /// Returns Id, which never triggers Init, so looking up rows by id stays cheap in delayed
        /// mode.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delayed Load: parses columns 1 to 82 of the stored row into the same fields
        /// and with the same rules as the immediate path in Load.
        /// </summary>
        private void Init()
        {
            // If no Load has run, dataRow is still empty and splits into a single element, so
            // item[1] below throws IndexOutOfRangeException.
            string[] item = dataRow.Split('\t');
            // Starts at column 1 because Load has already parsed the id from column 0.
            m_Type                = int.Parse(item[1]);
            m_Param               = int.Parse(item[2]);
            m_Class               = int.Parse(item[3]);
            m_FakeObjID           = int.Parse(item[4]);
            m_VIPLimit            = int.Parse(item[5]);
            m_CostItemID          = int.Parse(item[6]);
            m_CostNum             = int.Parse(item[7]);
            m_MoneyType           = int.Parse(item[8]);
            m_MoneyCost           = int.Parse(item[9]);
            // The lists are appended to here, so Init must run at most once; the mIsInit check in
            // every getter ensures that.
            m_ShowItemIDList.Add(int.Parse(item[10]));
            m_ShowItemIDList.Add(int.Parse(item[11]));
            m_ShowItemIDList.Add(int.Parse(item[12]));
            m_ShowItemIDList.Add(int.Parse(item[13]));
            m_ShowItemIDList.Add(int.Parse(item[14]));
            m_ShowItemIDList.Add(int.Parse(item[15]));
            m_ShowItemIDList.Add(int.Parse(item[16]));
            m_ShowItemIDList.Add(int.Parse(item[17]));
            m_SceneID             = int.Parse(item[18]);
            m_PosX                = float.Parse(item[19], CultureInfo.InvariantCulture);
            m_PosZ                = float.Parse(item[20], CultureInfo.InvariantCulture);
            m_FaceDir             = float.Parse(item[21], CultureInfo.InvariantCulture);
            m_RefreshType         = int.Parse(item[22]);
            m_RefreshParam        = int.Parse(item[23]);
            m_Tired               = int.Parse(item[24]);
            m_SureDropItemIDList.Add(int.Parse(item[25]));
            m_SureDropItemIDList.Add(int.Parse(item[26]));
            m_SureDropItemIDList.Add(int.Parse(item[27]));
            m_PKDistance          = int.Parse(item[28]);
            m_Icon                = item[29];
            m_LevelLimit          = int.Parse(item[30]);
            m_IsSystemBroadcast   = item[31].ToUpper().Equals("TRUE")?true:false;
            m_MaxHP               = long.Parse(item[32]);
            m_PAttack             = int.Parse(item[33]);
            m_PMDefense           = int.Parse(item[34]);
            m_Hit                 = int.Parse(item[35]);
            m_Dodge               = int.Parse(item[36]);
            m_Penetrate           = int.Parse(item[37]);
            m_Tenacity            = int.Parse(item[38]);
            m_SecDropBox          = int.Parse(item[39]);
            m_AwardType           = int.Parse(item[40]);
            m_ShowSkill           = int.Parse(item[41]);
            m_WorldBossKillMFid   = int.Parse(item[42]);
            m_IsFirstKillShow     = item[43].ToUpper().Equals("TRUE")?true:false;
            m_GetRewardMdId       = int.Parse(item[44]);
            m_FirstKillItemIDList.Add(int.Parse(item[45]));
            m_FirstKillItemIDList.Add(int.Parse(item[46]));
            m_FirstKillItemIDList.Add(int.Parse(item[47]));
            m_FirstKillItemIDList.Add(int.Parse(item[48]));
            m_KillItemIDList.Add(int.Parse(item[49]));
            m_KillItemIDList.Add(int.Parse(item[50]));
            m_KillItemIDList.Add(int.Parse(item[51]));
            m_KillItemIDList.Add(int.Parse(item[52]));
            m_FirstKillItemCountList.Add(int.Parse(item[53]));
            m_FirstKillItemCountList.Add(int.Parse(item[54]));
            m_FirstKillItemCountList.Add(int.Parse(item[55]));
            m_FirstKillItemCountList.Add(int.Parse(item[56]));
            m_KillItemCountList.Add(int.Parse(item[57]));
            m_KillItemCountList.Add(int.Parse(item[58]));
            m_KillItemCountList.Add(int.Parse(item[59]));
            m_KillItemCountList.Add(int.Parse(item[60]));
            m_BossFirstKillFakeObjID = int.Parse(item[61]);
            m_RealIndex           = int.Parse(item[62]);
            m_EquipmentOorder     = int.Parse(item[63]);
            m_KillCountMDid       = int.Parse(item[64]);
            m_BossMoney           = int.Parse(item[65]);
            m_GetMoneyType        = int.Parse(item[66]);
            m_YuanShenLevel       = int.Parse(item[67]);
            m_OfflineExp          = int.Parse(item[68]);
            m_WorldServerType     = int.Parse(item[69]);
            m_RefreshLevel        = int.Parse(item[70]);
            m_GoldAttackIce       = int.Parse(item[71]);
            m_GoldDefenceIce      = int.Parse(item[72]);
            m_GoldAttackFire      = int.Parse(item[73]);
            m_GoldDefenceFire     = int.Parse(item[74]);
            m_GoldAttackThunder   = int.Parse(item[75]);
            m_GoldDefenceThunder  = int.Parse(item[76]);
            m_GoldAttackElectric  = int.Parse(item[77]);
            m_GoldDefencekElectric= int.Parse(item[78]);
            m_GoldAttackForst     = int.Parse(item[79]);
            m_GoldDefenceForst    = int.Parse(item[80]);
            m_GoldAttackSnow      = int.Parse(item[81]);
            m_GoldDefenceSnow     = int.Parse(item[82]);
            // Set before the row is cleared; without it, the next getter would call Init again,
            // split the empty string and throw.
            mIsInit = true;
            // Drops the raw row once parsed, so the text is not kept alongside the typed fields.
            dataRow = string.Empty;
        }

        private int m_Id;
        /// <summary>
        /// Unlike the other properties, neither accessor checks mIsInit, because Load always sets
        /// m_Id in both modes.
        /// </summary>
        public int Id
        {
            get{return m_Id;}
            set{m_Id = value;}
        }
        private int m_Type;
        /// <summary>
        /// Each getter from here on parses the row on first access. Setters write only the field
        /// and leave mIsInit unchanged, so in delayed mode a value set before any getter runs is
        /// replaced when Init parses the row.
        /// </summary>
        public int Type
        {
            get{if(!mIsInit)Init();return m_Type;}
            set{m_Type = value;}
        }
        private int m_Param;
        public int Param
        {
            get{if(!mIsInit)Init();return m_Param;}
            set{m_Param = value;}
        }
        private int m_Class;
        public int Class
        {
            get{if(!mIsInit)Init();return m_Class;}
            set{m_Class = value;}
        }
        private int m_FakeObjID;
        public int FakeObjID
        {
            get{if(!mIsInit)Init();return m_FakeObjID;}
            set{m_FakeObjID = value;}
        }
        private int m_VIPLimit;
        public int VIPLimit
        {
            get{if(!mIsInit)Init();return m_VIPLimit;}
            set{m_VIPLimit = value;}
        }
        private int m_CostItemID;
        public int CostItemID
        {
            get{if(!mIsInit)Init();return m_CostItemID;}
            set{m_CostItemID = value;}
        }
        private int m_CostNum;
        public int CostNum
        {
            get{if(!mIsInit)Init();return m_CostNum;}
            set{m_CostNum = value;}
        }
        private int m_MoneyType;
        public int MoneyType
        {
            get{if(!mIsInit)Init();return m_MoneyType;}
            set{m_MoneyType = value;}
        }
        private int m_MoneyCost;
        public int MoneyCost
        {
            get{if(!mIsInit)Init();return m_MoneyCost;}
            set{m_MoneyCost = value;}
        }
        private List<int> m_ShowItemIDList= new List<int>();
        /// <summary>
        /// The getter returns the stored list itself, so Add or Remove by a caller changes this
        /// row's data. Assigning a new list before Init runs in delayed mode makes Init append the
        /// columns to that list.
        /// </summary>
        public List<int> ShowItemIDList
        {
            get{if(!mIsInit)Init();return m_ShowItemIDList;}
            set{m_ShowItemIDList = value;}
        }
        private int m_SceneID;
        public int SceneID
        {
            get{if(!mIsInit)Init();return m_SceneID;}
            set{m_SceneID = value;}
        }
        private float m_PosX;
        /// <summary>
        /// PosX and PosZ come from columns 19 and 20, and FaceDir from column 21; all three are
        /// invariant-culture floats.
        /// </summary>
        public float PosX
        {
            get{if(!mIsInit)Init();return m_PosX;}
            set{m_PosX = value;}
        }
        private float m_PosZ;
        public float PosZ
        {
            get{if(!mIsInit)Init();return m_PosZ;}
            set{m_PosZ = value;}
        }
        private float m_FaceDir;
        public float FaceDir
        {
            get{if(!mIsInit)Init();return m_FaceDir;}
            set{m_FaceDir = value;}
        }
        private int m_RefreshType;
        public int RefreshType
        {
            get{if(!mIsInit)Init();return m_RefreshType;}
            set{m_RefreshType = value;}
        }
        private int m_RefreshParam;
        public int RefreshParam
        {
            get{if(!mIsInit)Init();return m_RefreshParam;}
            set{m_RefreshParam = value;}
        }
        private int m_Tired;
        public int Tired
        {
            get{if(!mIsInit)Init();return m_Tired;}
            set{m_Tired = value;}
        }
        private List<int> m_SureDropItemIDList= new List<int>();
        public List<int> SureDropItemIDList
        {
            get{if(!mIsInit)Init();return m_SureDropItemIDList;}
            set{m_SureDropItemIDList = value;}
        }
        private int m_PKDistance;
        public int PKDistance
        {
            get{if(!mIsInit)Init();return m_PKDistance;}
            set{m_PKDistance = value;}
        }
        private string m_Icon;
        /// <summary>
        /// The Icon getter can return an empty string when column 29 is blank.
        /// </summary>
        public string Icon
        {
            get{if(!mIsInit)Init();return m_Icon;}
            set{m_Icon = value;}
        }
        private int m_LevelLimit;
        public int LevelLimit
        {
            get{if(!mIsInit)Init();return m_LevelLimit;}
            set{m_LevelLimit = value;}
        }
        private bool m_IsSystemBroadcast;
        public bool IsSystemBroadcast
        {
            get{if(!mIsInit)Init();return m_IsSystemBroadcast;}
            set{m_IsSystemBroadcast = value;}
        }
        private long m_MaxHP;
        /// <summary>
        /// The only long field in the row, read from column 32.
        /// </summary>
        public long MaxHP
        {
            get{if(!mIsInit)Init();return m_MaxHP;}
            set{m_MaxHP = value;}
        }
        private int m_PAttack;
        public int PAttack
        {
            get{if(!mIsInit)Init();return m_PAttack;}
            set{m_PAttack = value;}
        }
        private int m_PMDefense;
        public int PMDefense
        {
            get{if(!mIsInit)Init();return m_PMDefense;}
            set{m_PMDefense = value;}
        }
        private int m_Hit;
        public int Hit
        {
            get{if(!mIsInit)Init();return m_Hit;}
            set{m_Hit = value;}
        }
        private int m_Dodge;
        public int Dodge
        {
            get{if(!mIsInit)Init();return m_Dodge;}
            set{m_Dodge = value;}
        }
        private int m_Penetrate;
        public int Penetrate
        {
            get{if(!mIsInit)Init();return m_Penetrate;}
            set{m_Penetrate = value;}
        }
        private int m_Tenacity;
        public int Tenacity
        {
            get{if(!mIsInit)Init();return m_Tenacity;}
            set{m_Tenacity = value;}
        }
        private int m_SecDropBox;
        public int SecDropBox
        {
            get{if(!mIsInit)Init();return m_SecDropBox;}
            set{m_SecDropBox = value;}
        }
        private int m_AwardType;
        public int AwardType
        {
            get{if(!mIsInit)Init();return m_AwardType;}
            set{m_AwardType = value;}
        }
        private int m_ShowSkill;
        public int ShowSkill
        {
            get{if(!mIsInit)Init();return m_ShowSkill;}
            set{m_ShowSkill = value;}
        }
        private int m_WorldBossKillMFid;
        public int WorldBossKillMFid
        {
            get{if(!mIsInit)Init();return m_WorldBossKillMFid;}
            set{m_WorldBossKillMFid = value;}
        }
        private bool m_IsFirstKillShow;
        public bool IsFirstKillShow
        {
            get{if(!mIsInit)Init();return m_IsFirstKillShow;}
            set{m_IsFirstKillShow = value;}
        }
        private int m_GetRewardMdId;
        public int GetRewardMdId
        {
            get{if(!mIsInit)Init();return m_GetRewardMdId;}
            set{m_GetRewardMdId = value;}
        }
        private List<int> m_FirstKillItemIDList= new List<int>();
        /// <summary>
        /// FirstKillItemIDList and KillItemIDList each hold four entries after parsing, in column
        /// order from columns 45 and 49 onward.
        /// </summary>
        public List<int> FirstKillItemIDList
        {
            get{if(!mIsInit)Init();return m_FirstKillItemIDList;}
            set{m_FirstKillItemIDList = value;}
        }
        private List<int> m_KillItemIDList= new List<int>();
        public List<int> KillItemIDList
        {
            get{if(!mIsInit)Init();return m_KillItemIDList;}
            set{m_KillItemIDList = value;}
        }
        private List<int> m_FirstKillItemCountList= new List<int>();
        /// <summary>
        /// FirstKillItemCountList and KillItemCountList each hold four entries, from columns 53 and
        /// 57 onward.
        /// </summary>
        public List<int> FirstKillItemCountList
        {
            get{if(!mIsInit)Init();return m_FirstKillItemCountList;}
            set{m_FirstKillItemCountList = value;}
        }
        private List<int> m_KillItemCountList= new List<int>();
        public List<int> KillItemCountList
        {
            get{if(!mIsInit)Init();return m_KillItemCountList;}
            set{m_KillItemCountList = value;}
        }
        private int m_BossFirstKillFakeObjID;
        public int BossFirstKillFakeObjID
        {
            get{if(!mIsInit)Init();return m_BossFirstKillFakeObjID;}
            set{m_BossFirstKillFakeObjID = value;}
        }
        private int m_RealIndex;
        public int RealIndex
        {
            get{if(!mIsInit)Init();return m_RealIndex;}
            set{m_RealIndex = value;}
        }
        private int m_EquipmentOorder;
        public int EquipmentOorder
        {
            get{if(!mIsInit)Init();return m_EquipmentOorder;}
            set{m_EquipmentOorder = value;}
        }
        private int m_KillCountMDid;
        public int KillCountMDid
        {
            get{if(!mIsInit)Init();return m_KillCountMDid;}
            set{m_KillCountMDid = value;}
        }
        private int m_BossMoney;
        public int BossMoney
        {
            get{if(!mIsInit)Init();return m_BossMoney;}
            set{m_BossMoney = value;}
        }
        private int m_GetMoneyType;
        public int GetMoneyType
        {
            get{if(!mIsInit)Init();return m_GetMoneyType;}
            set{m_GetMoneyType = value;}
        }
        private int m_YuanShenLevel;
        public int YuanShenLevel
        {
            get{if(!mIsInit)Init();return m_YuanShenLevel;}
            set{m_YuanShenLevel = value;}
        }
        private int m_OfflineExp;
        public int OfflineExp
        {
            get{if(!mIsInit)Init();return m_OfflineExp;}
            set{m_OfflineExp = value;}
        }
        private int m_WorldServerType;
        public int WorldServerType
        {
            get{if(!mIsInit)Init();return m_WorldServerType;}
            set{m_WorldServerType = value;}
        }
        private int m_RefreshLevel;
        public int RefreshLevel
        {
            get{if(!mIsInit)Init();return m_RefreshLevel;}
            set{m_RefreshLevel = value;}
        }
        private int m_GoldAttackIce;
        /// <summary>
        /// Columns 71 to 82 hold six attack and defence pairs, and each attack column is followed
        /// directly by its defence column.
        /// </summary>
        public int GoldAttackIce
        {
            get{if(!mIsInit)Init();return m_GoldAttackIce;}
            set{m_GoldAttackIce = value;}
        }
        private int m_GoldDefenceIce;
        public int GoldDefenceIce
        {
            get{if(!mIsInit)Init();return m_GoldDefenceIce;}
            set{m_GoldDefenceIce = value;}
        }
        private int m_GoldAttackFire;
        public int GoldAttackFire
        {
            get{if(!mIsInit)Init();return m_GoldAttackFire;}
            set{m_GoldAttackFire = value;}
        }
        private int m_GoldDefenceFire;
        public int GoldDefenceFire
        {
            get{if(!mIsInit)Init();return m_GoldDefenceFire;}
            set{m_GoldDefenceFire = value;}
        }
        private int m_GoldAttackThunder;
        public int GoldAttackThunder
        {
            get{if(!mIsInit)Init();return m_GoldAttackThunder;}
            set{m_GoldAttackThunder = value;}
        }
        private int m_GoldDefenceThunder;
        public int GoldDefenceThunder
        {
            get{if(!mIsInit)Init();return m_GoldDefenceThunder;}
            set{m_GoldDefenceThunder = value;}
        }
        private int m_GoldAttackElectric;
        public int GoldAttackElectric
        {
            get{if(!mIsInit)Init();return m_GoldAttackElectric;}
            set{m_GoldAttackElectric = value;}
        }
        private int m_GoldDefencekElectric;
        public int GoldDefencekElectric
        {
            get{if(!mIsInit)Init();return m_GoldDefencekElectric;}
            set{m_GoldDefencekElectric = value;}
        }
        private int m_GoldAttackForst;
        public int GoldAttackForst
        {
            get{if(!mIsInit)Init();return m_GoldAttackForst;}
            set{m_GoldAttackForst = value;}
        }
        private int m_GoldDefenceForst;
        public int GoldDefenceForst
        {
            get{if(!mIsInit)Init();return m_GoldDefenceForst;}
            set{m_GoldDefenceForst = value;}
        }
        private int m_GoldAttackSnow;
        public int GoldAttackSnow
        {
            get{if(!mIsInit)Init();return m_GoldAttackSnow;}
            set{m_GoldAttackSnow = value;}
        }
        private int m_GoldDefenceSnow;
        /// <summary>
        /// Column 82 is the last column read, which sets the 83-field minimum for each row.
        /// </summary>
        public int GoldDefenceSnow
        {
            get{if(!mIsInit)Init();return m_GoldDefenceSnow;}
            set{m_GoldDefenceSnow = value;}
        }

    }

    /// <summary>
    /// Gives the table its provider type by closing the generic DataInstance over Tab_WorldBoss; it
    /// adds no members of its own.
    /// </summary>
    public class Tab_WorldBossProvider: DataInstance<Tab_WorldBoss>{}
}
