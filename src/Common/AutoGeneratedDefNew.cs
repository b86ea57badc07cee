/*
 * Declares integer-backed enumerations with explicitly assigned values. They name function-unlock
 * identifiers, unlock conditions, GM command codes, and result, state and type codes for guild,
 * item and other game features. No type here holds state or logic; every member is a constant that
 * other code compares, switches on or casts to and from int. Because each value is written out,
 * adding or reordering members leaves existing numbers unchanged, while editing a number changes
 * what any stored or exchanged integer maps to. Several enums start above zero or reserve negative
 * values, so default(T) is not always a named member.
 */
namespace Shark
{
    /// <summary>
    /// Identifiers range from -100 to 1001 with many gaps. Declaration order is not numeric order:
    /// ID_DestinyGalaxy = 541 sits between 519 and 520. default(EFunctionOpenID) is 0, which is
    /// ID_Skill_ShenTong rather than ID_Invalid. Casting an unlisted integer such as 196 still
    /// yields a value, but Enum.IsDefined reports false for it.
    /// </summary>
    public enum EFunctionOpenID
    {
        /// <summary>
        /// The lowest member, well below the other two negatives. Enum.GetValues orders members by
        /// unsigned magnitude, so -100, -2 and -1 come after 1001 in its result rather than first.
        /// </summary>
        ID_Invalid = -100,
        ID_Achievement = -2,
        ID_Realm = -1,
        ID_Skill_ShenTong = 0,
        ID_StarSoul_Btn = 1,
        ID_StarSoul_LevelUp = 2,
        ID_StarSoul_GanWu = 3,
        ID_StarSoul_XingJue = 4,
        ID_StarSoul_TianGang = 5,
        ID_StarSoul_TianXiang = 6,
        ID_PracticeBody_Btn = 7,
        ID_PracticeBody_LianTi = 8,
        ID_PracticeBody_XianMo = 9,
        ID_Wing_Btn = 10,
        ID_Wing_LevelUp = 11,
        ID_Wing_HuanYi = 12,
        ID_CardGame_Btn = 13,
        ID_CardGame_TianXingTu = 14,
        ID_CardGame_Card = 15,
        ID_CardGame_ChongHui = 16,
        ID_Pet_Btn = 17,
        ID_Pet_PeiYang = 18,
        ID_Pet_ZiZhi = 19,
        ID_Pet_HuanHua = 20,
        ID_Pet_XunBao = 21,
        ID_GodEquip_Btn = 22,
        ID_GodEquip_LeveUp = 23,
        ID_GodEquip_ChongZhu = 24,
        ID_GodEquip_GaiZao = 25,
        ID_GodEquip_ZhuanYi = 26,
        ID_GodEquip_LianHua = 27,
        ID_Tattoo_Btn = 28,
        ID_Tattoo_Tattoo = 29,
        ID_Tattoo_Qian = 30,
        ID_Tattoo_Juan = 31,
        ID_Tattoo_Duan = 32,
        ID_Tattoo_Zhen = 33,
        ID_Blood_Btn = 34,
        ID_Guild_Btn = 35,
        ID_Auction_Btn = 36,
        ID_LifeSkill_Btn = 37,
        ID_Ride_Btn = 38,
        ID_Fly_Btn = 39,
        ID_StarSoul_FuTi = 40,
        ID_StarSoul_HuanHua = 41,
        ID_Skill_2 = 42,
        ID_Skill_3 = 43,
        ID_Skill_4 = 44,
        ID_Activity_Btn = 45,
        ID_JiFen_Btn = 46,
        ID_Card_Resolve = 47,
        ID_Avatar_Btn = 48,
        ID_BloodFusion = 49,
        ID_BloodAwaken = 50,
        ID_AutoCombatBtn = 51,
        ID_ZhiYinBtn = 52,
        ID_FuLiBtn = 53,
        ID_ShopBtn = 54,
        ID_RankBtn = 55,
        ID_ShengWang_Btn = 56,
        ID_GreenHand_Done = 57,
        ID_GreenHand_Attack = 58,
        ID_GreenHand_Skill = 59,
        ID_GreenHand_Blood = 60,
        ID_GreenHand_Skill2 = 61,
        ID_GreenHand_Skill3 = 62,
        ID_GreenHand_Skill4 = 63,
        ID_Skill_5 = 64,
        ID_GreenHand_Skill5 = 65,
        ID_TakeMedicine = 66,
        ID_ShenBing = 67,
        ID_MoPu = 68,
        ID_JingJie = 69,
        ID_HeCheng = 70,
        /// <summary>
        /// Together with ID_XiLianEnd = 82 this bounds a span whose inner values 72 through 81 have
        /// no names here. An inclusive test from ID_XiLianStart to ID_XiLianEnd accepts all twelve
        /// integers from 71 to 82.
        /// </summary>
        ID_XiLianStart = 71,
        ID_XiLianEnd = 82,
        ID_ChangeJob = 83,
        ID_WorldBoss = 84,
        ID_WenTianLu = 85,
        /// <summary>
        /// The named steps ID_MopUp_1 to ID_MopUp_5 take 87 to 91, leaving 92 through 134 unnamed
        /// below ID_MopUp_End = 135. An inclusive range test from 86 to 135 covers 50 integers, of
        /// which only seven have names.
        /// </summary>
        ID_MopUp_Start = 86,
        ID_MopUp_1 = 87,
        ID_MopUp_2 = 88,
        ID_MopUp_3 = 89,
        ID_MopUp_4 = 90,
        ID_MopUp_5 = 91,
        ID_MopUp_End = 135,
        ID_Rune_Btn = 136,
        ID_Rune_Set = 137,
        ID_Rune_Decompose = 138,
        ID_Rune_Compose = 139,
        /// <summary>
        /// The ID_Skill_n members are not consecutive: they are 140, 42, 43, 44, 64 and 197 for n =
        /// 1 to 6. An identifier therefore cannot be computed from n by adding a fixed offset.
        /// </summary>
        ID_Skill_1 = 140,
        ID_QiYuan = 141,
        ID_QianDao = 142,
        ID_HomeBoss = 143,
        ID_PersonBoss = 144,
        ID_ShenQiRenZhu = 145,
        ID_MoXiangYa = 146,
        ID_EquipCompose = 147,
        ID_JiZi_HuoDong = 148,
        ID_JuHun_Btn = 149,
        ID_JuHunCompose = 150,
        ID_ChangeJiNeng_1 = 151,
        ID_ChangeJiNeng_2 = 152,
        ID_ChangeJiNeng_3 = 153,
        ID_TianFu_Btn = 154,
        ID_GuaJi = 155,
        ID_LiTianHuanJing = 156,
        ID_JingYanBen = 157,
        ID_TaiGuJiTan = 158,
        ID_YunGou = 159,
        ID_ZuoQiBaoJi = 160,
        ID_EternalTreasure = 161,
        ID_SevenDayGift = 162,
        ID_ShenShou = 163,
        ID_ShenShouStrengthen = 164,
        ID_BingShanMoYu = 165,
        ID_ZhanShouHeCheng = 166,
        ID_TreasurePlace = 167,
        ID_ActivcityTip_TaiGuJiTan = 168,
        ID_ActivcityTip_ShiLianBoss = 169,
        ID_ActivcityTip_ShiLiMission = 170,
        ID_JingLingShengDian = 171,
        ID_DuanWuJie = 172,
        ID_EquipGhost = 173,
        ID_HuanTianShenDian = 174,
        ID_BenYuan = 175,
        ID_BenYuanHeCheng = 176,
        ID_ZhaoJi = 177,
        ID_GuildZhaoJi = 178,
        ID_EquipZhuHun = 179,
        ID_LingBao = 180,
        ID_WanMoDap = 181,
        ID_WorldServerDropNotice = 182,
        ID_FuLiDaTing = 183,
        ID_PiaoMiaoShengDian = 184,
        ID_Marry = 185,
        ID_SendFlower = 186,
        IDShenWangLiLian = 187,
        ID_ShengLing = 188,
        ID_ShengLingFuBen = 189,
        ID_JieYuan = 190,
        ID_ExpBlessing = 191,
        ID_PeiShiHeCheng = 192,
        ID_QiPao = 193,
        ID_JieYuanHeCHeng = 194,
        ID_NewStarSoul = 195,
        ID_Skill_6 = 197,
        ID_KneadFaceItem = 198,
        ID_TaiGuHeCheng = 202,
        ID_LingGang = 206,
        ID_EquipStepUp = 215,
        ID_HunJiang = 231,
        ID_HunJiangShangZhen = 232,
        ID_HunJiangEquip = 233,
        ID_HunJiangSkill = 234,
        ID_HunJiangJiBan = 235,
        ID_HunJiangCompound = 236,
        ID_HunJiangXunBao = 237,
        ID_HunJiangJuHun = 238,
        ID_HunJiangRongLian = 239,
        ID_HunJiangEquipStrength = 240,
        ID_ChangeJob_7 = 242,
        ID_YuanShen = 243,
        ID_EquipFav = 245,
        ID_ShenZhuangLevelUp = 246,
        ID_ShenZhuangEquipCompound = 247,
        ID_ChangeJob_8 = 249,
        ID_OldGod = 250,
        ID_ShenShiAttrSkill = 251,
        ID_ShenShiDefenseSkill = 252,
        ID_ShenShiUniversalSkill = 253,
        ID_ShenShiStandbySkill = 254,
        ID_ShenShi = 255,
        ID_ShenZhuangRingCompound = 256,
        ID_HongMengCompound = 257,
        ID_HongMengStepUp = 258,
        ID_ShenZhuangRingChaiJie = 259,
        ID_QuickChangeEquip = 260,
        ID_LingGangXuLing = 262,
        ID_EquipExchange = 274,
        ID_ShenZhuangExchange = 275,
        ID_ShenZhiJing = 285,
        Id_OldGodDiamondCompound = 290,
        ID_Inherit = 503,
        ID_DingShiBaoXiang = 504,
        ID_EquipTreasure = 505,
        ID_LadderArtifact = 506,
        ID_TimeLimitSale = 507,
        ID_RewardSurvey = 508,
        ID_PurchaseAndRestitite = 509,
        ID_EquipQuickStrengthen = 510,
        ID_MondayLuck = 511,
        ID_LevelRewardActivity = 512,
        ID_FreePersonBoss = 513,
        ID_TaiGuYiBao = 514,
        ID_ArtifactBtn = 516,
        ID_Destiny = 517,
        ID_DestinyCulture = 518,
        ID_DestinyBloodBtn = 519,
        /// <summary>
        /// Declared out of numeric order. Switches and comparisons use the value 541, so its
        /// position in the list has no effect on them.
        /// </summary>
        ID_DestinyGalaxy = 541,
        ID_DestinyBloodLevelUp = 520,
        ID_SevenStartLevelUp = 521,
        ID_BossFirstKill = 522,
        ID_CardTreasureHunt = 523,
        ID_CardRank = 524,
        ID_TheInheritSkill = 527,
        ID_RealmXiuLian = 535,
        ID_EquipFusion = 536,
        ID_ChickenLittle = 537,
        ID_AcRedBag = 538,
        ID_ExpGlobe = 540,
        ID_ShenWangZhanJia = 552,
        ID_WarPet = 554,
        ID_Barrlefield = 555,
        ID_XingYun = 558,
        ID_BagSetUp = 561,
        ID_ShouHuangXi = 571,
        ID_Diamond = 572,
        ID_ChaoFanTreasure = 573,
        ID_HuaShenTreasure = 574,
        ID_LingBaoTreasure = 575,
        ID_ZhanHunTreasure = 576,
        ID_TianMing = 577,
        ID_GrowGift = 578,
        ID_ZhuShen = 579,
        ID_ShenYu = 580,
        ID_TianJiBaoGe = 581,
        ID_ShenYuChat = 582,
        ID_XianYuChat = 584,
        ID_LuckyRoll = 587,
        ID_JuBaoPen = 590,
        ID_BlackCard = 591,
        ID_JuBaoFuDaiLottery = 593,
        ID_Pray = 594,
        ID_CollectSuit = 595,
        ID_RongYaoAwake = 596,
        ID_VipHaoli = 597,
        ID_JuBaoFuDai = 598,
        ID_GuiZeLingYu = 601,
        ID_JuLingQianJiang = 602,
        ID_TaiGuTeQuan = 603,
        ID_GoldenBadge = 604,
        ID_LongHun = 605,
        ID_Arena = 630,
        /// <summary>
        /// The highest identifier, far above the 500 to 630 block that precedes it.
        /// </summary>
        ID_IapGift = 1001,
    };

    /// <summary>
    /// Values run 0 to 8 without gaps, and the default value 0 is Type_Level.
    /// </summary>
    public enum EFunctionOpenType
    {
        /// <summary>
        /// Being 0, this is what an unassigned EFunctionOpenType field holds.
        /// </summary>
        Type_Level = 0,
        Type_Realm = 1,
        Type_Mission = 2,
        Type_OpenFunction = 3,
        Type_NoOpen = 4,
        Type_Mission_Before = 5,
        Type_ChangeJob = 6,
        Type_Tower = 7,
        Type_ZhuanZhi = 8,
    };

    /// <summary>
    /// Every command after GM_Invalid is one greater than the one before it, so each integer from 0
    /// through 133 has a name. GM_Invalid = -1 keeps the invalid code outside that span, and
    /// default(EGMCommand) is 0, which is GM_AddMoney rather than GM_Invalid.
    /// </summary>
    public enum EGMCommand
    {
        GM_Invalid = -1,
        GM_AddMoney = 0,
        GM_AddBindMoney = 1,
        GM_AddYuanBao = 2,
        GM_AddPlayerExp = 3,
        GM_AddRealmExp = 4,
        GM_AddItem = 5,
        GM_AddCard = 6,
        GM_AddStarSoul = 7,
        GM_ChangeScene = 8,
        GM_SetCuiTiLvl = 9,
        GM_SetMission = 10,
        GM_SetVitality = 11,
        GM_Achievement = 12,
        GM_StoryScene = 13,
        GM_AddTeamMoney = 14,
        GM_FunctionOPen = 15,
        GM_OpenAssignFunction = 16,
        GM_SetVipLvl = 17,
        GM_AddRetroactiveTimes = 18,
        GM_AddPrizeDrawTimes = 19,
        GM_SetPkValue = 20,
        GM_TianQianBuff = 21,
        GM_StartGuildBattle = 22,
        GM_AddPetPoint = 23,
        GM_AddCardScore = 24,
        GM_AddChivalrous = 25,
        GM_AddGuildCapital = 26,
        GM_AddGuildBattleWS = 27,
        GM_AddGuildDividend = 28,
        GM_AddPvpMoney = 29,
        GM_AddGuildContribution = 30,
        GM_AddImpact = 31,
        GM_AddNPC = 32,
        GM_GreenHand = 33,
        GM_CoerceCompleteCurMissionList = 34,
        GM_StartQuestionActivity = 35,
        GM_RefreshWishCount = 36,
        GM_RefreshFreeWish = 37,
        GM_AddPassiveSkill = 38,
        GM_RemovePassiveSkill = 39,
        GM_RefreshWorldBossKillCount = 40,
        GM_AddBindYuanBao = 41,
        GM_UserHp = 42,
        GM_AddTowerLayer = 43,
        GM_FullAP = 44,
        GM_RuneExp = 45,
        GM_RuneSpar = 46,
        GM_ChangeJob = 47,
        GM_ClearYunGouData = 48,
        GM_JuHunExp = 49,
        GM_JuHunStone = 50,
        GM_JuHunSpar = 51,
        GM_ChangeMenPai = 52,
        GM_ClearUpBag = 53,
        GM_AddLadderArtifact = 54,
        GM_StartActivity = 55,
        GM_StartDurationSys = 56,
        GM_LadderScore = 57,
        GM_LadderHonor = 58,
        GM_WorldCupPoint = 59,
        GM_EquipGhostGongCopyScene = 60,
        GM_EquipGhostYuCopyScene = 61,
        GM_EquipGhostGongMoney = 62,
        GM_EquipGhostYuMoney = 63,
        GM_CreateBenYuanItem = 64,
        GM_LingBaoPurple = 65,
        GM_LingBaoOrange = 66,
        GM_LingBaoRed = 67,
        GM_LingBaoGold = 68,
        GM_JieYuanPoint = 69,
        GM_CreateJieYuanItem = 70,
        GM_XingHun_TeZhiDian = 71,
        GM_XingHun_ZhuanJingDian = 72,
        GM_XingHun_CreateTeZhiEquip = 73,
        GM_GongChengPoint = 74,
        GM_ChiJiPoint = 75,
        GM_Destiny_AddNatalChart = 76,
        GM_ResetExpCopy = 77,
        GM_ResetStarSoulCopy = 78,
        GM_ResetShiLianBossCopy = 79,
        GM_ResetDailyMission = 80,
        GM_ResetKill = 81,
        GM_ResetXiLianBossCopy = 82,
        GM_ResetXueShiBaoKuCopy = 83,
        GM_ResetShouTaiCopy = 84,
        GM_Inherit = 85,
        GM_MondayLuckDraw = 86,
        GM_GlobalRedPacket = 87,
        GM_ResetBossFirstKill = 88,
        GM_ShiLiShop = 89,
        GM_JuLingYuTimes = 90,
        GM_JuLingGongTimes = 91,
        GM_QingYuanTimes = 92,
        GM_TipsTest = 93,
        GM_TipsHotfixTest = 94,
        GM_AddMarryLovePoints = 95,
        GM_SelRechargeNum = 96,
        GM_AddHomeBossMoney = 97,
        GM_Level2PwdForceUnLock = 98,
        GM_AddChickenMission = 99,
        GM_Bianshen = 100,
        GM_YiLuoZhanJingPoint = 101,
        GM_CombatPetCopyScene = 102,
        GM_ClearCombatPetCopyData = 103,
        GM_ShenWangZhanJia1 = 104,
        GM_ShenWangZhanJia2 = 105,
        GM_WarpetIntegral = 106,
        GM_ShenWangZhanJiaCs = 107,
        GM_ShenWangZhanJiaCsPass = 108,
        GM_GMGMEndLevelSealTask = 109,
        GM_WarPetEquipExp = 110,
        GM_WarPetArrayLock = 111,
        GM_AddBuildNum = 112,
        GM_ResetXingYunData = 113,
        GM_AddBattlefieldMoney = 114,
        GM_AddMoneyType = 115,
        GM_AddLingGangLingWu = 116,
        GM_ResetXuLingCopy = 117,
        GM_AddShenZhuangResolve = 118,
        GM_AddShenYuanExp = 119,
        GMAddProp = 120,
        GM_ClearAllMd = 121,
        GM_Drop = 122,
        GM_SetQQGameDaWanKaScore = 123,
        GM_SetQQGameDaWanKaLevel = 124,
        GM_SetQQGameDaWanKaDiscount = 125,
        GM_ResetQQGameDaWanKaInfo = 126,
        GM_SetQQGameDaWanKaTotalDiscountYuanBaoCount = 127,
        GM_AddShenYuPoint = 128,
        GM_AddShenYuMoney = 129,
        GM_AddStarCraftMenPiao = 130,
        GM_AddStarCraftJiFen = 131,
        GM_TianYu = 132,
        /// <summary>
        /// The highest code; the next integer, 134, is unnamed.
        /// </summary>
        GM_CloseMainUI = 133,
    };

    /// <summary>
    /// Invalid = 0 is also the default value. Max = 3 is one past Female, so a loop from Male while
    /// below Max visits exactly the two genders, 1 and 2.
    /// </summary>
    public enum EGender
    {
        Invalid = 0,
        Male = 1,
        Female = 2,
        Max = 3,
    };

    /// <summary>
    /// Shares member names and the values 0 to 2 with EGetGuildBlessType. The two are distinct
    /// types, so converting between them needs an explicit cast; EResulty_Max is 3 here.
    /// </summary>
    public enum EGetFreeOCTimeType
    {
        EResulty_NoGuild = 0,
        EResulty_NoTime = 1,
        EResulty_Success = 2,
        EResulty_Max = 3,
    };

    /// <summary>
    /// EResulty_Fail = 3 follows the shared codes, which pushes EResulty_Max to 4. A raw value of 3
    /// therefore means failure here but the maximum marker in EGetFreeOCTimeType.
    /// </summary>
    public enum EGetGuildBlessType
    {
        EResulty_NoGuild = 0,
        EResulty_NoTime = 1,
        EResulty_Success = 2,
        EResulty_Fail = 3,
        EResulty_Max = 4,
    };

    /// <summary>
    /// Codes start at 1, so default(EGiftsRetType), 0, has no name. Type_Success = 4 sits between
    /// failure codes rather than at either end, so success cannot be found by a range test on the
    /// value.
    /// </summary>
    public enum EGiftsRetType
    {
        Type_NoMoney = 1,
        Type_NoBag = 2,
        Type_NoConsumption = 3,
        Type_Success = 4,
        Type_NoTime = 5,
    };

    /// <summary>
    /// Success is 0 and therefore also the default value.
    /// </summary>
    public enum EGodEngineryResult
    {
        EResult_Sucess = 0,
        EResult_NoItem = 1,
    };

    /// <summary>
    /// Sync = 0 is the default action.
    /// </summary>
    public enum EGoldenBadgeAction
    {
        Sync = 0,
        Levelup = 1,
    };

    /// <summary>
    /// Values are contiguous from 0 through 15, with no member marking the count.
    /// </summary>
    public enum EGuaJiGameSetType
    {
        Type_AutoDropItem = 0,
        Type_WhileEquip = 1,
        Type_BlueAndMoreEquip = 2,
        Type_Diamond = 3,
        Type_Medicine = 4,
        Type_Other = 5,
        Type_AutoBuy = 6,
        Type_AutoSale = 7,
        Type_AutoTunShi = 8,
        Type_AutoReLive = 9,
        Type_ResetMemoryData = 10,
        Type_MianDaRao = 11,
        Type_FriendTuiSong = 12,
        Type_GuaJiStart = 13,
        Type_GuaJiNotEnough = 14,
        Type_BossTuiSong = 15,
    };

    /// <summary>
    /// EGuideGrowUp_Invalid = -1 sits below success at 0, which is the default value. The chapter
    /// code at 3 uses a different name prefix but continues the same numbering.
    /// </summary>
    public enum EGuideGrowUpResultType
    {
        EGuideGrowUp_Invalid = -1,
        EGuideGrowUp_Succ = 0,
        EGuideGrowUp_NotAchieved = 1,
        EGuideGrowUp_HaveAward = 2,
        EGuideGrowUpChapter_NotOpen = 3,
    };

    /// <summary>
    /// Invalid = -1 and Max = 6 bracket the six activities numbered 0 to 5. The default value 0 is
    /// Dinner, not Invalid.
    /// </summary>
    public enum EGuildActivityType
    {
        Invalid = -1,
        Dinner = 0,
        Noon = 1,
        DefenceBattle = 2,
        Boss = 3,
        DuoMaoMao = 4,
        GasRefining = 5,
        Max = 6,
    };

    /// <summary>
    /// Starts at 1, so the default value 0 is unnamed.
    /// </summary>
    public enum EGuildApplyListType
    {
        Add = 1,
        Delete = 2,
        Clear = 3,
    };

    /// <summary>
    /// Type_Invalid = -1 keeps the invalid camp apart from Type_Neutral, which at 0 is the default.
    /// </summary>
    public enum EGuildBattleCamp
    {
        Type_Invalid = -1,
        Type_Neutral = 0,
        Type_Red = 1,
        Type_Blue = 2,
    };

    /// <summary>
    /// NotBegin = 6 and Close = 7 are numbered above TwoRoundEnd = 5. A numeric test such as state
    /// &gt; OneRoundEnd (3) therefore also accepts NotBegin and Close, not only the second-round
    /// states. The default value 0 is First.
    /// </summary>
    public enum EGuildBattleState
    {
        Invalid = -1,
        First = 0,
        ReadyBegin = 1,
        OneRound = 2,
        OneRoundEnd = 3,
        TwoRound = 4,
        TwoRoundEnd = 5,
        NotBegin = 6,
        Close = 7,
    };

    /// <summary>
    /// Numbered 1 to 3, so default(EGuildBossState) is 0 and matches none of the three states.
    /// </summary>
    public enum EGuildBossState
    {
        Ready = 1,
        Battle = 2,
        Fail = 3,
    };

    /// <summary>
    /// Values 4 to 9 pair each Win member with the Lose member one above it, for example
    /// GuildDefenceWin = 6 and GuildDefenceLose = 7.
    /// </summary>
    public enum EGuildCapitalType
    {
        GM = 1,
        Person = 2,
        Mission = 3,
        GuildBattleWin = 4,
        GuildBattleLose = 5,
        GuildDefenceWin = 6,
        GuildDefenceLose = 7,
        GuildRobberWin = 8,
        GuildRobberLose = 9,
    };

    /// <summary>
    /// Starts at UnChanged = 1, so 0 is unnamed and is the default.
    /// </summary>
    public enum EGuildChangeType
    {
        UnChanged = 1,
        Join = 2,
        ExChange = 3,
        Leave = 4,
    };

    public enum EGuildDinnerUrlType
    {
        Drunk = 1,
        Food = 2,
    };

    /// <summary>
    /// Ok = 0 is the default, so an unset result reads as Ok.
    /// </summary>
    public enum EGuildDonateResult
    {
        Ok = 0,
        Full = 1,
        Already = 2,
    };

    public enum EGuildDonationType
    {
        Type_Vitality = 1,
        Type_Item = 2,
    };

    /// <summary>
    /// Event codes run contiguously from 1 to 14; 0 has no name.
    /// </summary>
    public enum EGuildEventType
    {
        Create = 1,
        Disband = 2,
        Join = 3,
        Kick = 4,
        Quit = 5,
        Appoint = 6,
        Alert = 7,
        Keep = 8,
        Auto = 9,
        Upgrade = 10,
        Dividend = 11,
        Scene = 12,
        Assign = 13,
        ChangeZongzhu = 14,
    };

    public enum EGuildFormationOpType
    {
        Enroll = 1,
        Start = 2,
        End = 3,
    };

    /// <summary>
    /// Invalid is 1 rather than 0, so default(EGuildFormationType) is the unnamed value 0 and does
    /// not equal Invalid.
    /// </summary>
    public enum EGuildFormationType
    {
        Invalid = 1,
        GuildBattle = 2,
        Team = 3,
    };

    /// <summary>
    /// Values are 6008 to 6010 with High lowest and Low highest, so sorting by number puts High
    /// first. default(EGuildGasRefiningType) is 0, far outside all three.
    /// </summary>
    public enum EGuildGasRefiningType
    {
        High = 6008,
        Midd = 6009,
        Low = 6010,
    };

    public enum EGuildHornType
    {
        ESuccess = 1,
        ENoMoney = 2,
    };

    public enum EGuildIncantationType
    {
        Type_Request = 1,
        Type_DonationType = 2,
    };

    public enum EGuildLuckyPacketOp
    {
        Check = 1,
        Send = 2,
        Open = 3,
    };

    public enum EGuildLuckyPacketState
    {
        Sending = 1,
        Ready = 2,
        Over = 3,
    };

    public enum EGuildLuckyPacketType
    {
        System = 1,
        Vip = 2,
        GuildDinner = 3,
        Global = 4,
    };

    public enum EGuildMessageType
    {
        Desc = 1,
        Weixing = 2,
        Name = 3,
    };

    /// <summary>
    /// Positions run 1 to 6 with ZongZhu at 1, so comparing by number puts ZongZhu lowest. The
    /// default 0 is unnamed.
    /// </summary>
    public enum EGuildPosition
    {
        ZongZhu = 1,
        FuZongZhu = 2,
        GongFeng = 3,
        Zuzhang = 4,
        ZuYuan = 5,
        QunZhong = 6,
    };

    public enum EGuildSceneType
    {
        Dinner = 1,
        Formation = 2,
        Defence = 3,
    };

    public enum EGuildSearchType
    {
        Digit = 1,
        Character = 2,
    };

    /// <summary>
    /// Values are sequential from 1 to 13, not bit flags. All = 13 therefore cannot be combined
    /// with or masked against the other members; 13 &amp; Position (3) is 1, which is Id.
    /// </summary>
    public enum EGuildSyncDataType
    {
        Id = 1,
        Name = 2,
        Position = 3,
        Scene = 4,
        Alert = 5,
        MemberAlert = 6,
        GroupAlert = 7,
        WelfareAlert = 8,
        Dividend = 9,
        CurContribute = 10,
        FrozenContribute = 11,
        Level = 12,
        All = 13,
    };

    /// <summary>
    /// Codes run 1 to 8 with Type_Succeed at 1; 0 is unnamed.
    /// </summary>
    public enum EGuildTemporaryIncantation
    {
        Type_Succeed = 1,
        Type_NoGuild = 2,
        Type_NoItem = 3,
        Type_Novitatlity = 4,
        Type_NoNeed = 5,
        Type_IsRequestTemporartIncantation = 6,
        Type_IsUseTemporartIncantation = 7,
        Type_NoTimes = 8,
    };

    /// <summary>
    /// Invalid = -1 while Type_Delete = 0, so default(EGuildWarehouseOptType) is Type_Delete rather
    /// than Invalid.
    /// </summary>
    public enum EGuildWarehouseOptType
    {
        Invalid = -1,
        Type_Delete = 0,
        Type_Add = 1,
        Type_Exchange = 2,
    };

    /// <summary>
    /// Type_Success = 1 and the failure codes take 2 to 8; the default 0 has no name.
    /// </summary>
    public enum EGuildWarehouseResultType
    {
        Type_Success = 1,
        Type_NoGuild = 2,
        Type_NoPlayer = 3,
        Type_NoItem = 4,
        Type_NoRoot = 5,
        Type_NoSize = 6,
        Type_NoMoney = 7,
        Type_NoBag = 8,
    };

    public enum EHuLingType
    {
        Type_LingGong = 1,
        Type_LingYu = 2,
    };

    /// <summary>
    /// Slots run 1 to 6 and Max = 7 is one past the last. An array indexed directly by these values
    /// would need length 7, with index 0 unused.
    /// </summary>
    public enum EHunJiangComponent
    {
        Type_Head = 1,
        Type_Clothes = 2,
        Type_Shoe = 3,
        Type_Weapon = 4,
        Type_Ring = 5,
        Type_Jade = 6,
        Max = 7,
    };

    /// <summary>
    /// Starts at 0, so Race_Ren is the default.
    /// </summary>
    public enum EHunJiangRace
    {
        Race_Ren = 0,
        Race_Mo = 1,
        Race_Yao = 2,
    };

    public enum EHunJiangXunBaoPage
    {
        Type_Normal = 1,
        Type_Advance = 2,
    };

    public enum EHunJiangXunBaoType
    {
        Type_One = 1,
        Type_Ten = 2,
    };

    public enum EImpactFunctionType
    {
        FreeVip = 1,
    };

    /// <summary>
    /// Values 1, 2 and 4 are distinct single bits, so OR-ing them gives distinct results such as
    /// DieType | FlyType = 3. A test like (value &amp; FlyType) != 0 isolates one member; 3 itself
    /// has no name.
    /// </summary>
    public enum EImpactRemoveType
    {
        DieType = 1,
        FlyType = 2,
        ChangeType = 4,
    };

    /// <summary>
    /// Values are neither contiguous nor in ascending source order: ShenJueLu = 957 follows
    /// WuJiZhanJing = 1101.
    /// </summary>
    public enum EImpactScriptType
    {
        Tower = 100,
        XingShouTai = 600,
        LingPuFuben = 703,
        WuJiZhanJing = 1101,
        ShenJueLu = 957,
        QingYuan = 1200,
    };

    /// <summary>
    /// Values form two groups, 1 and 2, then 11 and 12, with 3 through 10 unnamed.
    /// </summary>
    public enum EInvestOptType
    {
        Type_BuyYueKaTouZi = 1,
        Type_LingQuYueKa = 2,
        Type_BuyMergeTouZi = 11,
        Type_LingQuMergeTouZi = 12,
    };

    /// <summary>
    /// Numbered 1 to 3, so the default 0 is not one of the three modes.
    /// </summary>
    public enum EItemAddExpType
    {
        ETypeAddExp_Adapt = 1,
        ETypeAddExp_Fix = 2,
        ETypeAddExp_Level = 3,
    };

    /// <summary>
    /// BindNever = 0 is the default value.
    /// </summary>
    public enum EItemBindType
    {
        BindNever = 0,
        BindOnReceive = 1,
        BindOnUse = 2,
    };

    /// <summary>
    /// Values 1 to 5 are contiguous, then Type_OldGodItem jumps to 8, leaving 6 and 7 unnamed.
    /// </summary>
    public enum EItemBoxType
    {
        Type_Rune = 1,
        Type_JuHun = 2,
        Type_ShenShou = 3,
        Type_BenYuan = 4,
        Type_JieYuan = 5,
        Type_OldGodItem = 8,
    };

    /// <summary>
    /// Classes start at 10 and skip 15, 19 and 29 to 32. The last member shares the enum's own
    /// name, so it is written EItemClass.EItemClass, and it has the highest value, 35.
    /// </summary>
    public enum EItemClass
    {
        EItem_CommonItem = 10,
        EItem_Equip = 11,
        EItem_Card = 12,
        EItem_Title = 13,
        EItem_Pose = 14,
        EItem_Rune = 16,
        EItem_JuHun = 17,
        EItem_JuHun2 = 18,
        EItem_ShenShou = 20,
        EItem_BenYuan = 21,
        EItem_JieYuan = 22,
        EItem_XingHun = 23,
        EItem_XingHunEquip = 24,
        EItem_ShenWangEquip = 25,
        EItem_WarPetEquip = 26,
        EItem_JiLingItem = 27,
        EItem_ShenZhuang = 28,
        EItem_OldGodItem = 33,
        EItem_OldGodDiamond = 34,
        EItemClass = 35,
    };

    /// <summary>
    /// Values run without gaps from Invalid = 0 to EItem_GoldenBadge = 100, so the default value is
    /// Invalid and each integer from 0 through 100 has a name.
    /// </summary>
    public enum EItemDel
    {
        Invalid = 0,
        EItem_Use = 1,
        EItem_Compose = 2,
        EItem_Auction = 3,
        EItem_Sell = 4,
        EItem_GuidWarehouse = 5,
        EItem_OutTime = 6,
        EItem_Decompose = 7,
        EItem_Mission = 8,
        EItem_TunShi = 9,
        EItem_ChangeMenPai = 10,
        EItem_ChangeName = 11,
        EItem_Artifact = 12,
        EItem_BenYuanStepUp = 13,
        EItem_LingBao = 14,
        EItem_ZhuHun = 15,
        EItem_ShengLing = 16,
        EItem_LevelSeal = 17,
        EItem_XingHunLevelUp = 18,
        EItem_XingHunUnLock = 19,
        EItem_ResetZhuanJing = 20,
        EItem_ZhuanJingDcompose = 21,
        EItem_Inlay = 22,
        EItem_Warehouse = 23,
        EItem_UnLockEquipPos = 24,
        EItem_LingGangDecompose = 25,
        EItem_LingGangSkillLevelUp = 26,
        EItem_LingGangLevelUp = 27,
        EItem_LingGangStageLevelUp = 28,
        EItem_HunJiangXunBao = 29,
        EItem_HunJiang = 30,
        EItem_HunJiangRongLian = 31,
        EItem_HunJiangLearnSkill = 32,
        EItem_StarSoul = 33,
        EItem_Destiny = 34,
        EItem_LevelUpDestiny = 35,
        EItem_UnlockNewBlood = 36,
        EItem_DestinyBloodLevelUp = 37,
        EItem_DestinyTemper = 38,
        EItem_DestinyCulture = 39,
        EItem_RollCost = 40,
        EItem_UnlockSevenStart = 41,
        EItem_CardXunBao = 42,
        EItem_MarryXinWu = 43,
        EItem_RealmPractice = 44,
        EItem_AncientSeal = 45,
        EItem_Fusion = 46,
        EItem_UpdateGuildName = 47,
        EItem_WingChange = 48,
        EItem_WarPetCompose = 49,
        EItem_WarPetSkillLevelUp = 50,
        EItem_WarPetTalentLearn = 51,
        EItem_WarPetStar = 52,
        EItem_WarPetArrayLevelup = 53,
        EItem_SoulPowerLock = 54,
        EItem_SoulPowerUpOrLevel = 55,
        EItem_UseItemAddXingYunYunShi = 56,
        EItem_XianYuZhiYiLevelUp = 57,
        EItem_LingGangXuLingLevelUp = 58,
        EItem_JiLingAttrLevelUp = 59,
        EItem_JiLingQiLIngLevelUp = 60,
        EItem_JiLingJingJieLevelUp = 61,
        EItem_GMDelectItem = 62,
        EItem_ShouHuangXi = 63,
        EItem_EquipStepUp = 64,
        EItem_CuiLian = 65,
        EItem_ShenZhiJingLevelUp = 66,
        EItem_ResetShenShi = 67,
        EItem_WuXingYuanLi = 68,
        EItem_ShenZhuangDecompose = 69,
        EItem_EquipFenJie = 70,
        EItem_ShenZhuangEquipCompound = 71,
        EItem_ShenZhuangEquipStepUp = 72,
        EItem_UnLockEquipFav = 73,
        EItem_ShenZhuangRingCompose = 74,
        EItem_HongMengWeaponCompound = 75,
        EItem_HongMengWeaponStepUp = 76,
        EItem_EquipExchange = 77,
        EItem_EquipExchangeOldEquip = 78,
        DiamondChaiJie = 79,
        EItem_GongZhen = 80,
        EItem__NewTreasure = 81,
        EItem_ActiveDreamMember = 82,
        EItem_LevelUpDreamMember = 83,
        EItem_SkillUpDreamMember = 84,
        EItem_LevelUpEquipDreamLandMember = 85,
        EItem_AddUnlockDreamLandMember = 86,
        EItem_FetterUpDreamLand = 87,
        EItem_EquipChaiJie = 88,
        EItem_ComprehendUp = 89,
        EItem_UnlockOldGod = 90,
        EItem_OldGodItemCompound = 91,
        EItem_OldGodDiamondCompound = 92,
        EItem_OldGodItemDecompose = 93,
        EItem_OldGodDiamondDecompose = 94,
        EItem_QiYuanBaoGe = 95,
        EItem_Pray = 96,
        EItem_MaiDian = 97,
        EItem_JianBaoGe = 98,
        EItem_RongYaoSuit = 99,
        EItem_GoldenBadge = 100,
    };

    /// <summary>
    /// Holds a single member, ERslt_UseSuccess = 0, which is also the default value.
    /// </summary>
    public enum EItemOptResult
    {
        ERslt_UseSuccess = 0,
    };
}
