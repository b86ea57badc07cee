/*
 * Declares, inside the Shark namespace, a flat set of int-backed enums that name ids, result
 * codes, option kinds and slot positions. None of them holds state or logic. Every member's number
 * is its identity as an int, so renumbering a member changes what any stored value or cast maps
 * to. Most enums assign each value explicitly, several leave gaps, and a few end with a Max, Count
 * or NUM sentinel. Only EFittingType relies on implicit numbering.
 */
namespace Shark
{
    /// <summary>
    /// Values start at 1 and there is no zero member, so default(CarnivalType), such as an
    /// unassigned field, reads as 0 and matches none of the 21 members.
    /// </summary>
    public enum CarnivalType
    {
        Type_RiChangShiLian = 1,
        Type_ExpCopyScene = 2,
        Type_TaiGuJiTan = 3,
        Type_ShiLianBoss = 4,
        Type_XueShiBaoKu = 5,
        Type_LiTianHuanJing = 6,
        Type_GuDiZhiCheng = 7,
        Type_TianFuJie = 8,
        Type_TianDaoShengYuan = 9,
        Type_QiangHua = 10,
        Type_PersonBoss = 11,
        Type_Wish = 12,
        Type_WorldBoss = 13,
        Type_Treasure = 14,
        Type_ShenWenTreasure = 15,
        Type_ShenPuTreasure = 16,
        Type_FreePersonBoss = 17,
        Type_TreasureHaoFan = 18,
        Type_TreasureHuaShen = 19,
        Type_TreasureHaoFanNew = 20,
		/// <summary>
		/// Values run from 1 to 21 without gaps, so the next contiguous value is 22.
		/// </summary>
		Type_TreasureHuaShenNew = 21,
    }
    /// <summary>
    /// Values run from 0 to 5 in a row, and PS_None = 0 is what a default-initialised field holds.
    /// </summary>
    public enum Cell_Style
    {
        PS_None = 0,
        PS_FillFull = 1,
        PS_FillLT = 2,
        PS_FillRT = 3,
        PS_FillLB = 4,
        PS_FillRB = 5,
    }
    /// <summary>
    /// Each value is a distinct power of two, so several can be OR-ed into one number without
    /// clashing. For example, 2 | 16 = 18 marks both PT_Conllide and PT_NoFlying, and (v &amp; 16)
    /// != 0 tests for PT_NoFlying. The enum has no [Flags] attribute, so ToString on a combined
    /// value such as 18 returns the digits rather than member names.
    /// </summary>
    public enum Cell_Type
    {
        PT_Ground = 1,
        PT_Conllide = 2,
        PT_NonBuilding = 4,
        PT_NonDrillGround = 8,
        PT_NoFlying = 16,
        /// <summary>
        /// 32 is the highest bit used, so another flag would need 64. A value such as 48 would
        /// overlap both 16 and 32.
        /// </summary>
        PT_NoLanding = 32,
    }
    /// <summary>
    /// There is no zero member, so a default value of 0 matches none of the four positions.
    /// </summary>
    public enum ChangeJob8ComprehendPos
    {
        Comprehend_Wind = 1,
        Comprehend_Water = 2,
        Comprehend_Fire = 3,
        Comprehend_Ground = 4,
    }
    /// <summary>
    /// Because ChangeJob8MissionType_Invalid is 0, a default-initialised value reads as invalid
    /// rather than as a real mission type.
    /// </summary>
    public enum ChangeJob8MissionType
    {
        ChangeJob8MissionType_Invalid = 0,
        ChangeJob8MissionType_GuildWareSource = 1,
        ChangeJob8MissionType_WorldBossTired = 2,
        ChangeJob8MissionType_LadderPK = 3,
        ChangeJob8MissionType_HuaShenLevel = 4,
        ChangeJob8MissionType_ActiveDaysNum = 5,
        ChangeJob8MissionType_ExtractTianYu = 6,
    }
    public enum ChangeMarrySceneRetType
    {
        EType_NoHunLiTime = 1,
        EType_NoBinKe = 2,
        EType_Success = 3,
    }
    /// <summary>
    /// RELATION_INVALID is -1, so a default 0 reads as RELATION_ENEMY, not invalid.
    /// RELATION_NUMBERS = 2 equals the count of the two real relations, 0 and 1.
    /// </summary>
    public enum CharacterRelation
    {
        RELATION_INVALID = -1,
        RELATION_ENEMY = 0,
        RELATION_FRIEND = 1,
        RELATION_NUMBERS = 2,
    }
    /// <summary>
    /// Max_Count = 11 equals the number of members before it, 0 through 10, so it works as a length
    /// for a table indexed by this enum.
    /// </summary>
    public enum CombatAtt_Animation
    {
        Att_AddHpToOther = 0,
        Att_AddHpToSelf = 1,
        Att_AddMpToOther = 2,
        Att_AddMpToSelf = 3,
        Att_CombatPowerChange = 4,
        Att_CritDamToOther = 5,
        Att_CritDamToSelf = 6,
        Att_DamToOther = 7,
        Att_DamToOtherBlocked = 8,
        Att_DamToSelf = 9,
        Att_DamToSelfBlocked = 10,
        Max_Count = 11,
    }
    public enum CreateWuNvRet
    {
        EType_Running = 1,
        EType_NoMoney = 2,
        EType_Success = 3,
    }
    /// <summary>
    /// DT_All = 4 is just the next consecutive value. It is not the OR of DT_Unit, DT_SceneLogic
    /// and DT_AutoRoad, which would be 3.
    /// </summary>
    public enum DataMap_Type
    {
        DT_None = 0,
        DT_Unit = 1,
        DT_SceneLogic = 2,
        DT_AutoRoad = 3,
        DT_All = 4,
    }
    /// <summary>
    /// These members share the DT_ prefix with DataMap_Type but belong to a separate type. Casting
    /// between the two maps by number only, so DT_Building (0) becomes DT_None.
    /// </summary>
    public enum Doodad_Type
    {
        DT_Building = 0,
        DT_Water = 1,
        DT_Fog = 2,
    }
    /// <summary>
    /// The single member Item = 0 is also the default value, so an unset field cannot be told apart
    /// from Item.
    /// </summary>
    public enum DreamLandBaseLock
    {
        Item = 0,
    }
    /// <summary>
    /// Values run from 1 to 10 with no zero member, so a default 0 names no operation.
    /// </summary>
    public enum DreamLandOpt
    {
        MemberActive = 1,
        MemberLevelUp = 2,
        MemberSkillUp = 3,
        FetterLevelUp = 4,
        EquipActive = 5,
        EquipLevelUp = 6,
        Equiped = 7,
        UnEquiped = 8,
        AddUnlockCount = 9,
        AnimationOver = 10,
    }
    /// <summary>
    /// Values run from 1 to 9. 0 is not defined and is what an uninitialised state holds.
    /// </summary>
    public enum EAbnormalState
    {
        State_ElectricShock = 1,
        State_Bleeding = 2,
        State_Buring = 3,
        State_Shield = 4,
        State_CriticalMark = 5,
        State_HawkEye = 6,
        State_Curse = 7,
        State_HuiGuang = 8,
        State_Slow = 9,
    }
    public enum EActivityAvatarOptType
    {
        Type_LevelUp = 0,
        Type_ChangeModel = 1,
        Type_HideModel = 2,
        Type_UnLockNewModel = 3,
        Type_SyncData = 4,
        Type_OpenSystem = 5,
    }
    /// <summary>
    /// Values 2 and 5 through 11 are skipped. Casting one of them, for example (EActivityBonus)2,
    /// still compiles but gives a value that Enum.IsDefined reports as undefined.
    /// </summary>
    public enum EActivityBonus
    {
        EOneVsOneExp = 0,
        EOneVsOneMoney = 1,
        EZhenXinHuaExp = 3,
        EQiFuExp = 4,
        EYingYanExp = 12,
        EYingYanMoney = 13,
    }
    /// <summary>
    /// Type_Default is -1, but default(EActivityOpenType) is 0, which is Type_OtherWorldBefore. A
    /// field that is never set therefore does not read as Type_Default.
    /// </summary>
    public enum EActivityOpenType
    {
        Type_Default = -1,
        Type_OtherWorldBefore = 0,
        Type_OtherWorldAfter = 1,
    }
    public enum EAddWeddingPeopleRetType
    {
        EType_Max = 1,
        EType_NoMoney = 2,
        EType_Success = 3,
        EType_Fail = 4,
    }
    /// <summary>
    /// Values run from 0 to 5 with no gaps, and Sync = 0 is the default.
    /// </summary>
    public enum EArenaAction
    {
        Sync = 0,
        Opponents = 1,
        Ticket = 2,
        Challenge = 3,
        Reward = 4,
        Titles = 5,
    }
    public enum EArenaOptType
    {
        GetData = 0,
        SyncHp = 1,
        StartCountTime = 2,
    }
    /// <summary>
    /// There is no zero member, so a default 0 matches none of the three reward kinds.
    /// </summary>
    public enum EArenaRewardType
    {
        Daily = 1,
        Historic = 2,
        Battle = 3,
    }
    /// <summary>
    /// Values are sequential, not bit flags. SystemAll = 4 is not the OR of the other three, and
    /// SystemAttackAndHpAndDecence = 3 equals 1 + 2 only by sequence.
    /// </summary>
    public enum EAttrType
    {
        SystemAttack = 1,
        SystemHpAndDecence = 2,
        SystemAttackAndHpAndDecence = 3,
        SystemAll = 4,
    }
    /// <summary>
    /// Channel numbering here puts Channel_OnSell at 0 and Channel_OnNotice at 1. EAuctionItemState
    /// below uses 2 and 1 for the matching states, so a raw cast between the two swaps their
    /// meanings.
    /// </summary>
    public enum EAuctionChannel
    {
        Channel_OnSell = 0,
        Channel_OnNotice = 1,
        Channel_OnReview = 2,
    }
    public enum EAuctionDealRecordState
    {
        State_Sell = 0,
        State_Buy = 1,
        State_Review = 2,
    }
    public enum EAuctionDealSysMsgType
    {
        Type_Manual = 0,
        Type_CommonItem = 1,
        Type_ReviewItem = 2,
        Type_RareItem = 3,
        Type_SoldOut = 4,
    }
    /// <summary>
    /// State_Invaild = 0 is the default, and the live states follow as 1 to 5.
    /// </summary>
    public enum EAuctionItemState
    {
        State_Invaild = 0,
        State_OnNotice = 1,
        State_OnSell = 2,
        State_OnReview = 3,
        State_Sold = 4,
        State_Expired = 5,
    }
    public enum EAuctionItemType
    {
        Normal = 1,
        BenYuan = 2,
        JieYuan = 3,
        ShenJue = 4,
        OldGodDiamond = 5,
    }
    public enum EAuctionSearchOpt
    {
        Opt_ByGuid = 0,
        Opt_BuyItem = 1,
        Opt_ByItemId = 2,
        Opt_ForPrice = 3,
    }
    public enum EAuctionSearchType
    {
        Search_ByPage = 0,
        Search_ByCount = 1,
    }
    public enum EAutoSearch_ChangeSceneType
    {
        Change_Type_Mission = 0,
        Change_Type_UseItem = 1,
        Change_Type_Free = 2,
        Change_Type_Guild = 3,
    }
    /// <summary>
    /// The first three members match EAvatarOpenType by name and value. Value 3 differs: here it is
    /// EAvatar_Default, there it is EAvatar_Buy.
    /// </summary>
    public enum EAvatarColorOpenType
    {
        EAvatar_Level = 0,
        EAvatar_Realm = 1,
        EAvatar_Mission = 2,
        EAvatar_Default = 3,
    }
    /// <summary>
    /// There are five kinds, 0 to 4. EAvatar_ChangeJob = 4 has no counterpart in
    /// EAvatarColorOpenType.
    /// </summary>
    public enum EAvatarOpenType
    {
        EAvatar_Level = 0,
        EAvatar_Realm = 1,
        EAvatar_Mission = 2,
        EAvatar_Buy = 3,
        EAvatar_ChangeJob = 4,
    }
    public enum EAvatarType
    {
        EAvatar_Weapon = 0,
        EAvatar_Clothes = 1,
        EAvatar_Hair = 2,
    }
    public enum EBaiWanJiJieState
    {
        UnFinish = 0,
        Active = 1,
        HasReward = 2,
    }
    public enum EBattleCamp
    {
        Type_Invalid = 0,
        Type_Red = 1,
        Type_Blue = 2,
    }
    /// <summary>
    /// Max = 8 is one past Yang, not a count. Values start at 1, so there are seven real members,
    /// and a table indexed directly by value needs length 8 with slot 0 unused.
    /// </summary>
    public enum EBenYuanComponent
    {
        Jin = 1,
        Mu = 2,
        Shui = 3,
        Huo = 4,
        Tu = 5,
        Yin = 6,
        Yang = 7,
        Max = 8,
    }
    public enum EBinKeGuanLiRet
    {
        EType_NoTime = 1,
        EType_Success = 2,
        EType_NoBinKe = 3,
    }
    public enum EBinKeGuanLiType
    {
        EType_AllRefuse = 1,
        ETYpe_Agree = 2,
        EType_Refuse = 3,
        EType_AllAgree = 4,
    }
    /// <summary>
    /// Max = 6 equals the count of the six actions, 0 through 5.
    /// </summary>
    public enum EBlackCardAction
    {
        SyncData = 0,
        BindPhone = 1,
        TicketMission = 2,
        FreeBonus = 3,
        PaidBonus = 4,
        SpecialBonus = 5,
        Max = 6,
    }
    /// <summary>
    /// Max = 3 counts None, Free and Paid, which run from 0 to 2.
    /// </summary>
    public enum EBlackCardBonusType
    {
        None = 0,
        Free = 1,
        Paid = 2,
        Max = 3,
    }
    /// <summary>
    /// Values start at 1, so Max = 13 is one past the twelve real mission types rather than their
    /// count.
    /// </summary>
    public enum EBlackCardMissionType
    {
        Login = 1,
        Equip = 2,
        CombatPower = 3,
        Vitality = 4,
        Boss = 5,
        Guild = 6,
        Facebook = 7,
        Friend = 8,
        Team = 9,
        Vip = 10,
        Invest = 11,
        Yuanbao = 12,
        Max = 13,
    }
    public enum EBloodLevelCondition
    {
        BloodLevel = 1,
        BloodMis = 2,
    }
    /// <summary>
    /// Each member's value here is exactly 500 less than the same-named member of EBox_Type below,
    /// for example Type_Gold 1 and 501. The order of the three kinds matches.
    /// </summary>
    public enum EBox_OpenType
    {
        Type_Gold = 1,
        Type_Argentum = 2,
        Type_Cuprum = 3,
    }
    public enum EBox_Type
    {
        Type_Gold = 501,
        Type_Argentum = 502,
        Type_cuprum = 503,
    }
    /// <summary>
    /// Type_Common is -1, so a default 0 reads as Type_Self.
    /// </summary>
    public enum EBuffUseType
    {
        Type_Common = -1,
        Type_Self = 0,
        Type_Team = 1,
    }
    /// <summary>
    /// EResult_OK = 0 is also the default, so an unset result reads as success. EResult_Invalid is
    /// -1, and each value from 1 to 28 names one distinct refusal reason.
    /// </summary>
    public enum ECSCheckResult
    {
        EResult_Invalid = -1,
        EResult_OK = 0,
        EResult_Refused = 1,
        EResult_Exhaust = 2,
        EResult_LvlLow = 3,
        EResult_JingJieLow = 4,
        EResult_CutActivityNotOpen = 5,
        EResult_CopySceneIsPassed = 6,
        EResult_IsInCopyScene = 7,
        EResult_PreviousNotPass = 8,
        EResult_PreviousMission = 9,
        EResult_Die = 10,
        EResult_BianShen = 11,
        EResult_CopySceneNotOpen = 12,
        EResult_CopySceneMissionSmallLimit = 13,
        EResult_CopySceneMissionBigLimit = 14,
        EResult_CopySceneMissionEqual = 15,
        EResult_CopySceneMissionInTeam = 16,
        EResult_CopySceneCostNotEnough = 17,
        EResult_OutLine = 18,
        EResult_CombatLimit = 19,
        EResult_CopySceneCD = 20,
        EResult_SJCopySceneMissionLimit = 21,
        EResult_Flying = 22,
        EResult_InPrison = 23,
        EResult_NoMoney = 24,
        EResult_LvlHigh = 25,
        EResult_NumHigh = 26,
        EResult_SexSame = 27,
        EResult_ChangeJobLow = 28,
    }
    /// <summary>
    /// Values start at 200 and run to 203. No member is 0, so the default matches none of them.
    /// </summary>
    public enum ECardActivityType
    { 
        Type_CardRank = 200,
        Type_CardXunBao = 201,
        Type_CardFlop = 202,
        Type_CardJiBan = 203,
    }
    public enum EChangeJob4
    {
        Type_Success = 1,
        Type_NoItem = 2,
        Type_ChangeJobSuccess = 3,
    }
    public enum EChangeMenPaiConditionType
    {
        Level = 1,
        Scene = 2,
        BagSize = 3,
        Marry = 4,
    }
    public enum EChangeNameResule
    {
        Success = 1,
        Field_Min = 2,
        Field_Max = 3,
        Field_Symbol = 4,
    }
    /// <summary>
    /// CHANNAL_NUM = 18 equals the count of the channels before it, 0 through 17 including INVALID,
    /// so it can size per-channel arrays.
    /// </summary>
    public enum EChannalType
    {
        INVALID = 0,
        WORLD = 1,
        SHOUT = 2,
        GUILD = 3,
        CURRENT = 4,
        TEAM = 5,
        FORMTEAM = 6,
        SYSTEM = 7,
        PRIVATE = 8,
        FRIENDSYS = 9,
        PERSON = 10,
        OTHER_WORLD = 11,
        CAMP = 12,
        SHENYU = 13,
        XIANYUSHOUT = 14,
        SHENYUSHOUT = 15,
        XIANYUSYSTEM = 16,
        SHENYUSYSTEM = 17,
        CHANNAL_NUM = 18,
    }
    /// <summary>
    /// Unlike ECSCheckResult, success here is the last value, 10, and 0 is Field_Invalid. A
    /// default-initialised result therefore reads as invalid, not successful.
    /// </summary>
    public enum EChatSendResult
    {
        Field_Invalid = 0,
        Field_Level = 1,
        Field_Time = 2,
        Field_Vitality = 3,
        Field_Item = 4,
        Field_Guild = 5,
        Field_Team = 6,
        Field_Silence = 7,
        Field_OtherWorldNotActive = 8,
        Field_EmotionNotGet = 9,
        Success = 10,
    }
    /// <summary>
    /// INVALID is -1, so a default 0 reads as ITEM. Values 0 to 29 have no gaps.
    /// </summary>
    public enum EChatUrlType
    {
        INVALID = -1,
        ITEM = 0,
        EQUIP = 1,
        MISSION = 2,
        FORMTEAM = 3,
        ACHIEVEMENT = 4,
        LookOtherPlayer = 5,
        AddByNotFriend = 6,
        AddByIsFriend = 7,
        GuildDinner = 8,
        Nirvana = 9,
        WorldBoss = 10,
        LookOver = 11,
        GoToPosition = 12,
        GuildApply = 13,
        OpenWorldBossUI = 14,
        ShenShouItem = 15,
        GoToPositionByGuild = 16,
        OpenWorldServerUI = 17,
        XingHunEquip = 18,
        OpenUI = 19,
        HunJiangEquipItem = 20,
        OpenLuckyPacketUI = 21,
        OpenSendFlowerUI = 22,
        ZhanJiaItem = 23,
        WarPetEquip = 24,
        QingXuan = 25,
        DiamondCuiLian = 26,
        ShenYuServerUI = 27,
        OldGodItem = 28,
        OldGodDiamond = 29,
    }
    /// <summary>
    /// Type_Weekly is 2 and 1 is unused. EFindRefreshType uses 1 for its weekly member, so the two
    /// cannot be cast into each other by number.
    /// </summary>
    public enum ECheckActivityRefreshType
    { 
        Type_Daily = 0,
        Type_Weekly = 2,
    }
    public enum ECheckActivityType
    { 
        Type_CheckGift1 = 1,
        Type_CheckGift2 = 2,
        Type_CheckGift3 = 3,
        Type_CheckGift4 = 4,
        Type_CheckGift5 = 5,
    }
    /// <summary>
    /// Values are sparse and reach 99001, so they cannot serve as array indices or be iterated as a
    /// range. A new member needs its own explicit value so that it does not reuse an existing
    /// number. The largest value fits easily in int.
    /// </summary>
    public enum EClientConfig
    {
        Param_ZhuQueRank = 0,
        Param_ActivityLimit = 1,
        Param_ZhuQueActivityId = 2,
        Param_EffectCount_Low = 10,
        Param_EffectCount_Mid = 11,
        Param_EffectCount_High = 12,
        Param_ShareIcon = 14,
        Param_ShareURL = 15,
        Param_ShareTitle = 16,
        Param_ShareContent = 17,
        Param_GuideModelId = 18,
        Param_PickEffect = 19,
        Param_DecomposeComsume = 22,
        Param_BlackCardSignInDays = 1999,
        Param_BlackCardTicketItemId = 2000,
        Param_TianJiBaoGeRefreshCost = 2710,
        Param_TianJiBaoGeResetCost = 2711,
        Param_TianJiBaoGeResetTimes = 2712,
        Param_RechargeCardDailyLimit = 2719,
        Param_JuBaoPenGrandPrize = 2731,
        Param_JuBaoPenGrandRecords = 2732,
        Param_ZaDanCostDraw = 2736,
        Param_ZaDanCostReset = 2737,
        Param_ZaDanVitalityLimit = 2738,
        Param_ZaDanFreeResetCD = 2739,
        Param_ZaDanFreeResetTimes = 2740,
        Param_WangNengTongXiangKuang = 2801,
        Param_WangNengBubble = 2802,
        Param_LuckyRollMultipleTimes = 3418,
        Param_ShenZhuangRougeRedItemId = 4101,
        Param_GuildDesc = 9999,
        Param_JuBaoFuDaiAutoRmbId = 60001,
        Param_JuBaoFuDaiLotteryRmbId = 60003,
        Param_JuBaoFuDaiLotteryRecordMax = 60004,
        Param_ZhuTianBaoLunMaxChance = 16102,
        Param_QiYuanBaoGeShopItem = 16203,
        Param_ChangeJob6LevelStart = 17000,
        Param_ChangeJob6LevelLimit = 17001,
        Param_SurvivalShield = 20103,
        Param_JuLingQianJiangPositionLimitVip = 99001,
    }
    /// <summary>
    /// Values run from 1 to 16 with no gaps and no zero member.
    /// </summary>
    public enum EClientRewardType
    {
        Type_SigninReward = 1,
        Type_OnlineReward = 2,
        Type_GradeReward = 3,
        Type_PrizeDrawReward = 4,
        Type_SevenGifts = 5,
        Type_FirstPuch = 6,
        Type_FirstPuchReward = 7,
        Type_RechargeReward = 8,
        Type_ConsumeReward = 9,
        Type_TodayIsClickFirstPay = 10,
        Type_FindReward = 11,
        Type_SignTotalReward = 12,
        Type_0YuanGou = 13,
        Type_FirstPuch_2 = 14,
        Type_DirectBuyReward = 15,
        Type_FirstRechargeNew = 16,
    }
    public enum ECoinType
    {
        ECoin_YuanBao = 0,
        ECoin_Money = 1,
        ECoin_BindMoney = 2,
        ECoin_Exp = 3,
    }
    /// <summary>
    /// Max = 4 equals the count of the four effects, 0 through 3.
    /// </summary>
    public enum ECombatEffectEx
    {
        Normal = 0,
        Critical = 1,
        HuiXin = 2,
        BreakBlock = 3,
        Max = 4,
    }
    public enum ECombatState
    {
        EState_Normal = 0,
        EState_CombatWithNpc = 1,
        EState_CombatWithUser = 2,
    }
    /// <summary>
    /// Values skip 8, 9, 11 and 15 to 19, so the members are not contiguous and the highest value,
    /// 26, is not a count.
    /// </summary>
    public enum ECompoundType
    {
        ECompound_MenPiao = 1,
        ECompound_Diamond = 2,
        ECompound_Rune = 3,
        ECompound_JuHun = 4,
        ECompound_PetEquip = 5,
        ECompound_TaiGuWeapond = 6,
        ECompound_Ring = 7,
        ECompound_TaiGuStepUp = 10,
        ECompound_HunJiangEquip = 12,
        ECompound_WarPetEquip = 13,
        ECompound_SoulPowerEquip = 14,
        ECompound_ShenZhuangStepUp = 20,
        ECompound_ShenZhuangEquip = 21,
        ECompound_ShenZhuangRing = 22,
        ECompound_HongMengWeapon = 23,
        ECompound_HongMengStepUp = 24,
        ECompound_OldGodItemCompound = 25,
        ECompound_OldGodDiamondCompound = 26,
    }
    public enum EContinueDamageType
    {
        Normal = 1,
        Critical = 2,
    }
    /// <summary>
    /// Value 2 is unused, so ID_JunLinYan (1) is followed directly by ID_TianMenLin (3).
    /// </summary>
    public enum ECopySceneId
    {
        ID_FirstCopyScene = 0,
        ID_JunLinYan = 1,
        ID_TianMenLin = 3,
        ID_HeiAnSenLin = 4,
        ID_TianYaoJie = 5,
        ID_XianMoJie = 6,
        ID_ZhuQueZhiZheng = 7,
    }
    public enum ECopySceneLogType
    {
        copySceneOpen = 0,
        copySceneClose = 1,
        copySceneWin = 2,
    }
    /// <summary>
    /// Type_QingYuan jumps to 10 after the run from 0 to 6. Values 7 to 9 are undefined.
    /// </summary>
    public enum ECopySceneType
    {
        Type_Story = 0,
        Type_Tower = 1,
        Type_Activity = 2,
        Type_Pvp = 3,
        Type_Card = 4,
        Type_SingleStroy = 5,
        Type_Artifact = 6,
        Type_QingYuan = 10,
    }
    public enum EDailyRechargeType
    {
        Type_Daily = 1,
        Type_Total = 2,
    }
    public enum EDamageType
    {
        Normal = 1,
        SuiCong = 2,
        Artifact = 3,
        Tower = 4,
        Blood = 5,
        Elem = 6,
        ShengLing = 7,
        XuanMuZhiGuang = 8,
        Shield = 9,
        MeiHuSkillHint = 10,
        WarPet = 11,
    }
    public enum EDealCdTypeByShop
    {
        NoDealCd = 0,
        Forever = 1,
    }
    public enum EDelNegativeType
    {
        Type_QingXinDan = 0,
        Type_ManTianWan = 1,
    }
    public enum EDialogCustomFunc
    {
        Func_Jump_TeamPlatformUI = 0,
        Func_Jump_TowerPanel = 1,
        Func_RoundMission = 2,
    }
    public enum EDivorceType
    {
        Type_Consult = 1,
        Type_Force = 2,
    }
    public enum EDivorceTypeRet
    {
        EType_Success = 1,
        EType_NoLine = 2,
        EType_Refuse = 3,
    }
    public enum EDropNoticeAskType
    {
        Type_GetNoticeList = 0,
        Type_LookEquip = 1,
    }
    /// <summary>
    /// Values 3 and 4 are skipped between Type_ShenShou and Type_OldGodItem.
    /// </summary>
    public enum EDropNoticeType
    {
        Type_Item = 0,
        Type_Equip = 1,
        Type_ShenShou = 2,
        Type_OldGodItem = 5,
        Type_OldGodDiamond = 6,
    }
    public enum EDuoBaoType
    {
        DuoBaoVip = 1,
        DuoBaoYuanBaoInvest = 2,
        DuoBaoBossInvest = 3,
        DuoBaoCardInvest = 4,
        DuoBaoVipInvest = 5,
        DuoBaoBuy = 6,
        DuoBaoJiPinTreasure = 7,
        DuoBaoShenWenTreasure = 8,
        DuoBaoShenPuTreasure = 9,
        DuoBaoShop = 10,
    }
    public enum EDymaticEffectBossRootIds
    {
        Type_JuLingGong = 1107,
        Type_JuLingYu = 1116,
    }
    /// <summary>
    /// Members cluster at 10–11 and 20–21, with Invalid = 0 as the default.
    /// </summary>
    public enum EEquipExchangeType
    {
        Invalid = 0,
        ENormalEquip = 10,
        ENormalTaiGu = 11,
        EShenZhuangEquip = 20,
        EShenZhuangHongMeng = 21,
    }
    public enum EEquipGhostOptType
    {
        Type_UnLock = 0,
        Type_LevelUp = 1,
        Type_HuLing = 2,
        Type_SyncData = 3,
    }
    /// <summary>
    /// EEquip_Max = 16 counts the slots 0 through 15, so a 16-element array covers every slot.
    /// EEquip_Invalid is -1, so a default 0 reads as EEquip_Weapon.
    /// </summary>
    public enum EEquipPoint
    {
        EEquip_Invalid = -1,
        EEquip_Weapon = 0,
        EEquip_Clothes = 1,
        EEquip_Necklace = 2,
        EEquip_ViceWeapon = 3,
        EEquip_Glove = 4,
        EEquip_HuTui = 5,
        EEquip_YaoDai = 6,
        EEquip_Shoe = 7,
        EEquip_JieZhiFrist = 8,
        EEquip_JieZhiSec = 9,
        EEquip_ShouHu = 10,
        EEquip_ShenShou1 = 11,
        EEquip_ShenShou2 = 12,
        EEquip_ShenShou3 = 13,
        EEquip_ShenShou4 = 14,
        EEquip_ShenShou5 = 15,
        EEquip_Max = 16,
    }
    /// <summary>
    /// EQuality_Max = 10 counts the qualities 0 through 9. An unset value reads as EQuality_White,
    /// not EQuality_Invalid.
    /// </summary>
    public enum EEquipQuality
    {
        EQuality_Invalid = -1,
        EQuality_White = 0,
        EQuality_Green = 1,
        EQuality_Blue = 2,
        EQuality_Purple = 3,
        EQuality_Orange = 4,
        EQuality_Red = 5,
        EQuality_RougeRed = 6,
        EQuality_Pink = 7,
        EQuality_CaiLow = 8,
        EQuality_CaiHigh = 9,
        EQuality_Max = 10,
    }
    public enum EEquipSuitStoneType
    {
        Type_Insert = 0,
        Type_Update = 1,
    }
    public enum EEquipType
    {
        BagEquip = 1,
        WearEquip = 2,
    }
    /// <summary>
    /// Success is 0 here and in EEquipXiLianResult, and both use 3 for EResult_NoMoney. Values 1
    /// and 2 mean different things in the two enums.
    /// </summary>
    public enum EEquipXiLianOpenResult
    {
        EResult_Sucess = 0,
        EResult_Open = 1,
        EResult_NoLevel = 2,
        EResult_NoMoney = 3,
    }
    public enum EEquipXiLianResult
    {
        EResult_Sucess = 0,
        EResult_NoEquipComponent = 1,
        EResult_NoItem = 2,
        EResult_NoMoney = 3,
    }
    public enum EExpCSUIType
    {
        Type_End = 0,
        Type_Progress = 1,
        Type_Ops = 2,
        Type_Encourage = 3,
        Type_Potion = 4,
        Type_ShouHu = 5,
    }
    public enum EExpPotionOpType
    {
        Type_Buy = 0,
        Type_Use = 1,
        Type_BuyHuaShen = 2,
        Type_UseHuaShen = 3,
    }
    public enum EExpShouHuOpType
    {
        Type_Buy = 0,
        Type_Use = 1,
    }
    /// <summary>
    /// EExp_Invalid is -1, so a default 0 reads as EExp_KillMonster.
    /// </summary>
    public enum EExpType
    {
        EExp_Invalid = -1,
        EExp_KillMonster = 0,
        EExp_Mission = 1,
        EExp_Drag = 2,
        EExp_GM = 3,
        EExp_Mail = 4,
        EExp_Activity = 5,
        EExp_CopyScene = 6,
        EExp_OffLineExp = 7,
        EExp_ActivityWait = 8,
        EExp_ExpItem = 9,
        EExp_ExpCSLost = 10,
        EExp_ExpGlobe = 11,
        EExp_ShenYu = 12,
    }
    public enum EFesShopType
    {
        Type_Item = 1,
        Type_Money = 2,	
        Type_XingWen = 3,
        Type_New = 4,
    }
    public enum EFindRefreshType
    {
        Type_Day = 0,
        Type_Week = 1,
    }
    public enum EFindRewardType
    {
        Type_CopyScene = 0,
        Type_Mission = 1,
        Type_Activity = 2,
    }
    public enum EFindUnlockType
    {
        Type_Level = 0,
        Type_RealmLevel = 1,
        Type_GuildLevel = 2,
    }
    /// <summary>
    /// No values are written, so the members number 0 upward in order, and Count ends at 9.
    /// Inserting or reordering a member before Count shifts every later value, including Count.
    /// </summary>
    public enum EFittingType
    {
        Cloth,
        Weapon,
        Wing,
        Mount,
        TeamShip,
        Hair,
        ShenPu,
        Emotion,
        PeiShi,
        Count,
    }
    public enum EFriendGiftType
    {
        FriendGift_FriendPoint = 0,
        FriendGift_GiveItem = 1,
    }
    /// <summary>
    /// Friend_Group_Count = 6 is one past Friend_Group_BlackName (5), not the number of named
    /// groups, which is two.
    /// </summary>
    public enum EFriendGroup
    {
        Friend_Group_FriendAll = 0,
        Friend_Group_BlackName = 5,
        Friend_Group_Count = 6,
    }
    public enum EFriendMsgType
    {
        FriendMsgTypeMsg = 0,
        FriendMsgTypeOpt = 1,
        FriendMsgTypeGift = 2,
        FriendMsgTypeDeal = 3,
        FriendMsgTypeBilling = 4,
        DivorceMsgTypeOpt = 5,
        LadderArtifact = 6,
        WorldCupPoint = 7,
        AnswerMsgOpt = 8,
    }
    public enum EFriendOptType
    {
        Friend_Opt_AddFriend = 0,
        Friend_Opt_SyncList = 1,
        Friend_Opt_GetFriendUnits = 2,
        Firend_Opt_SendFriendMsg = 3,
    }
    /// <summary>
    /// Friend_Recommend_Max = 5 equals the count of the members 0 through 4, including
    /// Friend_Recommend_None.
    /// </summary>
    public enum EFriendRecommendType
    {
        Friend_Recommend_None = 0,
        Friend_Recommend_OtherFriend = 1,
        Friend_Recommend_Scene = 2,
        Friend_Recommend_Level = 3,
        Friend_Recommend_Sex = 4,
        Friend_Recommend_Max = 5,
    }
    public enum EFriendSearchType
    {
        Friend_Search_ByName = 0,
        Friend_Search_ByGuid = 1,
        Friend_Search_Recommend = 2,
    }
    /// <summary>
    /// FriendSysResult_None = 0 is the default. The named results run from 1 to 17 without gaps.
    /// </summary>
    public enum EFriendSysResult
    {
        FriendSysResult_None = 0,
        FriendSysResult_AddFriend = 1,
        FriendSysResult_OtherAddFriend = 2,
        FriendSysResult_SendItem = 3,
        FriendSysResult_ReceiveItem = 4,
        FriendSysResult_ReceiveGift = 5,
        FriendSysResult_GoOnline = 6,
        FriendSysResult_GoOffline = 7,
        FriendSysResult_OfflineExp = 8,
        FriedngSysResult_OnlineExp = 9,
        FriendSysResult_AuctionManual = 10,
        FriendSysResult_AuctionCommonItem = 11,
        FriendSysResult_AuctionReviewItem = 12,
        FriendSysResult_AuctionRareItem = 13,
        FriendSysResult_AuctionSoldOut = 14,
        FriendSysResult_ChangeName = 15,
        FriendSysResult_ChangeGuildTip = 16,
        FriendSysResult_JoinBangPai = 17,
    }
    /// <summary>
    /// Friend_Type_Count = 3 counts the types 0 through 2. Note that the blacklist value is 1 here
    /// but 5 in EFriendGroup.
    /// </summary>
    public enum EFriendType
    {
        Friend_Type_Stranger = 0,
        Friend_Type_BlackName = 1,
        Friend_Type_Friend = 2,
        Friend_Type_Count = 3,
    }
    public enum EFriendUpdateOptType
    {
        FriendUpdate_Opt_RecentList = 0,
        FriendUpdate_Opt_FriendList = 1,
        FriendUpdate_Opt_AddRecent = 2,
        FriendUpdate_Opt_PassiveAddRecent = 3,
        FriendUpdate_Opt_FindUser = 4,
    }
    public enum EFuLiDaTingUnlockType
    {
        Level = 1,
        TaiGuJiTan = 2,
        CopyScene = 3,
        TianDaoShengYuan = 4,
        ShiLianBoss = 5,
    }
    public enum EFuncPreShowType
    {
        Type_Level = 0,
        Type_Realm = 1,
    }
    /// <summary>
    /// Type_Hide = 0 is the default, so an unset lock type reads as hidden rather than locked.
    /// </summary>
    public enum EFunctionLockType
    {
        Type_Hide = 0,
        Type_Lock = 1,
    }
} 
