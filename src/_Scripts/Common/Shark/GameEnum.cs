/*
 * Declares the shared enums for PvP matching, recharge and payment, rankings, refresh schedules,
 * push notices, scenes, system messages, marriage requests and character properties. The file
 * holds only enum types, with no methods or state, and each enum just names integer codes. Most
 * members have explicit values, many with gaps, so a member is identified by its number and not by
 * where it is declared. The few enums with implicit numbering count up from zero in declaration
 * order, so reordering or inserting members there changes the values of existing members.
 */
namespace Shark
{
    /// <summary>
    /// Invalid is 0, which is also default(EPvpType), so an unset field of this type reads as
    /// Invalid rather than as a match size.
    /// </summary>
    public enum EPvpType
    {
        Invalid =0, //无效
        OneVOne = 1,//1v1
        ThreeVThree=2,//3v3
        FiveVFive=3,    //5v5
    }

    /// <summary>
    /// Success is 0, so a zero-initialised result reads as success, and the failure codes start at
    /// 1.
    /// </summary>
    public enum EPvpMatchResultType
    {
        Success = 0,    //匹配成功
        NoOpenTime = 1, //没有开放时间
        NoFindPlayer= 2,//没有找到对应的玩家
    }

    /// <summary>
    /// No member is 0, so default(EPvpFailureReason) matches no named reason, and Enum.IsDefined
    /// returns false for it. Only 1 and 2 are defined.
    /// </summary>
    public enum EPvpFailureReason
    {
        Position = 1,   //pve部分
        Realm =2,       //境界
    }

    /// <summary>
    /// Values 0 through 8 are contiguous, then jump to 53 and 9999. A loop over 0..8, or a table
    /// sized by the member count, would not reach Samsung or Simulate. Casting any integer to this
    /// type succeeds even for undefined numbers, because C# does not range-check enum casts.
    /// </summary>
    public enum ERechargePayKind
    {
        Apple_IAP            = 0,   // Apple In App Purchase
        Google_IAP           = 1,   // Google In App Purchase
        One_store            = 2,   // 支付方式 1
        MOL                  = 3,   // 支付方式 2
        Nstore               = 4,   // 支付方式 3
        GG                   = 5,   // 支付方式 4
        BM                   = 6,   // 支付方式 5
        MYCARD               = 7,
        SGMOL                = 8,
		Samsung              = 53,
        Simulate			 = 9999,
    }

    /// <summary>
    /// Undefined is 0, the default for this type, and the other kinds run 1 to 4 without gaps.
    /// </summary>
    public enum ERechargePayType
    {
        Undefined = 0,  // Undefined 
        InApp     = 1,  // implemented internal
        ThirdParty= 2,  // app jumps to the third party web page
        Online    = 3,  // online server sends url to App,try to browse it.
        ItemCard  = 4,
    }

    /// <summary>
    /// Has the same member names as ERechargeGiftType but numbers them from 0 instead of 1.
    /// Converting through an int therefore changes the meaning: Type_NoBag here is 1, which is
    /// Type_Success there, and Type_Success here is 0, which names nothing there.
    /// </summary>
    public enum ERechargeAndConsume
    {
        Type_Success = 0,   //自动登陆，领奖成功
        Type_NoBag = 1,     //背包空间不足
    }

    /// <summary>
    /// No member is 0, so the default value of this type matches neither result.
    /// </summary>
    public enum ERechargeGiftType
    {
        Type_Success = 1,   //自动登陆，领奖成功
        Type_NoBag = 2,     //背包空间不足
    }

    /// <summary>
    /// IDs are sparse. 101 to 104 form a run, but the merged-server total is 10106, so a table
    /// keyed on these numbers cannot assume consecutive IDs.
    /// </summary>
    public enum ERechargeActivity
    {
        ID_OneRecharge              = 101, //单笔充值,充值活动
        ID_OneConsume               = 102, //单笔消费,消费活动
        ID_TotalRecharge            = 103, //累计充值，充值活动
        ID_TotalConsume             = 104, //累计消费，消费活动
        ID_MergeTotalRecharge		= 10106, //合服累计充值
    }

    /// <summary>
    /// Sync is 0 and is therefore the action read from an unset value of this type.
    /// </summary>
    public enum ERechargeActivityAction
    {
        Sync    = 0,    //刷新活动进度
        Reward  = 1,    //领取奖励
    }

    /// <summary>
    /// Only 0 and 1 are named, and any other integer cast here names no member.
    /// </summary>
    public enum ESellItemType
    {
        Type_CommonItem = 0,
        Type_Equip = 1,
    }

    /// <summary>
    /// IDs are explicit and sparse, so they are fixed codes rather than indexes. The runs are 0 to
    /// 8, 17 to 26, 28 to 41, 50 to 53, 103 to 105, then 200 and 300 to 301. An array indexed
    /// directly by this enum would need at least 302 slots.
    /// </summary>
    public enum ERankId    //排行榜类型定义
    {
        Rank_Id_CombatPower     = 0,//0 战斗力榜 
        Rank_Id_Realm           = 1,//1 境界榜 
        Rank_Id_Level           = 2,//2 等级榜 
        Rank_Id_Achievement		= 3,//3 成就点数榜
        Rank_Id_WeekReceiveFlower  = 4,//4 情缘魅力周榜
        Rank_Id_WeekSendFlower  = 5,//5 爱心赠送周榜
        Rank_Id_HistoryReceiveFlower	= 6,//6 情缘魅力总榜
        Rank_Id_HistorySendFlower		= 7,//7 魅力总榜
        Rank_Id_Tower   = 8,//8 闯塔记录排行榜
        Rank_Id_ZhuQue  = 17,//7守护祝福值排行榜
        Rank_Id_DontionNum = 18, //公会捐献
        Rank_Id_GuildBattleGuild = 19, //公会战进度排行榜
        Rank_Id_OffLine = 20, //离线挂机
        Rank_Id_SuiCong = 21,   //随从排行
        Rank_Id_ZuoJi = 22,     //坐骑排行
        Rank_Id_Avatar = 23,    //幻化排行
        Rank_Id_Ladder = 24,    //全服竞技广播排行
        Rank_Id_LingGong = 25, //4.4排行榜功绩排行
        Rank_Id_LingYu = 26, //4.4排行榜领域排行
        Rank_WarPet = 28,//战宠
        Rank_HuaShen = 29,//化神
        Rank_7DaysActivity_Level = 30,
        Rank_7DaysActivity_StarSoul = 31,
        Rank_7DaysActivity_Diamonds = 32,
        Rank_7DaysActivity_Combat_1 = 33, //玩法总榜战力榜
        Rank_7DaysActivity_ShenShou = 34,
        Rank_7DaysActivity_Mount = 35,
        Rank_7DaysActivity_Wing = 36,
        Rank_7DaysActivity_JieYuan = 37,
        Rank_7DaysActivity_WarPet = 38,
        Rank_7DaysActivity_Combat = 39, //玩法总榜战力榜
        Rank_7DaysActivity_Card = 40, //神宠图鉴战力榜
        /// <summary>
        /// Has no explicit value, so it takes one more than the member before it: 40 + 1 = 41. A
        /// new seven-day member declared before it without a value would take 41 and push this one
        /// to 42.
        /// </summary>
        Rank_7DaysActivity_Max,
        /// <summary>
        /// Restarts at an explicit 50, so the numbers 42 to 49 are unused between the seven-day
        /// block and the merged-server block.
        /// </summary>
        Rank_Merge_StarSoul = 50,  //合服-元宝抽奖
        Rank_Merge_Consume = 51,   //合服-消费
        Rank_Merge_WarPet = 52,    //合服-战宠抽奖
        Rank_Merge_Recharge = 53,    //合服-充值
        Rank_Id_GuildBattldDefence = 103,    //公会战防守排行榜
        Rank_Id_WorldBoss = 104, //世界BOSS 伤害排行榜
        Rank_Id_BossGongChneg = 105, //BOSS攻城伤害排行榜
        Rank_Card_CombatPower   = 200, //神宠战斗力
        Rank_Love_Charm_Man = 300, //魅力排行男
        Rank_Love_Charm_Girl = 301, //魅力排行女
    }
    /// <summary>
    /// No member has an explicit value, so they count from 0 in declaration order, from
    /// Rank_Type_Common 0 to Rank_Type_Max 5. Inserting or reordering a member renumbers every
    /// member after it.
    /// </summary>
    public enum ERankType
    {
        Rank_Type_Common,
        Rank_Type_Tower,//闯塔排行榜
        Rank_Type_GuildBattle,//公会战排行榜
        Rank_Type_Single,
        Rank_Type_New7DaysActivity,
        /// <summary>
        /// Rank_Type_Max is 5, one past the last real type, so it equals the number of types
        /// declared before it.
        /// </summary>
        Rank_Type_Max
    }

    /// <summary>
    /// 翼界仙徽洗练结果类型
    /// </summary>
    public enum ERenewShouHu_Result
    {
        /// <summary>
        /// Values are explicit and run 0 to 3. Here 0 means there is no equipment, not success, and
        /// the success code is 2, so a test for success has to compare against Eresult_Success
        /// rather than zero.
        /// </summary>
        EResult_NoEquip = 0,//index=0，洗练结果为 无翼界仙徽
        EResult_NoMoney = 1,  //index=1，洗练结果为 金钱不足，不可洗练
        Eresult_Success = 2,  //index=2,洗练结果为 成功
        EResult_NoBindMoney = 3, //index=3, 洗练结果为 仅绑定金钱不足，是否使用
    }

    /// <summary>
    /// 刷新类型
    /// </summary>
    public enum ERefreshType
    {
        /// <summary>
        /// Invalid is -1 and DailyAtFive is 0, so the default value of this type is DailyAtFive,
        /// not Invalid. An unset field therefore reads as a valid daily schedule.
        /// </summary>
        Invalid = -1,
        DailyAtFive =0,//每天 刷新时间为5点
        Weekly = 1, //每周一刷新
        WeeklyAtFive = 2, //每周 刷新时间为5点
        Hour_12_18 = 3,//12-18点 刷新时间为5点
        Daily = 4,//每天,只有0点的刷新,不包括5点
        Month = 5,//每个月的1号刷新
        WeeklyAtTuesday = 6,//每周二0点刷新
        DayPeriod = 7,//N天刷新一次
    }

    /// <summary>
    /// 玩家ID 通知推送
    /// </summary>
    public enum EPushID
    {
        /// <summary>
        /// IDs are explicit and sparse, 4 and then 9 through 17, so they are fixed codes and not
        /// positions in a contiguous list.
        /// </summary>
        ID_Friend = 4,
        ID_WorldBoss = 9,
        ID_GuaJiStart = 10,
        ID_ShiLiWanYan = 11,
        ID_ZhenLingTa = 12,
        ID_ShiLiFangShouZhan = 13,
        ID_ShiLiZhan = 14,
        ID_YanJiShouKuai = 15,
        ID_ZhenXinHua = 16,
        ID_GuaJiEnd = 17,
    }

    /// <summary>
    /// 玩家ID 推送类型
    /// </summary>
    public enum EPushSetType
    {
        /// <summary>
        /// Type_Get is 0, so an unset value of this type reads as Type_Get rather than Type_Set.
        /// </summary>
        Type_Get = 0,
        Type_Set = 1,
    }

    /// <summary>
    /// QQ蓝钻类型
    /// </summary>
    public enum EQQBlueVipType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names none of the three tiers.
        /// </summary>
        BlueVip = 1,//蓝钻
        BlueYearVip = 2,//蓝钻豪华版

        BlueSuperVip = 3,//蓝钻超级版
    }

    /// <summary>
    /// 新手礼包领取类型
    /// </summary>
    public enum EQQBlueVipRewardType
    {
        /// <summary>
        /// Uses the same names and values (1, 2, 3) as EQQDaTingRewardType, so a number converted
        /// between the two keeps the meaning of each member.
        /// </summary>
        NewUser = 1,    //新用户领取
        Daily = 2,      //每日领取
        Level = 3,	//等级礼包领取
    }

    /// <summary>
    /// 到达状态
    /// </summary>
    public enum ERewardStatus
    {
        /// <summary>
        /// The three states increase in value, 0 to 2, with None as the value of an unset status.
        /// </summary>
        None = 0,	//未到达
        Active = 1,	//已到达，未领取奖励
        AlreadyGet = 2,	//已经领取
    }

    /// <summary>
    /// 大王卡领取类型
    /// </summary>
    public enum EQQDaWanKaRewardType
    {
        Once = 1,//首次领取
        Weekly = 2,//每周领取
    }

    /// <summary>
    /// QQ大王卡奖励配置
    /// </summary>
    public enum EQQGameDaWanKaLevel
    {
        /// <summary>
        /// None is 0 and the default, and levels 1 to 4 follow in order.
        /// </summary>
        None = 0,

        QianWanKa = 1,	//千王卡
        ZhunWanKa = 2,	//准王卡
        Normal = 3,		//大王卡
        Super = 4,		//超级大王卡
    }

    /// <summary>
    /// QQ大厅礼包领取类型
    /// </summary>
    public enum EQQDaTingRewardType
    {
        NewUser = 1,	//新用户领取
        Daily = 2,		//每日领取
        Level = 3,      //等级礼包领取
    }

	/// <summary>
	/// 装备强化成功消息返回
	/// </summary>
	public enum EQHResult_Type
	{
		/// <summary>
		/// Starts at 1, so 0 names no result, and Type_Success is 3 rather than 0.
		/// </summary>
		Type_NoItem = 1,	//没有强化装备
		Type_LevelLimit = 2,//达到强化上限
		Type_Success = 3,	//成功
        Type_UpdateInfo = 4,	// 同步强化信息
	}

	/// <summary>
	/// 神器赞颂次数返回
	/// </summary>
	public enum EQuickChangeType
	{
		/// <summary>
		/// Declared out of value order, with Type_Fav 2 and Type_Equip 1. Enum.GetValues sorts by
		/// value, so it yields Type_Equip before Type_Fav, unlike the source order.
		/// </summary>
		Type_Fav = 2,	//导言赞颂
		Type_Equip = 1,	//神器赞颂
	}

	/// <summary>
	/// 发送礼物消息返回
	/// </summary>
	public enum ESendItemType
	{
		SendItem_Common = 0,	//发送普通道具
		SendItem_Gift = 1,		//发送礼物道具
	}

	/// <summary>
	/// 血亲签到活动
	/// </summary>
	public enum ESignOptRetType
	{
		/// <summary>
		/// Type_Succeed is 0 and every failure is 1 through 17. Any nonzero value is therefore a
		/// failure, and the default value of this type reads as success.
		/// </summary>
		Type_Succeed = 0,			// 成功领取
		Type_DailySignFailed = 1,	// 每日签到已领取
		Type_RetroactiveFailed = 2,	// 补签领取已领取或者未补签
		Type_OnLineFailed = 3,		// 活跃奖励已领取或次数未达到
		Type_LevelUpFailed = 4,		// 升级奖励已领取
		Type_PrizeDrawFailed = 5,	// 今日抽奖已领取或数量已用完
		Type_SevenDayFailed = 6,	// 七日抽奖已领取过或数量已用完
		Type_FirstPuchFailed = 7,	// 首冲没有或者已领取
		Type_FitstRewardFailed = 8,	// 首次签到没签到
		Type_RechargeRewardFailed = 9, // 充值活动没有或者已领取
		Type_ConsumeRewardFailed = 10, // 消费活动没有或者已领取
        Type_FindRewardNoMoney = 11, //找回领取失败,没钱
        Type_FindRewardNoTimes = 12, //找回领取失败,次数不足
        Type_SignTatolNoDay = 13, //累计签到领取失败,没有领取时间
        Type_SignTatolOpened = 14,	//累计签到活动未开.
        Type_NoBag = 15,          //找回领取失败, 导致背包满了
        Type_FindRewardNoYuanBao = 16, //找回领取失败, 元宝不足
        Type_FindRewardAllNoBag = 17, //全部找回失败, 导致背包满了
    }

    /// <summary>
    /// 技能释放条件
    /// </summary>
    public enum ESkillDelGainsType
    {
        /// <summary>
        /// Each resource has its own hundred, and the percent form is one more than the flat form:
        /// Hp 101 and Hp_Percent 102, Mp 201 and 202, Ap 301 and 302. Bind_Gold 401 has no percent
        /// partner.
        /// </summary>
        Hp = 101,
        Hp_Percent = 102,
        Mp = 201,
        Mp_Percent = 202,
        Ap = 301,
        Ap_Percent = 302,
        Bind_Gold = 401,
    }

	/// <summary>
	/// 排行榜奖励类型
	/// </summary>
	public enum ERankBounsTargetType
	{
		/// <summary>
		/// No explicit values, so Target_User is 0, Target_Team 1 and Target_Guild 2, in
		/// declaration order.
		/// </summary>
		Target_User,			//个人奖励
		Target_Team,			//组队奖励
		Target_Guild,			//公会奖励
	}

    /// <summary>
    /// 玩法ID
    /// </summary>
    public enum ERound_Id
    {
        /// <summary>
        /// Declared out of value order and sparse: 5, 19, 11, 20, 21. Enum.GetValues sorts by
        /// value, so it yields WeiZhenTianXia, Guild, Daily, Puzzle, Puzzle_Single.
        /// </summary>
        WeiZhenTianXia = 5,   
        Daily = 19,//日常玩法
        Guild = 11,         //公会战
        Puzzle = 20,//神器副本多人
        Puzzle_Single = 21,//神器个人副本 
    }

    /// <summary>
    /// 怪物技能属性
    /// </summary>
    public enum EScript_Logic_Type
    {
        /// <summary>
        /// Two values sit at 1 and 2, and a separate run goes from 100 to 110. Numbers 3 to 99 are
        /// unused, so the two groups never meet.
        /// </summary>
        Type_Zhuagui = 1, //抓鬼玩法专用
        Type_Weizhentianxia = 2, //威震天下玩法专用
        Type_Story = 100,          // 是否有剧情
        Type_Delivery = 101,       // 玩家是否被抬着,放入地图, 挂机任务或者点击NPC
        Type_KillMonster = 102,     // 挂机是否要杀怪
        Type_CollectItem = 103,     // 是否有道具可收集
        Type_LootItem = 104,        // 是否有道具可捡取
        Type_BuyItem = 105,         // 是否有道具可神秘人出售
        Type_ChuanshuoClass = 106,        // 传说
        Type_ChuanshuoId = 107,        // 传说
        Type_Puzzle = 108,        // 神器
        Type_Treasure = 109,   //聚宝盆
        Type_CopyScene=110, //副本组队
    }

    /// <summary>
    /// 场景分组触发点类型
    /// </summary>
    public enum ESceneGroupPointType
    {
        /// <summary>
        /// Values run 0 to 5 without gaps, and Type_Buff, at 0, is the default.
        /// </summary>
        Type_Buff = 0,        //场景BUFF分组
        Type_SceneTransmit = 1,        //场景传送分组   
        Type_GuildFormation = 2,		//公会副本场景行队列
        Type_Tmpskill = 3,        //场景临时技能分组   
        Type_OpenUI = 4,     //场景寻路打开右栏UI
        Type_SceneRandomTransmit = 5, //随机传送,随机传送到范围内的某坐标
    }

    /// <summary>
    /// 场景类型
    /// </summary>
    public enum ESceneType
    {
        /// <summary>
        /// Values run 0 to 9 without gaps, and SceneType_Main, at 0, is the default scene type.
        /// </summary>
        SceneType_Main = 0,        //主城
        SceneType_Wild = 1,        //野外场景
        SceneType_Copy = 2,        //野外副本
        SceneType_Guild = 3,        //公会大厅场景
        SceneType_GuildBattle = 4,        //公会战场景
        SceneType_PVP = 5,        //竞技场场景
        SceneType_BossScene = 6,        //行会BOSS场景
        SceneType_OtherWorld = 7,        //其他大地图场景
        SceneType_Marry = 8,				//婚宴场景
        SceneType_ShenYu = 9,				//神域争霸场景
    }

    /// <summary>
    /// 场景阵营类型
    /// 0无阵营，1红方，2蓝方，3黄方
    /// </summary>
    public enum ESceneCamp
    {
        /// <summary>
        /// Type_Neutral is 0 and the default. Red, blue and yellow take 1, 2 and 3, the same camp
        /// numbers that make up the values of EShenYuRankType.
        /// </summary>
        Type_Neutral = 0,
        Type_Red = 1,
        Type_Blue = 2,
        Type_Yellow = 3,
    }
    
    /// <summary>
    /// 场景效果类型
    /// </summary>
    public enum ESceneEffectType
    {
        SceneType_Default = 0,        //默认效果
        SceneType_Cloud = 1,        //空
    }

    /// <summary>
    /// 盛凌类型
    /// </summary>
    public enum EShengLingType
    {
        /// <summary>
        /// Starts at 1, so 0 names neither operation.
        /// </summary>
        Type_QiangHua = 1,//强化 2进阶
        Type_JinJie  = 2,
    }

    /// <summary>
    /// 神器锻造
    /// </summary>
    public enum EShenQiRenZhuType
    {
        /// <summary>
        /// Type_Success is 0, so the default value of this type reads as success, and the other
        /// results are 1 and 2.
        /// </summary>
        Type_Success = 0,//洗练成功
        Type_HaveIt = 1,//没有锤子
        Type_NoOpen=2,//没有解锁
    }

    /// <summary>
    /// 神试解锁方式
    /// </summary>
    public enum EShenShiUnLockType
    {
        ShenShiSystemPoint = 1,//神试系统点数
        ShenShiFront = 2,//前置副本
    }

    /// <summary>
    /// 神域争霸积分来源
    /// </summary>
    public enum EShenYuGetPointType
    {
        /// <summary> 夺旗 </summary>
        Flag = 1,
        /// <summary> 击杀 </summary>
        KillPlayer = 2,
        /// <summary> 和平boss </summary>
        PeaceBoss = 3,
        /// <summary> 战斗boss </summary>
        BattleBoss = 4,
        /// <summary> 秘境boss </summary>
        MiJingBoss = 6,
        /// <summary> GM </summary>
        GM = 5
    }

    /// <summary>
    /// 神域争霸排行榜
    /// </summary>
    public enum EShenYuRankType
    {
        /// <summary>
        /// Apart from None and Max, each value is 3 × group + camp. The camp is 1 for red, 2 for
        /// blue and 3 for yellow, as in ESceneCamp. The groups, in order, are combat value 0, point
        /// 1, flag 2, kill 3 and server total point 4. For example, BlueKill is 3 × 3 + 2 = 11 and
        /// YellowServerTotalPoint is 3 × 4 + 3 = 15.
        /// </summary>
        None = 0,
        RedCombatValue = 1,
        BlueCombatValue = 2,
        YellowCombatValue = 3,
        RedPoint = 4,
        BluePoint = 5,
        YellowPoint = 6,
        RedFlag = 7,
        BlueFlag = 8,
        YellowFlag = 9,
        RedKill = 10,
        BlueKill = 11,
        YellowKill = 12,
        RedServerTotalPoint = 13,
        BlueServerTotalPoint = 14,
        YellowServerTotalPoint = 15,
        /// <summary>
        /// Max is 16, one above the last real value 15, so it counts None plus the fifteen camp
        /// entries.
        /// </summary>
        Max = 16,
    }

    /// <summary>
    /// 神域争霸排行榜类型
    /// </summary>
    public enum EShenYuRankClass
    {   
        /// <summary> 战力排名 </summary>
        CombatValue = 1,
        /// <summary> 总积分排名 </summary>
        ServerTotalPoint = 2,
        /// <summary> 积分排名 </summary>
        Point = 3,
        /// <summary> 夺旗排名 </summary>
        Flag = 4,
        /// <summary> 击杀排名 </summary>
        Kill = 5,
        /// <summary> 最大 </summary>
        Max = 6,
    }

    /// <summary>
    /// 神域争霸每周排名类型
    /// </summary>
    public enum EShenYuWeeklyRankType
    {
        /// <summary>
        /// Shares names with EShenYuRankClass but not numbers: Kill is 2 here and 5 there, and Flag
        /// is 3 here and 4 there, so a value of one type cannot be turned into the other by its
        /// number. Max is 4, one above the last value.
        /// </summary>
        CombatValue = 1,
        Kill = 2,
        Flag = 3,
        Max = 4,
    }

    /// <summary>
    /// 聊天类型
    /// </summary>
    public enum ESystemMessageType            /// 系统消息类型
    {
        /// <summary>
        /// No member has an explicit value, so each takes its position counted from 0: System_Item
        /// is 0, SystemShout_Normal is 8 and SystemShout_NiuDanJi is 60. Inserting, removing or
        /// reordering a member shifts the number of every member after it, which changes the
        /// meaning of any value already stored or exchanged as an integer.
        /// </summary>
        System_Item,                // 系统-物品
        System_Exp,                // 系统-经验
        System_Money,                // 系统-金钱
        System_LevelUp,                // 系统-升级
        System_Die,                // 系统-死亡
        System_Nirvana,                // 系统-涅盘
        System_KillUser,            //系统-击杀玩家
        System_PkValue,             //系统-PK值变化
        SystemShout_Normal,        // 系统喊话-普通提示
        SystemShout_DropItem,        // 系统喊话-打怪物落宝
        SystemShout_KillWorldBoss,   // 系统喊话-击杀世界BOSS
        SystemShout_FunctionShout,   // 系统喊话-坐骑，宠物，翼学掉率提醒，已飞翼活动公告
        SystemShout_Activity,        // 系统-活动提示
        SystemShout_Pvp,             // 系统-竞技公告
        SystemShout_MonetLimit,      // 系统-元宝消费限制
        SystemShout_WorldBossRelife, //系统-世界BOSS复活
        SystemShout_EquipImprove,    //系统-装备精炼(双倍,暴击)
        SystemShout_YueKa,            //月卡
        SystemShout_YuanBaoInvest,    //元宝投资
        SystemShout_RechargeGift,    //充值礼包  
        SystemShout_Blood,      //补偿血脉
        SystemShout_GuildChiefDie,           // 会长被击败
        SystemShout_TianXingBaoGe,   //天行博弈系统
        SystemShout_DurationSys, //倒计时喊话
        SystemShout_FireWork,   //焰火....
        SystemShout_HuanTianShenDian,//换天神殿
        SystemShout_TianDaoShengYuan, //天道生源
        SystemShout_PeaceBossRefresh, //和平boss刷新公告
        SystemShout_PiaoMiaoShengDianRefresh, //飘渺圣殿刷新
        SystemShout_EquipCompound, //天赐神袭装备合成公告
        /// <summary>
        /// Despite its System_ prefix, this member is numbered in the same sequence as the shouts
        /// around it, at 30.
        /// </summary>
        System_BaGuaLu, //5.1 八卦炉
        SystemShout_ShenWangYouLeChang, //5.2神王游乐场
        SystemShout_LevelSeal, //5.3 副本等级封印
        SystemShout_TuTengRefresh, //5.6 兔藤大冒险刷新公告
        SystemShout_BossGongCheng,//5.7万妖攻城公告
        SystemShout_BOSSInvest, //5.9Boss投资
        SystemShout_Inherit,    //继承
        SystemShout_UnLockHunJiang, //解锁3个基础部位
        SystemShout_UnLockHunJiangJiBan, //解锁3个基础部位
        SystemShout_HunJiangEquipCompound,//魂将装备合成
        SystemShout_WorldBossFirstKill, //BOSS首杀公告
        SystemShout_SendGlobalLuckyPacket, //发送全服公会幸运圣礼
        SystemShout_KaPai,//卡牌公告
        SystemShout_TunShi,//5.10屯市系统
        SystemShout_PlayerNameAndItemUrl, //通用玩家名称和道具超链接
        SystemShout_ExpGlobeType,    //经验聚合
        SystemShout_BattleNpc,  //刷新
        SystemShout_EquipStepUp,//装备升阶公告
        SystemShout_DiamondCuiLian,//钻石淬炼
        SystemShout_ShenZhiJing,	//5.16神之境
        SystemShout_ShenShiBoss,    //神试boss被击杀掉落公告
        SystemShout_NewTreasure,    //新聚宝盆(雷音寺)
        SystemShout_ShenYuFlag, //神域争霸夺旗
        SystemShout_ShenYuKillUser, //神域争霸击杀玩家
        SystemShout_ShenYuFlagAutoChange,   //神域争霸自动换旗
        SystemShout_StarCraftOccupy, // 星域争霸占领
        SystemShout_OldGodItemCompound,      // 上古神装合成
        SystemShout_OldGodDiamondCompound,   // 上古神装钻孔
        SystemShout_OldGodSuit,              // 上古神装激活套装公告
        SystemShout_OldGodUnlock,            // 上古神装解锁公告
        /// <summary>
        /// Last member, with value 60. A new type appended after it gets 61 and leaves every
        /// earlier number unchanged.
        /// </summary>
        SystemShout_NiuDanJi,   //单身狗活动
    }

    /// <summary>
    /// 子物品类型定义
    /// </summary>
    public enum ESubItemType
    {
        /// <summary>
        /// Values are explicit and far apart, 7 and 30, so they are codes and not positions.
        /// </summary>
        ShenWangZhanJia = 7,	//神王战甲临时时间
        MaterialItem = 30, //材料物品
    }

    /// <summary>
    /// 公会战开战条件
    /// </summary>
    public enum EStoryUnLockType
    {
        /// <summary>
        /// Type_Missison is 0 and is therefore the unlock condition read from an unset value.
        /// </summary>
        Type_Missison = 0,//达成对应副本解锁
        Type_Realm = 1,//达成对应境界解锁
    }

	/// <summary>
	/// 强化返回
	/// </summary>
	public enum EStrSuccType
	{
		/// <summary>
		/// The four results run 0 to 3. EStrResult_Invalid is the default 0 and success is 1.
		/// </summary>
		EStrResult_Invalid = 0,   //强化无效
		EStrResult_Succ = 1,      // 强化成功
		EStrResult_Normal = 2,	// 强化失败(什么也不会掉)
		EStrResult_MiniusLevel = 3, // 强化倒退一级
	}

	/// <summary>
	/// 装备强化类型
	/// </summary>
	public enum EStrengthenQH_Type
	{
		/// <summary>
		/// Starts at 1, so 0 names neither mode.
		/// </summary>
		Type_One = 1,	//强化单个装备
		Type_All = 2,	//强化全身
	}
    /// <summary>
    /// 星域争霸每周开战queue
    /// </summary>
    public enum EStarCraftStarType
    {
        /// <summary>
        /// Only Start has an explicit value, and the rest count up from it. One through Seven are
        /// therefore 1 through 7, matching their names, Buff is 8 and Center is 9. Inserting a
        /// member before Center changes Center's number.
        /// </summary>
        Start = 0,
        One,//星辰战场一星
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Buff,
        Center,//星辰战场中部基地
    }

    /// <summary>
    /// Pvp战报
    /// </summary>
    public enum EStarCraftRankType
    {
        /// <summary>
        /// Values are 1 to 3, and 0 is unnamed.
        /// </summary>
        JingSu = 1,//静速赛
        QuanTu = 2,//全图赛
        JiFen = 3,//积分赛
    }

    /// <summary>
    /// 帝星奖励状态
    /// </summary>
    public enum EStarRewardStatus
    {
        /// <summary>
        /// The three states run 0 to 2, with NoOccupy as the default.
        /// </summary>
        NoOccupy = 0,	//没有任何家族领取过奖励
        Occupy = 1,	//占领
        HasReward = 2,	//已经有家族领取奖励
    }

    public enum EStarSoulRequistType
    {
        /// <summary>
        /// No explicit values, so Type_Once is 0, Type_Ten 1 and Type_Quick 2.
        /// </summary>
        Type_Once, //单抽
        Type_Ten, //十抽
        Type_Quick,  //一键满额
    }

    public enum EStarWishTreasureType
    {
        /// <summary>
        /// Only the first member has an explicit value, so EType_WishThirty becomes 1 and
        /// EType_WishTen 2. The numeric order therefore does not follow the draw counts of 1, 30
        /// and 10.
        /// </summary>
        EType_WishOne = 0,  //星辰单抽
        EType_WishThirty,   //星辰30抽
        EType_WishTen,      //星辰10抽
    }
    /// <summary>
    /// 世界杯活动请求类型
    /// </summary>
    public enum ERequestWorldCupDataType
    {
        Bet = 1,	//竞猜
        Shop = 2,	//购物商店
        Rank = 3,	//竞猜排名
    }
    public enum EShenShouGetType
    {
        /// <summary>
        /// Type_Task is 0 and is therefore the source read from an unset value.
        /// </summary>
        Type_Task = 0,//根据任务
        VIPLevel = 1,//根据VIP
    }

    public enum ERongYaoSuitPart
    {
        /// <summary>
        /// ENone is -1 and no member is 0, so default(ERongYaoSuitPart) is 0, which matches no part
        /// and is not ENone either. Code that treats ENone as the empty state has to assign it
        /// explicitly.
        /// </summary>
        ENone = -1,
        ERongYao_Weapon = 1,
        ERongYao_Clothes = 2,
        ERongYao_Wing = 3,
        ERongYao_Mount = 4,
        ERongYao_ShenPu = 5,
    }

    /// <summary>
    /// 表述内容的枚举
    /// </summary>
    public enum ERequestMarryType
    {
        /// <summary>
        /// Type_Confirm 1 and Type_Refuse 2 differ from the reply codes EType_Agree 16 and
        /// EType_Refuse 17 in ERequestMarryRet, so a value of one type cannot stand in for the
        /// other by its number.
        /// </summary>
        Type_Confirm = 1,//接受
        Type_Refuse = 2,//拒绝
    }
    public enum ERequestMarryRet
    {
        /// <summary>
        /// The checks on the requester and on the other player mirror each other four apart.
        /// LimitLvl, DivorceCD, Marital and Wait are 2 to 5 for the requester and 6 to 9 for the
        /// other player, for example EType_DivorceCDToMe 3 and EType_DivorceCDToOther 7. No member
        /// is 0, and EType_Success is 1.
        /// </summary>
        EType_Success = 1,//等待对方处理
        EType_LimitLvlToMe = 2,//对方玩家等级过低,无法向其发起结婚邀请 
        EType_DivorceCDToMe = 3,//在离婚后3天内不能再进行申请 
        EType_MaritalToMe = 4,//你已经是别人的另一半了，请先离婚再向对方发起邀请
        EType_WaitToMe = 5,
        EType_LimitLvlToOther = 6,
        EType_DivorceCDToOther = 7,//对方在离婚后3天内不能再进行申请
        EType_MaritalToOther = 8,//对方已经是别人的另一半了，不能和你结婚
        EType_WaitToOther = 9,
        EType_NoOnLine = 10,//不是在线玩家
        EType_Sex = 11,//只能与异性缔结良缘
        EType_MarryAskCD = 12,//帛司遇到错误, 解除婚约倒计时中, 无法发放结婚请求.
        EType_NoMoney = 13,//结婚条件不足
        EType_NoFriend = 14,//只能和好友结婚
        EType_Fail = 15,
        EType_Agree = 16,//接受
        EType_Refuse = 17,//拒绝
        EType_UnSameScene = 18,//与对方位置不符
    }

    public enum EReliveType
    {
        /// <summary>
        /// Values run 1 to 6, and 0 names no relive type.
        /// </summary>
        Withdraw = 1,   //原地复活
        Novice = 2,     //回新手村
        Nirvana = 3,    //回主城
        BossHome= 4,    //回BOSS乱斗传送阵
        BrawlCS = 5,    //乱斗战场
        GuildBattle = 6,//公会战场
    }

    public enum ESpokesmanRewType
    {
        /// <summary>
        /// Error is 0, so an unset value reads as an error rather than as a success.
        /// </summary>
        Error = 0,
        Succes = 1,     //领取成功,在内存里
        GetReward = 2,  //已经领取过
    }

    /// <summary>
    /// 七日活动的状态
    /// </summary>
    public enum ERew7DayStatus
    {
        /// <summary>
        /// None is 0, which is the state of an unset value.
        /// </summary>
        None = 0,						//不可领取
        Weekly = 1,						//七天活动
        Daily = 2,						//每日活动
    }

    /// <summary>
    /// 竞技礼包状态
    /// </summary>
    public enum EPvpGiftState
    {
        /// <summary>
        /// None is 0 and the default, followed by 1 and 2.
        /// </summary>
        None = 0,
        Exist = 1,
        Already = 2,
    }

    /// <summary>
    /// 竞技礼包类型
    /// </summary>
    public enum EPvpGiftType
    {
        /// <summary>
        /// The eleven gift types run 0 to 10 without gaps, so a value can index an eleven-slot
        /// array directly.
        /// </summary>
        FirstWin = 0,
        FiveBattles = 1,
        FiveWin = 2,
        TenWin = 3,
        FiveWinningStreak = 4,
        TenWinningStreak = 5,
        ShutDown = 6,
        RankOne = 7,
        RankTwo = 8,
        RankThree = 9,
        TopTen = 10,
    }

    public enum EQiYuanBaoGeType
    {
        /// <summary>
        /// The numeric order does not follow the draw count: Twenty is 2 and Ten is 3.
        /// </summary>
        Free = 0,
        One = 1,
        Twenty = 2,
        Ten = 3,
    }

    public enum EQiYuanReturnType
    {
        /// <summary>
        /// Starts at 1, and 0 is unnamed, so the default value matches no result.
        /// </summary>
        Type_Success = 1,
        Type_NoBag = 2,
        Type_NoItem = 3,
        Type_Error = 4,
    }

    /// <summary>
    /// 属性刷新类型
    /// </summary>
    public enum ERefeshAttrType
    {
        /// <summary>
        /// Type_Default is 0, and the other triggers run 1 to 5.
        /// </summary>
        Type_Default = 0,
        Type_Login = 1,
        Type_BianShen = 2,
        Type_BianShenEnd = 3,
        Type_Blood = 4,
        Type_KuaFu = 5,
    }

    public enum EReturnClientStatus
    {
        /// <summary>
        /// Success is 0 and the default, followed by Error 1 and Degrade 2.
        /// </summary>
        Success = 0,
        Error = 1,
        Degrade = 2,
    }

    /// <summary>
    /// 属性类型
    /// </summary>
    public enum EPropertyType
    {
        /// <summary>
        /// EProperty_Invalid is -1 and EProperty_HpMax is 0, so the default value of this type is
        /// HpMax, not Invalid. Values from 0 to 112 are contiguous and become sparse after that, so
        /// the numbers act as fixed property codes and a member's position says nothing about its
        /// value.
        /// </summary>
        EProperty_Invalid = -1,
        EProperty_HpMax = 0,
        EProperty_PAttack = 1,
        EProperty_MAttack = 2,
        EProperty_LingBao = 3,
        EProperty_SkillDamageIncPercent = 4,
        EProperty_Hit = 5,
        EProperty_Miss = 6,
        EProperty_Critical = 7,
        EProperty_DeCritical = 8,
        EProperty_Penetrate = 9,
        EProperty_Tenacity = 10,
        EProperty_CritDamInc = 11,
        EProperty_CritDamDec = 12,
        EProperty_MoveSpeed = 13,
        EProperty_ShanBiLv = 14,
        EProperty_DamageIncPercent5 = 15,
        EProperty_DamageIncPercent6 = 16,
        EProperty_DamageIncPercent7 = 17,
        EProperty_DamageIncPercent8 = 18,
        EProperty_PMDamageDecPercent5 = 19,
        EProperty_PMDamageDecPercent6 = 20,
        EProperty_PMDamageDecPercent7 = 21,
        EProperty_HpMaxPercent = 22,
        EProperty_PAttackPercent = 23,
        EProperty_AttackShenBingIncPercent = 24,
        EProperty_MAttackPercent = 25,
        EProperty_HpShenBingIncPercent = 26,
        EProperty_DamageIncPercent = 27,
        EProperty_RMB_AttackRecoverHpPerLvl = 28,
        EProperty_RMB_AttackIncDamage = 29,
        EProperty_PMAttack = 30,
        EProperty_PMDefence = 31,
        EProperty_PMAttackPercent = 32,
        EProperty_PMDefencePercent = 33,
        EProperty_DamageIncPercent1 = 34,
        EProperty_DamageIncPercent2 = 35,
        EProperty_DamageIncPercent3 = 36,
        EProperty_DamageIncPercent4 = 37,
        EProperty_PMDamageDecPercent1 = 38,
        EProperty_PMDamageDecPercent2 = 39,
        EProperty_PMDamageDecPercent3 = 40,
        EProperty_PMDamageDecPercent4 = 41,
        EProperty_PVPDamageIncPercent = 42,
        EProperty_PVPDamageDecPercent = 43,
        EProperty_NormalBattleHealing = 44,
        EProperty_PMDamageDecPercent = 45,
        EProperty_MissIncPercent = 46,
        EProperty_AttackSpeed = 47,
        EProperty_StarSoulAttack = 48,
        EProperty_MoneyDropPercent = 49,
        EProperty_EquipDropPercent = 50,
        EProperty_HpPerLvl = 51,
        EProperty_StarSoulAttackIncPercent = 52,
        EProperty_ExpRateAddtional = 53,
        EProperty_DamageInc = 54,
        EProperty_DamageDec = 55,
        EProperty_PMDefeceIncPercentByArmor = 56,
        EProperty_HpIncPercentByArmor = 57,
        EProperty_PMAttackIncPercentBySQ = 58,
        EProperty_PMAttackIncPercentByWeapon = 59,
        EProperty_ElemAttack = 60,
        EProperty_ElemDefence = 61,
        EProperty_HuiXinHitRate = 62,
        EProperty_PMAttackPer3Lvl = 63,
        EProperty_HuiXinDamageIncPercent = 64,
        EProperty_AttackRecoverHpPvp = 65,
        EProperty_AttackRecoverHp = 66,
        EProperty_AttackRecoverHpRate = 67,
        EProperty_MedicineIncHp = 68,
        EProperty_MedicineIncHpPercent = 69,
        EProperty_SYDropRateIncPercent = 70,
        EProperty_HpIncPercentByRide = 71,
        EProperty_PMAttackIncPercentByRide = 72,
        EProperty_PMDefenceIncPercentByRide = 73,
        EProperty_PetAttackToHpRatio = 74,
        EProperty_PetAttackToAttackRatio = 75,
        EProperty_PetAttackToPMDefenceRatio = 76,
        EProperty_AttackSpeedPercent = 77,
        EProperty_AutoPickUp = 78,
        EProperty_LiftStealPercent = 79,
        EProperty_BaseMaxHp = 80,
        EProperty_BasePMDefence = 81,
        EProperty_BaseMaxHpPercent = 82,
        EProperty_BasePMDefencePercent = 83,
        EProperty_BaseMiss = 84,
        EProperty_BaseMissPercent = 85,
        EProperty_BasePMAttackPercent = 86,
        EProperty_BaseHit = 87,
        EProperty_BaseHitPercent = 88,
        EProperty_ElemAttackPercent = 89,
        EProperty_ElemDefencePercent = 90,
        /// <summary>
        /// These two members are spelled with the EPRoperty_ prefix, and any reference to them has
        /// to use the names as declared.
        /// </summary>
        EPRoperty_HitIncPercent = 91,
        EPRoperty_EquipBasePropIncPercent = 92,
        EProperty_BlockPercent = 93,
        EProperty_BlockIncPercent = 94,
        EProperty_BlockDecPercent = 95,
        EProperty_PenetrationPercent = 96,
        EProperty_SkillDamageDelPercent = 97,
        EProperty_BaoShiHpIncPercent = 98,
        EProperty_BaoShiPMAttackIncPercent = 99,
        EProperty_ShengLingIncPercent = 100,
        EProperty_XuanMingAttack = 101,
        EProperty_XuanMingDefence = 102,
        EProperty_ChunYangAttack = 103,
        EProperty_ChunYangDefence = 104,
        EProperty_WuJiAttack = 105,
        EProperty_WuJiDefence = 106,
        EProperty_FaYuanIncPercent = 107,
        EProperty_TianXinIncPercent = 108,
        EProperty_ShengLingAttackIncPercent = 109,
        EProperty_ShengLingDefenceIncPercent = 110,
        EProperty_ShengLingHpIncPercent = 111,
        EProperty_MingZhongPercent = 112,
        /// <summary>
        /// The run jumps here from 112 to 121, leaving 113 to 120 unused. Further gaps follow at
        /// 144 to 149, 170 to 179 and beyond.
        /// </summary>
        EProperty_DamageIncPercent9 = 121,
        EProperty_DamageIncPercent10 = 122,
        EProperty_DamageIncPercent11 = 123,
        EProperty_DamageIncPercent12 = 124,
        EProperty_DamageIncPercent13 = 125,
        EProperty_PMDamageDecPercent8 = 126,
        EProperty_PMDamageDecPercent9 = 127,
        EProperty_PMDamageDecPercent10 = 128,
        EProperty_PMDamageDecPercent11 = 129,
        EProperty_PMDamageDecPercent12 = 130,
        EProperty_DamageIncPercent14 = 131,
        EProperty_DamageIncPercent15 = 132,
        EProperty_DamageIncPercent16 = 133,
        EProperty_DamageIncPercent17 = 134,
        EProperty_DamageIncPercent18 = 135,
        EProperty_PMDamageDecPercent13 = 136,
        EProperty_PMDamageDecPercent14 = 137,
        EProperty_PMDamageDecPercent15 = 138,
        EProperty_PMDamageDecPercent16 = 139,
        EProperty_PMDamageDecPercent17 = 140,
        EProperty_PMDamageDecPercent18 = 141,
        EProperty_BloodIncPercent = 142,
        EProperty_TeZhiIncPercent = 143,
        EProperty_HealingIncPercent1 = 150,
        EProperty_HealingIncPercent2 = 151,
        EProperty_HealingIncPercent3 = 152,
        EProperty_HealingIncPercent4 = 153,
        EProperty_HealingIncPercent5 = 154,
        EProperty_HealingDecPercent1 = 155,
        EProperty_HealingDecPercent2 = 156,
        EProperty_HealingDecPercent3 = 157,
        EProperty_HealingDecPercent4 = 158,
        EProperty_HealingDecPercent5 = 159,
        EProperty_DecAddHpIncPercent1 = 160,
        EProperty_DecAddHpIncPercent2 = 161,
        EProperty_DecAddHpIncPercent3 = 162,
        EProperty_DecAddHpIncPercent4 = 163,
        EProperty_DecAddHpIncPercent5 = 164,
        EProperty_DecAddHpDecPercent1 = 165,
        EProperty_DecAddHpDecPercent2 = 166,
        EProperty_DecAddHpDecPercent3 = 167,
        EProperty_DecAddHpDecPercent4 = 168,
        EProperty_DecAddHpDecPercent5 = 169,
        EProperty_LingGangValue = 180,
        EProperty_LingGangValueIncPercent = 181,
        EProperty_RecoverLGValueIncPercent = 182,
        EProperty_BlockPercentIncPercnet = 183,
        EProperty_AchievementPointAttack = 194,
        EProperty_JiLingHP = 201,
        EProperty_JiLingAttack = 202,
        EProperty_JiLingPMDefence = 203,
        EProperty_JiLingElemAttack = 204,
        EProperty_JiLingElemDefence = 205,
        EProperty_JiLingHPIcPercent = 206,
        EProperty_JiLingAttackPercent = 207,
        EProperty_JiLingPMDefencePercent = 208,
        EProperty_JiLingElemAttackPercent = 209,
        EProperty_JiLingElemDefencePercent = 210,
        EProperty_JiLingAttrPercent = 211,
        EProperty_GoldAttackElectric = 245,
        EProperty_GoldDefencekElectric = 246,
        EProperty_GoldAttackForst = 247,
        EProperty_GoldDefenceForst = 248,
        EProperty_GoldAttackSnow = 249,
        EProperty_GoldDefenceSnow = 250,
        EProperty_GoldAttackIce = 251,
        EProperty_GoldDefenceIce = 252,
        EProperty_GoldAttackFire = 253,
        EProperty_GoldDefenceFire = 254,
        EProperty_GoldAttackThunder = 255,
        EProperty_GoldDefenceThunder = 256,
        EProperty_PVPDamIncPercent1 = 262,
        EProperty_PVPDamIncPercent2 = 263,
        EProperty_PVPDamIncPercent3 = 264,
        EProperty_PVPDamIncPercent4 = 265,
        EProperty_PVPDamDelPercent1 = 266,
        EProperty_PVPDamDelPercent2 = 267,
        EProperty_PVPDamDelPercent3 = 268,
        EProperty_PVPDamDelPercent4 = 269,
        EProperty_HuiXinHitDecRate = 276,
        EProperty_HuiXinDamageDecPrecent = 277,
        EProperty_NpcCheck = 278,
        EProperty_YuanShenAddExpRate = 283,
        EProperty_ShenYuHitPercent = 289,
        EProperty_ShenYuMissPercent = 290,
        EProperty_ShenYuPercent = 291,
        EProperty_ShenYuIncPercent = 292,
        EProperty_ShenJiPercent = 296,
        EProperty_ShenJiDelPercent = 297,
        EProperty_ShenJiDamIncPercent = 298,
        EProperty_ShenJiDamDelPercent = 299,
        EProperty_PMDamageDecPercent19 = 300,
        EProperty_ShenTongPVPDamageIncPercent = 301,
        EProperty_ShenTongPVEDamageIncPercent1 = 302,
        EProperty_ShenTongPVEDamageIncPercent2 = 303,
        EProperty_DestinyBloodPercent = 304,
        EProperty_DestinyPathPercent = 305,
        EProperty_RealmSuppressPercent = 306,
        EProperty_RealmResistPercent = 307,
        EProperty_RealPercent = 308,
        EProperty_XingHuoAttack = 309,
        EProperty_XingHuoDefense = 310,
        EProperty_XingHuiAttack = 311,
        EProperty_XingHuiDefense = 312,
        EProperty_XingHunAttack = 313,
        EProperty_XingHunDefense = 314,
        EProperty_XingHuoIncPercent = 315,
        EProperty_XingHuiIncPercent = 316,
        EProperty_XingHunIncPercent = 317,
        EProperty_DestinyPathPercent2 = 318,
        EProperty_ShenWangZhanJiaAttack = 319,
        EProperty_ShenWangZhanJiaDefense = 320,
        EProperty_WarPetAttack = 321,
        EProperty_WarPetAttDamInc = 322,
        EProperty_WarPetCritical = 323,
        EProperty_ShenWangZhanJiaDamInc = 324,
        EProperty_SoulRingAttack = 325,
        EProperty_SoulRingDefense = 326,
        EProperty_GodAttackAddPercent = 364,
        EProperty_GodDefenceAddPercent = 365,
        EProperty_GodAttackDamIncPercnet1 = 366,
        EProperty_GodAttackDamIncPercnet2 = 367,
        EProperty_GodAttackDamIncPercnet3 = 368,
        EProperty_GodAttackDamIncPercnet4 = 369,
        EProperty_GodDefenceDamDelPercent1 = 370,
        EProperty_GodDefenceDamDelPercent2 = 371,
        EProperty_GodDefenceDamDelPercent3 = 372,
        EProperty_GodDefenceDamDelPercent4 = 373,
        /// <summary>
        /// A second contiguous block starts here at 500 with EProperty_ExFp and runs to 544.
        /// </summary>
        EProperty_ExFp = 500,
        EProperty_ExHpMax = 501,
        EProperty_ExHpMaxPercent = 502,
        EProperty_ExPMAttack = 503,
        EProperty_ExPMAttackPercent = 504,
        EProperty_ExPMDefence = 505,
        EProperty_ExPMDefencePercent = 506,
        EProperty_ExHit = 507,
        EProperty_ExHitIncPercent = 508,
        EProperty_ExAbsoluteHitPercent = 509,
        EProperty_ExMiss = 510,
        EProperty_ExMissIncPercent = 511,
        EProperty_ExAbsoluteMissPercent = 512,
        EProperty_ExCritical = 513,
        EProperty_ExDeCritical = 514,
        EProperty_ExCritDamInc = 515,
        EProperty_ExCritDamDec = 516,
        EProperty_ExHuiXinHitRate = 517,
        EProperty_ExHuiXinHitDecRate = 518,
        EProperty_ExHXDamageIncPercent = 519,
        EProperty_ExHuiXinDamageDecPrecent = 520,
        EProperty_ExPenetrationPercent = 521,
        EProperty_ExBlockPercent = 522,
        EProperty_ExBlockIncPercent = 523,
        EProperty_ExBlockDecPercent = 524,
        EProperty_ExSkillDamageIncPercent = 525,
        EProperty_ExSkillDamageDelPercent = 526,
        EProperty_ExSkillIncPercent = 527,
        EProperty_ExSkillDecPercent = 528,
        EProperty_ExDefenceDecPercent = 529,
        EProperty_ExDefenceDecAntiPercent = 530,
        EProperty_ExDamageInc = 531,
        EProperty_ExDamageDec = 532,
        EProperty_ExHpDecMaxPercent = 533,
        EProperty_ExHpDecAntiMaxPercent = 534,
        EProperty_ExDamageIncPercent = 535,
        EProperty_ExDamageDecPercent = 536,
        EProperty_ExDamageIncBuffPercent = 537,
        EProperty_ExDamageDecBuffPercent = 538,
        EProperty_ExPVPDamageIncPercent = 539,
        EProperty_ExPVPDamageDecPercent = 540,
        EProperty_ExPVPDamageIncBuffPercent = 541,
        EProperty_ExPVPDamageDecBuffPercent = 542,
        EProperty_ExIgnoreDefPercent = 543,
        EProperty_ExIgnoreDefAntiPercent = 544,
        /// <summary>
        /// EProperty_ExMax is 545, one past the last block member at 544, so ExMax − ExFp = 45
        /// gives the size of the 500 block.
        /// </summary>
        EProperty_ExMax = 545,
        /// <summary>
        /// EProperty_Max is 1000, above every other value here, so it bounds the whole enum rather
        /// than just the 500 block.
        /// </summary>
        EProperty_Max = 1000,
    }
}
