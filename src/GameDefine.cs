/*
 * Collects the game's fixed numbers, grouped into classes by area: blood-line upgrades,
 * distribution channel ids, general gameplay limits and ids, copy-scene ids, and friend-list
 * limits. Almost every member is a const. The exceptions are the static BloodItem array and two
 * static range checks on scene class ids in GameDefineCopyScene. C# copies const values into each
 * assembly that reads them at compile time, so changing a value here means rebuilding those
 * assemblies. Most channel ids are strings, but some channel ranges and ids are ints, so each
 * comparison must use the matching type.
 */
namespace Shark
{
    /// <summary>
    /// Blood-line constants: a default awaken id, how many lines are mixed together, a transform
    /// cooldown value, and the three stone item ids that allow conversion. BloodItem is a static
    /// field rather than a const because C# allows no const arrays. The array is built once when
    /// the type is first used, and its indexes run from 0 to 2.
    /// </summary>
    public class GameDefineBlood
    {
        #region 血脉升级相关
        public const int BloodAwakenDefaultId = 1;  // 血脉唤醒的默认id
        public const int BloodMixCount = 10;    // 10条血脉混合在一起
        public const int OneTransferAfertCD = 10010;               // 变身的冷却时间
        #endregion
        // 可以转换血脉的3种石头
        public static  int[] BloodItem = new int[3]
        {
            103000600,
            103000601,
            103000602
        };
    }
    /// <summary>
    /// Holds channel identifiers, mostly as strings, so they compare directly against string
    /// channel values with ordinal equality. A value such as " 1204" or "01204" does not equal
    /// "1204". Platform channels use four-digit strings. Ad placements and several sub-channels use
    /// three-digit strings.
    /// </summary>
    public class ChannelConst
    {
        // 测试渠道
        public const string CHAN_ID_IXVIVEX_TEST    = "1204";     // 测试渠道
        // ios
        public const string CHAN_ID_IOS             = "1301";     // IOS
        // android
        public const string CHAN_ID_IXVIVEX         = "1206";      // 安卓
        /// <summary>
        /// The Android store channels that follow all take ids between 1210 and 1229, but they are
        /// not in numeric order. To find one, search by value rather than by position.
        /// </summary>
        public const string CHAN_ID_XIAOMI          = "1211";      // 小米
        public const string CHAN_ID_YSDK            = "1210";      // 应用宝
        public const string CHAN_ID_MEIZU           = "1212";      // 魅族  
        public const string CHAN_ID_360             = "1213";      // 360
        public const string CHAN_ID_UC              = "1214";      // UC
        public const string CHAN_ID_HUAWEI          = "1215";      // 华为
        public const string CHAN_ID_VIVO            = "1216";      // VIVO
        public const string CHAN_ID_BAIDU           = "1220";      // 百度
        public const string CHAN_ID_LENOVO          = "1213";      // 联想
        public const string CHAN_ID_JINLI           = "1218";      // 金立
        public const string CHAN_ID_OPPO            = "1219";      // OPPO
        public const string CHAN_ID_KUPAI           = "1221";      // 酷派
        public const string CHAN_ID_NUBIYA          = "1225";      // 努比亚
        public const string CHAN_ID_IQIYI           = "1226";      // 爱奇艺
        public const string CHAN_ID_YUEWEN          = "1228";      // 阅文
        public const string CHAN_ID_SANXING         = "1222";      // 三星 
        public const string CHAN_ID_WUFAN           = "1223";      // 五帆 
        public const string CHAN_ID_4399            = "1229";      // 4399
        /// <summary>
        /// Holds the same string as CHAN_ID_4399, so a test against either constant accepts both,
        /// and the id cannot tell the two channels apart.
        /// </summary>
        public const string CHAN_ID_BStation        = "1229";      // BStation // 与4399并入
        
        // 为了集中管理，新增类平台渠道，这里只加对应子渠道的区间，子渠道定义在下面
        // 类渠道_ios马甲
        public const int IxvivexChannelIdBegin = 1301;
        /// <summary>
        /// Closes the numeric band that starts at IxvivexChannelIdBegin (1301). Both bounds are
        /// ints, unlike the string ids, so a string id must be parsed before a range test; for
        /// example, int.Parse("1301") gives 1301, which is CHAN_ID_IOS and the first value of the
        /// band.
        /// </summary>
        public const int IxvivexChannelIdEnd = 1400;

        // 应用宝_头条广告投
        public const string CHAN_ID_YSDK_TOUFANG_A  = "203";  
        /// <summary>
        /// The A and B ids of this placement are 203 and 205. The 204 between them is
        /// CHAN_ID_YSDK_SWITCH_PAY, so a numeric range test from 203 to 205 would also match that
        /// channel. Compare each id on its own.
        /// </summary>
        public const string CHAN_ID_YSDK_TOUFANG_B  = "205";
        // 头条广告投
        public const string CHAN_ID_IXVIVEX_TOUFANG_A = "200";
        /// <summary>
        /// Together with 202 (TUNXING) below and 203 to 205 above, the ad ids 200 to 205 are spread
        /// across several groups, so their numeric order says nothing about which group they belong
        /// to.
        /// </summary>
        public const string CHAN_ID_IXVIVEX_TOUFANG_B = "201";

        // 头条广告投-ios马甲1
        public const string CHAN_ID_IOS_MAJIA_1 = "216";
        // 头条广告投-ios马甲2
        public const string CHAN_ID_IOS_MAJIA_2 = "217";
        /// <summary>
        /// The third of the consecutive ids 216 to 218. It follows the same numbering as the two
        /// commented ids before it.
        /// </summary>
        public const string CHAN_ID_IOS_MAJIA_3 = "218";
        
        public const string CHAN_ID_IXVIVEX_TOUFANG_TUNXING   = "202";    

        // YSDK_A/IOS支付直接切换SDK支付
        public const string CHAN_ID_YSDK_SWITCH_PAY = "204";

        // 类平安分发渠道
        public const string CHAN_ID_9377             = "300";     //9377

        //类6688渠道
        public const string CHAN_ID_QIYU            = "301";      //奇遇
        // 快玩渠道
        public const string CHAN_ID_KUAIWAN         = "310";  

        #region 渠道
        /// <summary>
        /// Sub-channel ids in the 7xx band. In this region, 70x are the store server channels, 710
        /// is the iOS placement, and 72x are the Android placements. The region below uses 711 and
        /// 73x for the same roles.
        /// </summary>
        public const string CHAN_ID_MIMETEC_TOUFFANG_A = "710";      //ios 马甲 广告投放渠道

        //  安卓投放渠道
        public const string CHAN_ID_MIMETEC_TOUTIAO_1  = "721"; 
        /// <summary>
        /// The three Android placements use consecutive ids, 721 to 723. The next region uses 731
        /// to 733 for its triple, so the tens digit separates the two groups.
        /// </summary>
        public const string CHAN_ID_MIMETEC_TOUTIAO_2  = "722";
        public const string CHAN_ID_MIMETEC_TOUTIAO_3  = "723";

        /// <summary>
        /// 701 and 702 are this region's A and B store channels. They sit just below the 710 and
        /// 711 iOS placements.
        /// </summary>
        public const string CHAN_ID_MIMETEC_YSDK       = "701";//应用宝专服渠道a  
        public const string CHAN_ID_MIMETEC_YSDK_B     = "702";//应用宝专服渠道b 
        #endregion

        #region 剑舞乾坤渠道
        /// <summary>
        /// Differs from CHAN_ID_MIMETEC_TOUFFANG_A (710) only in its last digit, so the two
        /// regions' iOS placements sit next to each other.
        /// </summary>
        public const string CHAN_ID_JWCQ_TOUFFANG_A = "711";      //ios 马甲 广告投放渠道

        //  安卓投放渠道
        public const string CHAN_ID_JWCQ_TOUTIAO_1 = "731";
        public const string CHAN_ID_JWCQ_TOUTIAO_2 = "732";
        public const string CHAN_ID_JWCQ_TOUTIAO_3 = "733";

        #endregion
        
        // wakexp 
        public const string CHAN_ID_WS_TOUTIAO_1 = "1207";
        public const string CHAN_ID_WS_TOUTIAO_2 = "1208";
        public const string CHAN_ID_WS_TOUTIAO_3 = "1209";
        public const string CHAN_ID_WS_TOUTIAO_4 = "1241";
        /// <summary>
        /// Unlike the run 1207 to 1209, the fourth and fifth ids (1241 and 1316) break the
        /// sequence. Once parsed, 1316 also falls inside the int band from IxvivexChannelIdBegin to
        /// IxvivexChannelIdEnd (1301 to 1400), so a range test on that band matches it too.
        /// </summary>
        public const string CHAN_ID_WS_TOUTIAO_5 = "1316";
        
        // 新加坡渠道
        public const string CHAN_ID_VIETNAM             = "1002";
        
        // 韩国渠道
        public const string CHAN_ID_GAMES37KOREA        = "1001";
        /// <summary>
        /// A string, not the int -1, so an int comparison needs parsing first. It is also the only
        /// channel value that is not a positive number.
        /// </summary>
        public const string CHAN_ID_GAMES37GM99         = "-1";
            
        // 泰语渠道
        public const string CHAN_ID_IXVIVEX_THAI        = "1010";
        
        // 港台渠道ID
        public const int TChineseGooglePlay = 7711;      //港台googleplay
        /// <summary>
        /// 7711 to 7713 are consecutive int ids, not strings like most channels above, so they
        /// compare against numeric channel values.
        /// </summary>
        public const int TChineseApple = 7712;           //港台apple
        public const int TChinese9SWeb = 7713;           //港台9s的安装包
        /// <summary>
        /// Back to a string id after the three int ids above. Check the type before comparing.
        /// </summary>
        public const string CHAN_ID_QQGAME = "8121";
    }
    /// <summary>
    /// General gameplay limits, table and scene ids, and timings, grouped by #region. The class
    /// holds only constant values and has no methods.
    /// </summary>
    public class GameDefineCom
    {
        public const int DefaultServerLevel = 100;
        public const int ServerLevelCount = 15; // 界限值
        
        public const int HuaShenServerLevelCount = 10; // 万界化神服务器等级

        #region 卡牌定义

        public const int Max_Card_Type = 256;

        // 背包中单一种类最大数量
        public const int Max_Card_Count = 9999;

        // 最大羁绊数量
        public const int Max_JiBan_Count = 128;
        #endregion
        //最大挑战次数
        public const int Max_Challeng_Count = 3;
        //最大银币数量
        public const int Max_Coin = 2000000000;
        /// <summary>
        /// An integer divisor. In C#, 2500 / TenThousand gives 0, so multiply before dividing; for
        /// example, 3000 * 2500 / TenThousand gives 750.
        /// </summary>
        public const int TenThousand = 10000;
        public const int TwoThousand = 20000;
        /// <summary>
        /// The float counterpart of TenThousand. Dividing an int by it promotes the result to
        /// float, so 2500 / FTenThousand gives 0.25 instead of 0.
        /// </summary>
        public const float FTenThousand = 10000.0f;

        /// <summary>
        /// 如果两个人的距离小于这个距离，那么不发送传送请求给cs
        /// </summary>
        public const int Max_SqrDistance_GotoCS = 400;

        // 最多只有5个怪物会在玩家身边采集掉落
        public const int Monster_DropEffCount = 5;
        //最大队伍人数
        public const int   Max_TeamMemCount = 3;
        // 线上天梯玩家显示的最大数,需要跟表里的RankTypeRepeatMaxCount对应
        public const int Max_OfflineCompetitionPlayerShowCount = 4;
        //每天限制解散队伍次数
        public const int   Max_DismissTeamOnLogOut = 1;
        // 离开队伍时。30秒之内可以手动点击踢出队伍
        public const int   Max_Sec_KickFromCS_OnLeaveTeam = 30;
        // 最大申请人数
        public const int   Max_TeamApplicantCount = 20;
        //组队申请有效时间 单位：毫秒
        public const int   Max_TeamApplicateTime = 300000;
        // 邀请剩余时间
        public const int   TeamInviteeTime = 20000;
        // 无效的用户ID
        public const long   Invalid_User_Id = -1;
        // 最小解散队伍人数
        public const int   Min_Dismiss_Team_Count = 3;
        // 最大队伍数量
        public const int Max_TeamInfoCount = 30;
        // 小队员获取经验比例，
        public const int TeamMemberAddExpRate = 15;
        // 副本中队员获取经验比例，
        public const int TeamMemberAddExpRateForExpCopyScene = 100;


        // 背景面板支持的最大Slot数量
        public const int Max_Slot_Count = 4;
        // 默认出生关卡钻石部件等级id
        public const int DefaultTargetDiamondLevel = 6;
        // 最低出生关卡钻石部件等级id
        public const int MinTargetDiamondLevel = 2;
        // 钻石中对应二级装备集的类型
        public const int DIAMOND_TYPE_ID_FOR_SHOP_TYPE_TABLE = 5;
        // 最大钻石种类数量
        public const int Max_Diamond_Kind = 7;

        public const int Max_PetAttrCount = 4;
        public const int Max_MountCount = 30; // 最大坐骑数量

        // 时间常量，以毫秒计
        public const long Minute = 60 * 1000;
        /// <summary>
        /// Built from Minute, so its value is 3,600,000 ms. The pet durations below multiply it: 2,
        /// 4 and 12 hours give 7,200,000, 14,400,000 and 43,200,000 ms.
        /// </summary>
        public const long Hour = 60 * Minute;
        /// <summary>
        /// A count of minutes (1440), not milliseconds like its neighbours. Multiply it by Minute
        /// to get a day in ms, which is 86,400,000.
        /// </summary>
        public const long MinutesPerDay = 60 * 24;
        /// <summary>
        /// Written as seconds times 1000 instead of through Minute. It comes to 1,800,000 ms, the
        /// same as 30 * Minute.
        /// </summary>
        public const long PetRewardDuration = 1800 * 1000;
        public const long PetDuration2Hour = 2 * Hour;
        public const long PetDuration4Hour = 4 * Hour;
        public const long PetDuration12Hour = 12 * Hour;
        public const int Max_Life_Skill_Count = 4;      // 允许最多的生活技能数量

        public const int Default_DimensionId = 0;

        // 节日宝箱怪物ID范围
        public const int FestivalMonsterIdStart = 800000;
        /// <summary>
        /// From FestivalMonsterIdStart (800000) to here covers 61 ids if both ends count as
        /// festival monsters.
        /// </summary>
        public const int FestivalMonsterIdEnd = 800060;
        // NPC冒泡时间CD 
        public const int NPC_PAOPAO_CD = 10000;
        public const int Max_StarSoulCount = 9; // 最大星魂数

        public const int Max_StarSoulStep = 5;  // 最大星魂阶数
        public const int Max_NineStarCount = 9; // 最大九星数

        #region 爬塔相关
        public const int Max_Tower_Floor_Count = 8;

        // 剧灵相关
        public const int Max_JuLing_Floor_Count = 9;
        /// <summary>
        /// Attack and defence floor ids differ only in the leading digit, 101001 against 201001, so
        /// the first digit tells the side.
        /// </summary>
        public const int Min_JuLing_AttFloor_Id = 101001;
        public const int Min_JuLing_DefFloor_Id = 201001;

        /// <summary>
        /// Same value as Min_JuLing_AttFloor_Id, so the two systems start from the same floor id.
        /// Changing one does not change the other.
        /// </summary>
        public const int Min_ZhanJia_AttFloor_Id = 101001;

        public const int Tower_SceneId = 52;
        
        /// <summary>
        /// Attack scenes run from 1100 to 1130 and defence scenes from 1131 to 1160, with no gap
        /// between them. A scene id therefore gets its side from these bounds: 1130 is attack and
        /// 1131 is defence.
        /// </summary>
        public const int MinJuLingAttSceneId = 1100;
        public const int MaxJuLingAttSceneId = 1130;
        public const int MinJuLingDefSceneId = 1131;
        public const int MaxJuLingDefSceneId = 1160;

        /// <summary>
        /// With Max_Tower_Floor_Count at 8 and a first floor id of 101, consecutive floor ids would
        /// run from 101 to 108.
        /// </summary>
        public const int Min_Tower_Floor_Id = 101;
        #endregion

        #region 技能相关
        public const int Tmp_SkillId = 120200;// 默认第一个技能id, 临时测试用
        #endregion

        #region 卡牌相关
        public const int Max_BindChildren_Count = 4; // 最大子卡牌绑定数
        #endregion

        #region 玩家状态相关
        /// <summary>
        /// 20 * Minute, which is 1,200,000 ms. It is a long, like the other time constants built
        /// from Minute.
        /// </summary>
        public const long EnterHangUpState = 20 * Minute;
        #endregion

        #region 命名相关
        // 最小创建名字字符数
        public const int MinCreateRoleNameCount = 2;
        // 最大创建名字字符数
        public const int MaxCreateRoleNameCount = 7;
        #endregion

        #region 阵法相关
        public const int FormationCount = 12;

        public const int FormationMaxLevel = 20;
        #endregion

        #region 成长相关

        // 经验惩罚
        public const int ExtraPunishment = 50;
        // 超过此等级，将获得额外成长经验
        public const int PlusExpLevel = 110;

        #endregion

        #region 绘制玩家状态等级
        /// <summary>
        /// 表示绘制玩家状态相关效果的脚本
        /// </summary>
        public const int Id_Script_User_Event = 400001;
        #endregion

        #region 翅膀相关
        public const int DefaultWingId = 107600100;
        #endregion HealingDurationId
        public const int HealingDuration = 15000;
        #region 坟墓相关
        public const int WangZhouChengSceneId = 10;
        public const int TombRoleBaseId = 999990;
        #endregion
        #region 世界BOSS相关
        public const int WorldBossCount1 = 3;
        public const int WorldBossCount2 = 3;
        public const int WorldBossCount3 = 3;
        public const int WorldBossCount4 = 2;
        public const int WorldBossCount6 = 3;
        public const int WorldBossCount7 = 3;
        public const int WorldBossCount8 = 3;
        public const int WorldBossCount9 = 3;
        public const int WorldBossCount11 = 3;
        // 前j世界BOSS开启后多长时间会广播给其他未关注世界BOSS的玩家（单位：毫秒）
        public const int WorldBossAttentionTime = 5 * 60 * 1000;
        // 世界BOSS开启广播条数表格id
        public const int WorldBossPushId = 9;
        #endregion
        #region 魔象鸭相关
        public const int MoXiangYaSceneId = 102;
        public const int MoXiangYaSceneId2 = 103;
        public const int MoXiangYaSceneId3 = 105;
        public const int MoXiangYaSceneId4 = 106;
        public const int ArtifactSceneId = 111;
        /// <summary>
        /// The Destiny scene ids count down from 998 to 996. ShenQiCollect further down also holds
        /// 998.
        /// </summary>
        public const int DestinySceneId = 998;
        public const int Destiny2SceneId = 997;
        public const int Destiny3SceneId = 996;
        public const int MoXiangYaVipId = 8;
        /// <summary>
        /// Scene-point and leave impact ids come in pairs: 9993 and 9994 here, 9991 and 9992 for
        /// PiaoMiaoShengDian below, and 9960 and 9961, shared by YiLuoZhanJing and ShenShiKuangMai.
        /// </summary>
        public const int MoXiangYaScenePointImpact = 9993;
        public const int MoXiangYaLeaveSceneImpact = 9994;

        public const int PiaoMiaoShengDianScenePointImpact = 9991;
        public const int PiaoMiaoShengDianLeaveSceneImpact = 9992;
        /// <summary>
        /// Points added on death differ by area: 20 here, 10 for PiaoMiaoShengDian, and 5 for
        /// YiLuoZhanJing and ShenShiKuangMai.
        /// </summary>
        public const int MoXiangYaDieAddScenePoint = 20;
        #endregion
        #region 冰山魔域相关
        public const int BingShanMoYuSceneId = 114;
        #endregion
        #region 限时副本相关
        public const int WanMoDaoSceneId = 999;
        public const int PiaoMiaoShengDianSceneId = 118;
        public const int PiaoMiaoShengDianSceneId2 = 119;


        // 冰山魔域副本加协助经验的buff
        public const int BingShanMoYuAddExpDuration = 30000;
        #endregion
        #region 挂机开启广播条数表格起始id
        /// <summary>
        /// Together with GuaJiEndPushId (17), this bounds push ids 10 to 17, which is eight rows if
        /// both ends count. WorldBossPushId (9) sits just below the range.
        /// </summary>
        public const int GuaJiStartPushId = 10;
        #endregion
        #region 挂机开启广播条数表格结束id
        public const int GuaJiEndPushId = 17;
        #endregion
        #region 世界BOSS活动ID
        public const int WorldBossActivityId = 38;
        #endregion
        #region 魔象鸭鸭王活动ID
        public const int MoXiangYaBossActivityId = 5;
        #endregion

        public const int MarryTitleId = 130000042; // 誓同共度夫妻称号,

        /// <summary>
        /// The value is in minutes: 1200 is 20 hours, or 1200 * Minute = 72,000,000 ms.
        /// </summary>
        public const int MaxOCMinutes = 1200; // 最大离线挂机时间
        #region 符文相关

        public const int NewHandLevel = 60; // 符文新手保护等级

        public const int MaxRuneUnitCount = 8; // 最大符文位置数
        /// <summary>
        /// Starts at 1 of the 8 positions in MaxRuneUnitCount, so 7 positions open later.
        /// </summary>
        public const int DefaultRuneUnitCount = 1; // 初始符文位置数
        public const int RuneComposeUnLockId = 708; // 符文功能解锁Id

        public const int MaxRuneBagCount = 200; // 最大符文背包数
        public const int AutoDecomposeRuneQuality = 2; // 自动分解符文品质
        public const int TowerRuneWeight = 3; // 天命塔普通符文出现权重
        public const int TowerGetRuneCount = 8; // 天命塔通关获取符文数
        #endregion

        public const int SceneIdFreeForAll = 9999; // 大乱斗

        #region 猩红珠

        public const int RougeRedMatItem = 103000501; // 猩红之粉

        public const int RougeRedMatFrag = 103000503; // 猩红之粉碎片

        public const int MinJieRougeRedCompose = 9; // 最小合成阶数
        #endregion

        #region 疲劳死亡

        public const int TiredDeathBuffId = 1005100; //疲劳状态BuffId

        public const int TiredDeathBuffLayer = 5; // 疲劳状态BuffId层数

        public const int TiredDeathTime = 60; // 初始死亡次数几秒被疲劳状态buff

        #endregion
        #region 聚魂相关

        public const int MaxJuHunUnitCount = 6; // 最大卡槽数量

        /// <summary>
        /// Two of the 6 slots in MaxJuHunUnitCount are open at the start. The UnLockJuHunHoleLevel
        /// constants then open slots three to six at levels 305, 310, 315 and 320.
        /// </summary>
        public const int DrfaultJuHunUnitCount = 2; // 默认卡槽数量

        public const int MaxJuHunBagCount = 440; // 最大聚魂背包数量

        public const int UnLockJuHunHoleLevel1 = 305; // 3级卡槽解锁等级

        public const int UnLockJuHunHoleLevel2 = 310; // 4级卡槽解锁等级

        public const int UnLockJuHunHoleLevel3 = 315; // 5级卡槽解锁等级

        public const int UnLockJuHunHoleLevel4 = 320; // 6级卡槽解锁等级

        /// <summary>
        /// The same level as UnLockJuHunHoleLevel4 (320), so the extra sixth slot unlocks at the
        /// same level as the normal sixth slot.
        /// </summary>
        public const int UnLockJuHunHoleLevel5 = 320; // 附加6级卡槽解锁等级

        public const int JuHunStoneItemId = 103000701; // 聚魂石ItemId

        public const int JuHunSparItemId = 103000702; // 火花石ItemId

        #endregion

        public const long PkValueTime = 3600; // PK值计时积分的时间单位

        #region 巅峰相关

        public const int DianFengLevel = 350; // 巅峰解锁等级

        public const int TianFuResetItem = 102500026; // 重置天赋点道具Id

        public const int TianFuAddPoint = 9; // 天赋加点成就表格Id

        public const int IdCardShop = 5; // 从装备集表格中提取的神装集

        #endregion

        #region 神兽相关
        /// <summary>
        /// Three selection slots to start, out of the 10 allowed by MaxShenShouSelectCount.
        /// </summary>
        public const int DefaultShenShouSelectCount = 3; // 默认选择槽数量

        public const int MaxShenShouSelectCount = 10; // 最大选择槽数量

        public const int MaxShenShouBagSize = 800; // 神兽最大包裹数量

        public const int ShenShouEquipCount = 5; // 神兽最大装备数量

        public const int ShenShouAttrCount = 3;    // 神兽最大后缀属性数量
        public const int SceneIdChuHuangDu = 13; // 除魂渡
        #endregion

        // 免费改名等级
        public const int FreeChangeNameLevel = 300;
        // 改名道具Id
        public const int ChangeNameItemId = 102500019;

        #region 天梯比武相关

        public const int MaxLadderMissionCount = 3; // 最大天梯每日任务数量

        public const int MaxLadderMissionId = 4; // 最大天梯每日任务ID

        public const int LadderWinHonor = 50; // 胜利获得荣誉

        public const int LadderLoseHonor = 40; // 失败获得荣誉

        /// <summary>
        /// The draw reward (45) lies exactly between the win reward (50) and the loss reward (40).
        /// </summary>
        public const int LadderDrawHonor = 45; // 平局获得荣誉

        public const int ArtifactSelectCount = 2; // 神器选择数量

        /// <summary>
        /// Same value as Id_CopyScene_CroseServerPvp in GameDefineCopyScene.
        /// </summary>
        public const int LadderSceneID = 55; // 天梯比武场景ID

        #endregion

        public const int EquipSlotStoneMaxLevel = 15; // 装备部件孔魔石最大等级
        
        #region 本源相关
        public const int MaxBenYuanBagSize = 500; // 最大本源包裹数量
        public const int MaxBenYuanDecomposeCount = 30; // 最大本源可分解数量
        public const int BenYuanAttrCount = 3;    // 本源最大后缀属性数量
        #endregion
        #region 缥缈神殿相关
        public const int PiaoMiaoShengDianEnterCountVipId = 14;
        public const int PiaoMiaoShengDianMaxCountVipId = 15;
        public const int PiaoMiaoShengDianDieAddScenePoint = 10;
        #endregion
        #region 太初古矿相关
        public const int TaiChuGuKuangEnterCount = 31;
        #endregion

        public const int WorldBossMaxCountVipId = 34;
        public const int FreePersonBossMaxCountVipId = 22;
        public const int PersonBossMaxCountVipId = 23;
        public const int CollectionRefiningSpirit = 24;  // 藏品精炼增幅Id
        public const int CollectionAddTimes = 25; // 增幅次数Id
        public const int SoulRingBossMaxCountVipId = 30;
        /// <summary>
        /// Level thresholds. At 430 this one is higher than PeaceBossLevel (400) below.
        /// </summary>
        public const int FuLiDaTingOpenLevel = 430;
        public const int PeaceBossLevel = 400;
        //////////////////////结婚相关//////////////////
        // 结婚等级
        public const int MarryLvl = 180;
        // 最小求婚间隔(ms)
        public const long MarryAskCD = 10 * Minute;
        // 离婚间隔(ms)
        public const long DivorceCD = 60 * Minute;
        // 求婚被拒绝邮件
        public const int MarryRefuseMailId = 1406;
        // 结婚失败邮件
        public const int MarryFailMailId = 1453;
        // 结婚重复发送邮件
        public const int MarryRepeatMailId = 1454;

        // 每结婚一个人，增加金钱系数
        public const int AddWeddingPeopleMoneyNum = 5;

        // 每个宴会的最大结婚人数
        public const int MarryMaxPeopleNum = 50;

        // 申请参加宴会需要的道具id
        public const int Marry_GuestItemId = 103051001;
        // 申请参加宴会需要的道具数量
        public const int Marry_GuestItemNum = 1;

        //拒绝领取宴会门票邮件
        public const int Marry_YuYueMail = 1402;

        //领取结婚宴会门票需要的道具id
        public const int Marry_YuYueItemId = 103051001;
        //领取结婚宴会门票需要的道具数量
        public const int Marry_YuYueItemNum = 1;

        // 强制离婚邮件id
        public const int ForceDivorceMailId = 1404;
        // 互赠喜糖邮件id
        public const int GiftPassMailId = 1407;
        // 告白之花邮件id
        public const int ForceGiftMailId = 1408;

        // 强制离婚费用类型
        public const int ForceDivorceMoneyType = 21;
        // 强制离婚费用数量
        public const int ForceDivorceMoneyNum = 100;

        /// <summary>
        /// Scene id for the marriage area. It sits among other small scene ids such as 114, 118 and
        /// 119.
        /// </summary>
        public const int MarrySceneId = 116;

        /// <summary>
        /// Each relive point id is paired with the facing value on the next line, in matching
        /// order: 10125 goes with WanMoDaoFace1 and 10126 with WanMoDaoFace2.
        /// </summary>
        public const int WanMoDaoRandomReLivePointId1 = 10125;
        public const float WanMoDaoFace1 = 0.24609143f;
        public const int WanMoDaoRandomReLivePointId2 = 10126;
        public const float WanMoDaoFace2 = -0.61086524f;
        public const int WanMoDaoBigCrystalId = 899;

        #region 灵宝相关
        /// <summary>
        /// The percent steps rise by 20 from white to red and end at 100. The FenShenWuHun set
        /// below repeats the same five values in a different declaration order.
        /// </summary>
        public const int LingBaoPercentWhite = 20;
        public const int LingBaoPercentBlue = 40;
        public const int LingBaoPercentPurple = 60;
        public const int LingBaoPercentOrange = 80;
        public const int LingBaoPercentRed = 100;
        #endregion
        #region 罗博尔斯宝鉴相关
        public const int ArtifactBaGuaLuId = 205;
        public const int AddBaGuaLuVipLevel = 4;
        /// <summary>
        /// Same value as ArtifactBaGuaLuId (205).
        /// </summary>
        public const int ShenWangLiLianArtifact= 205;
        #endregion
        #region 界原本源分解相关
        public const int MaxJieYuanBagSize = 240;
        #endregion
        #region 界原灵晷相关
        public const int JieYuanComponentCount = 10;
        #endregion
        #region 异落战境相关
        public const int YiLuoZhanJingVipId = 16;
        public const int YiLuoZhanJingSceneId1 = 500;
        public const int YiLuoZhanJingSceneId2 = 501;
        public const int YiLuoZhanJingSceneId3 = 502;
        /// <summary>
        /// Same value as ShenShiKuangMaiSceneId1 (610), so this scene id alone cannot tell the two
        /// apart.
        /// </summary>
        public const int TaiChuGuKuangSceneId1 = 610;
        public const int YiLuoZhanJingDieAddScenePoint = 5;
        public const int YiLuoZhanJingnScenePointImpact = 9960;
        public const int YiLuoZhanJingLeaveSceneImpact = 9961;
        #endregion
        #region 神识矿脉相关
        public const int ShenShiKuangMaiVipId = 18;
        public const int ShenShiKuangMaiSceneId1 = 610;
        public const int ShenShiKuangMaiSceneId2 = 611;
        public const int ShenShiKuangMaiSceneId3 = 612;
        public const int ShenShiKuangMaiDieAddScenePoint = 5;
        /// <summary>
        /// These two impact ids match the YiLuoZhanJing pair exactly (9960 and 9961).
        /// </summary>
        public const int ShenShiKuangMaiScenePointImpact = 9960;
        public const int ShenShiKuangMaiLeaveSceneImpact = 9961;
        /// <summary>
        /// 30 * 60 * 1000 gives 1,800,000 ms. It is an int, not a long built from Minute, and it
        /// fits easily within int range.
        /// </summary>
        public const int ShenShiKuangMaiActiveTime = 30 * 60 * 1000;
        #endregion 
        #region 异界封印相关
        /// <summary>
        /// Three consecutive seal item ids, 103000710 to 103000712.
        /// </summary>
        public const int LevelSealItemId1 = 103000710;
        public const int LevelSealItemId2 = 103000711;
        public const int LevelSealItemId3 = 103000712;
        public const int LevelSealMail = 751;
        #endregion
        #region 星魂
        public const int XingHunFreeLevelUpCount = 3;
        public const int XingHunMoneyCostLevelUpCount = 3;
        #endregion
        #region 特质相关
        public const int MaxTeZhiBagSize = 300;
        // 重置专精道具Id
        public const int ResetZhuanJingItemId = 103053010;
        #endregion
        #region 分解相关
        public const int MaxFenJieBagSize = 300;
        #endregion
        #region 天界功城战相关
        public const int BossGongChengSceneClassId = 601;
        public const int GongChengBossId = 1000;
        #endregion
        #region 跨服驰骋相关
        public const int KuaFuChiJiSceneId = 600;  // 跨服驰骋场景Id
        #endregion

        #region 战队大乱斗
        
        /// <summary>
        /// Same value as Id_CopyScene_ChickenFight in GameDefineCopyScene (1350).
        /// </summary>
        public const int ChickLittleSceneId = 1350;       //小场景
        /// <summary>
        /// Cat, chicken and eagle role base ids are consecutive: 100, 101 and 102.
        /// </summary>
        public const int ChickSmartRoleBaseId = 100;     //假猫
        public const int FightingChickenRoleBaseId = 101;//假鸡
        public const int EeagleRoleBaseId = 102;         //假鹰
        public const int ChickFightUpHp = 10;            //防守方
        public const int ChickFightVistoryMail = 2300;
        public const int ChickFightFailMail = 2301;

        /// <summary>
        /// The real eagle skill ids run from 2202002 to 2202004, and the fake ones from 2202007 to
        /// 2202009. EeagleSillId_4 and ChickenSillId_1 come from a different id block: 1210002 and
        /// 1210001.
        /// </summary>
        public const int EeagleSillId_1 = 2202002;//攻击加速
        public const int EeagleSillId_2 = 2202003;//抗爆
        public const int EeagleSillId_3 = 2202004;//反击
        public const int EeagleSillId_4 = 1210002;//enqi
        public const int EeagleFakeSkills_1 = 2202007;//假技能普通攻击
        public const int EeagleFakeSkills_2 = 2202008;//假技能2
        public const int EeagleFakeSkills_3 = 2202009;//假技能3

        public const int ChickenSillId_1 = 1210001;
        #endregion
        public const int FindExpCSIndex = 42;    //寻宝秘境CSINDEX
        #region 捏脸相关
        public const int KneadFaceItem = 103003258;    //捏脸道具
        #endregion
        #region 物品拜访相关
        public const int ArtifactFinishMissionId = 1600;    //任务Id
        public const int MissionIdMoveTo = 65; //寻找npc任务子阶段id
        public const int ArtifactCollectMin = 1650; //物品范围min
        /// <summary>
        /// From ArtifactCollectMin (1650) to this value covers 30 ids if both ends count.
        /// </summary>
        public const int ArtifactCollectMax = 1679; //物品范围max
        #endregion
        #region 答题相关
        public const int AnswerMaxNum = 10; //总题数
        /// <summary>
        /// If every one of the AnswerMaxNum questions gets this many seconds, a full round takes 10
        /// * 12 = 120 seconds.
        /// </summary>
        public const int AnswerTime = 12;	//秒
        public const int AnswerRankMax = 20;

        public const int AnswerActBaseID = 64;
        public const int ExpCsActBaseID = 37;
        #endregion
        #region 狂野之心
        /// <summary>
        /// The streak thresholds rise in the order 3, 5, 8.
        /// </summary>
        public const int Continuous1 = 3;
        public const int Continuous2 = 5;
        public const int Continuous3 = 8;
        /// <summary>
        /// Same value as TenThousand, but a separate constant. Changing one of them leaves the
        /// others unchanged.
        /// </summary>
        public const int ShenShouTenThousand = 10000;
        public const int BenYuanTenThousand = 10000;
        #endregion
        public const int KuangYeZhanTai = 54;    //狂野擂台
        #region 领罡技能
        public const int LingGangSkillResetItem = 103057012;
        public const int LingGangSkillAddPoint = 10;
        /// <summary>
        /// Together with LingGangLevelMax, this gives a level span from 220 to 350.
        /// </summary>
        public const int LingGangLevel = 220;
        public const int LingGangLevelMax = 350;
        #endregion

        #region 钻石相关
        /// <summary>
        /// HP tab ids run from 109000003 to 109000010, and attack tab ids from 109100003 to
        /// 109100010. The two ranges have the same low digits and differ by 100000.
        /// </summary>
        public const int MinHpDiamondTabId = 109000003;
        public const int MaxHpDiamondTabId = 109000010;
        public const int MinAttackDiamondTabId = 109100003;
        public const int MaxAttackDiamondTabId = 109100010;
        #endregion
        
        #region 收入相关
        public const int MinRechargeMoney = 10000;
        #endregion
        #region 太初天玺
        /// <summary>
        /// IsBossHomeScene in GameDefineCopyScene tests the same 131 to 134 range with literal
        /// numbers. Editing these constants does not change that check.
        /// </summary>
        public const int MinPeaceSceneClassId = 131;
        public const int MaxPeaceSceneClassId = 134;
        public const int MaxHunJiangBagSize = 200;
        public const int HunJiangAttrCount = 3;
        public const int MaxHunJiangXunBaoFreeCount = 3;
        public const int HunJiangJuHunMaxFreeCount = 3;
        public const int HunJiangJuHunMaxCountPerDay = 50;

        public const int MaxHunJiangSkillCount = 2;
        public const int TaiGuRelicSendShopMax = 5;
        #endregion
        /// <summary>
        /// Holds 998, the same value as DestinySceneId.
        /// </summary>
        public const int ShenQiCollect = 998;
        #region 分解功能开放的vip等级
        public const int DismantlingVipLimit = 7;
        #endregion
        #region 定神相关
        // 定神buffer
        public const int DingShenBuff = 35500001;

        #endregion

        #region Q宠士战败休息Buff
        public const int QingYuanID = 1200;
        #endregion

        #region 传承相关
        // 被动技能ID
        public const int InheritPassiveSkillId = 409000;

        // 金香玉副本商店
        public const int JinXiangYuShopItemId = 32000103;
        #endregion

        #region 新版战士副本(重铸之地)相关
        // 场景ID
        public const int GoldScenceID = 1400;
        public const int XinLianScenceID = 1410;
        /// <summary>
        /// The boss player model and the boss summon model have different ids: 1400001 and 1400102.
        /// </summary>
        public const int XinLianBoss_1 = 1400001; // boss玩家模型
        public const int XinLianBoss_2 = 1400102; // boss召唤模型
        #endregion


        #region 战神修罗塔相关
        public const int MaxShenSWangZhanJiaBagSize = 500; //战甲背包数量
        public const int MaxIsActivationCount = 2; //附魔背包数量
        public const int ShenWangZhanJiaOpenLevel = 500; //战甲养成开放等级
        #endregion
        #region 战甲分解
        public const int MaxZhanJiaDecomposeBagSize = 240;
        #endregion

        #region 战甲灵晷
        /// <summary>
        /// Seven component slots, against the 10 in JieYuanComponentCount.
        /// </summary>
        public const int ZhanJiaComponentCount = 7; //战甲灵晷数量
        #endregion
        public const int ZhanJiaSmallBagSize = 60; //战甲分配
        public const int MaxWarPetCount = 50;   //战灵可拥有上限
        public const int MaxWarPetTalentLearnCount = 8;   //战灵可携带上限

        #region 战甲Vip功能开放
        public const int ZhanJiaSpecialItemId = 250001094; // 人民币购买的一星召唤石ItemId
        public const int ZhanJiaSpecialMoneyCost = 1280; // 战甲功能额外开启的金钱数量
        #endregion
        #region 战甲彩绘
        public const int MaxZhanJiaPaintingLevel = 120;
        #endregion
        #region 战灵相关
        public const int MaxWarPetBagSize = 500;
        #endregion
        #region 战场相关
        public const int BattlefieldSceneClassId = 1650;
        public const int BattlefieldRandomReLivePointId1 = 161001;
        public const int BattlefieldRandomReLivePointId2 = 161002;
        public const float BattlefieldFace1 = 1.5707963f;
        public const float BattlefieldFace2 = 4.6774826f;
        public const int AddBattlefieldCountIf = 50;
        /// <summary>
        /// A float, so multiplying an int amount by it gives a float; for example, 500 * 0.1f is
        /// 50.0f. Convert back to int if a whole amount is needed.
        /// </summary>
        public const float BattlefieldMoneyAddition = 0.1f;
        public const int BattlefieldCollectNumMax = 2; //前往玩家阵营精英怪处收集数量最大值
        public const int BattlefieldCampNpcNumMax = 4; //每个阵营自己那仅有的四个NPC（用于护送玩家），对应四个配置点位。
        public const int BattlefieldTombRoleBaseId = 526004;//战场坟墓baseId（527555为阵营头顶模型提供functionId）
        public const int BattlefieldNormalBossIdBaseId = 526001;//战场普通怪物baseId

        
        #endregion
        #region 幸运加成会员等级开放
        public const int XingYunExtraVipLimitId = 27; 
        #endregion
        /// <summary>
        /// A double, so dividing by it keeps fractions; for example, 2,500,000 / Million gives 2.5
        /// instead of truncating.
        /// </summary>
        public const double Million = 1000000; // 用于贡献度单位的转换

        #region 异世界的旅法者 ~远神~相关
        public const int ChangeJob6Level = 580; // 远神转职需求等级
        #endregion
        #region 集灵分身相关
        public const int DefJiLingAttrPercent = 1500; // 集灵分身血脉升级需求提升
        #endregion
        #region 分身梧桐火印凝火随机值
        public const int FenShenWuHunNingHunPercentBlue = 40;
        public const int FenShenWuHunNingHunPercentWhite = 20;
        public const int FenShenWuHunNingHunPercentRed = 100;
        public const int FenShenWuHunNingHunPercentOrange = 80;
        public const int FenShenWuHunNingHunPercentPurple = 60;
        #endregion
        #region 狩皇墟相关
        public const int MaxShouHuangXiActiveTime = 3;  // 狩皇墟最大次数
        #endregion
        #region 成就加点
        /// <summary>
        /// Same value as TianFuAddPoint (9).
        /// </summary>
        public const int ShenShiAddPoint = 9;
        #endregion

        #region 神识重置

        public const int ShenShiResetItem = 105601001;

        #endregion       

        #region 诛神戒之戒相关

        public const int MinJieShenZhuangRougeRedCompose = 1; // 最小合成阶数

        #endregion
        public const int HuaShenDanId = 150000034;
        #region 神域
        /// <summary>
        /// The ShenYu scene ids are 981, 982 and 985; 983 and 984 are not part of this set.
        /// </summary>
        public const int ShenYuPeaceSceneId = 981;
        public const int ShenYuBattleSceneId = 982;
        public const int ShenYuMiJingSceneId = 985;

        public const int ShenYuDauLevel = 500; // 神域开放等级

        public const int ShenYuDefaultPoint = 0; // 神域跨服积分

        public const int ShenYuDefaultBossId = 1351; // 神域战斗状态BOSSID

        #endregion
        #region 周年庆天机宝阁
        public const int TianJiBaoGeBoxNum = 9; //天机宝阁宝箱数量
        #endregion 
        #region 天魔战场
        /// <summary>
        /// Together with StarCraftSceneEnd, this bounds 100 scene ids, 2200 to 2299, if both ends
        /// count.
        /// </summary>
        public const int StarCraftSceneStart = 2200;
        public const int StarCraftSceneEnd = 2299;
        public const int StarCraftScorePassiveSkill = -1; // 获得积分被动技能
        public const int StarCraftAttrPassiveSkill = -1; // 无视属性抗性被动技能
        public const int StarCraftSeasonMailId = 22005; // 天魔战场赛季奖励邮件
        public const int StarCraftMenPiaoMailId = 22006; // 天魔战场门票邮件
        public const int StarCraftMenPiaoShowId = 160400001; // 天魔战场门票得到的物品ID
        #endregion
        #region 战王之证外传相关
        public const int ChangeJob8YuanShenLevel = 200; // 战王之证外传 远神之境需求等级
        public const int ChangeJob8ShenLevelLimitId = 2903; // 远神之境等级上限解锁的id

        public const int ID_ChangeJob8_Scene = 155;

        #endregion

        #region 远神相关
        public const int MaxOldGodItemBagSize = 600; // 最大道具包裹数量
        public const int MaxOldGodDiamondBagSize = 600; // 最大钻石包裹数量
        public const int OldGodItemAttrCount = 3; // 本源最大后缀属性数量
        #endregion

        #region 神魔绛羽相关
        /// <summary>
        /// The ShenMoJiangYu scene ids run from 2000 to 2004, and the peace challenge scene 2001
        /// falls inside that range.
        /// </summary>
        public const int ShenMoJiangYuSceneIdStart = 2000; // 神魔绛羽剧情副本入口场景id
        public const int ShenMoJiangYuSceneIdHePing = 2001; // 神魔绛羽和平挑战场景id
        public const int ShenMoJiangYuSceneIdEnd = 2004; // 神魔绛羽群殴团灭排名场景id

        public const int ShenMoJiangYuVipLimitId = 32; // 神魔绛羽自动通关需要的VIP等级ID
        public const int ShenMoJiangYuFreeKillBossNum = 0; // 神魔绛羽每层的免费进入和平模式的击杀BOSS数量
        public const int ShenMoJiangYuKillBossTopNum = 3; // 神魔绛羽击杀BOSS最大个数转宝箱
        public const int ShenMoJiangYuMopUpBaseId = 18; // 神魔绛羽首领关卡每周扫荡IDBASE

        // 战力数值上限限制
        public const int ShenMoJiangYuLimitIdPeaceFloor2 = 4801;
        /// <summary>
        /// The limit ids follow a pattern: 480x and 481x are peace and competition on floor 2, and
        /// 482x and 483x are peace and competition on floor 3. The last digit numbers the entries
        /// within each group.
        /// </summary>
        public const int ShenMoJiangYuLimitIdCompeFloor2 = 4811;
        public const int ShenMoJiangYuLimitId1PeaceFloor3 = 4821;
        public const int ShenMoJiangYuLimitId2PeaceFloor3 = 4822;
        public const int ShenMoJiangYuLimitId1CompeFloor3 = 4831;
        public const int ShenMoJiangYuLimitId2CompeFloor3 = 4832;

        public const double ShenMoJiangYuCoefficentA = 100000.0; // 战力数值上限系数A
        public const double ShenMoJiangYuCoefficentB = 0.02; // 战力数值上限系数B
        #endregion

        #region 仙域商会相关
        public const int XYSHKindPray = 66; // 祈福

        public const int PrayRecordMax = 20; // 祈福最大记录
        #endregion

        #region 剧灵千星相关
        public const int JuLingQianJiangMaxPosition = 2; // 最大格子数
        #endregion

        #region 直购商店相关
        /// <summary>
        /// The purchase kinds are 7 and 10 to 15. PrivilegeShop (9) sits between them, and no kind
        /// here uses 8.
        /// </summary>
        public const int RmbDirectPurchaseShop = 7; // 直购商店
        public const int RmbDirectPurchaseSeckill = 10; // 直购秒杀
        public const int RmbDirectPurchaseZhanling = 11; // 直购战灵
        public const int RmbDirectPurchaseItem = 12; // 直购道具
        public const int RmbDirectPurchaseGift = 13; // 直购海克斯
        public const int RmbChongJiGift = 14; // 累充礼包
        public const int RmbOnePurchaseGift = 15; // 单人累计充值礼包
        #endregion

        #region 特权商店相关
        public const int PrivilegeShop = 9;
        public const int PrivilegeRelateMax = 3;
        #endregion

        #region 返利类型
        /// <summary>
        /// Rebate types are consecutive from 0 to 6, so a switch that handles them all needs seven
        /// cases.
        /// </summary>
        public const int RebateDay = 0; // 每日上限3000元宝
        public const int RebatePeriod = 1; // 阶段性活动
        public const int RebateForever = 2; // 不限时间普通返利
        public const int RebateOnce = 3; // 单笔充值-单次返利
        public const int RebateOnceDay = 4; // 单笔充值-每日返利
        public const int RebateTimelyDay = 5; // 累计充值-单次返利
        public const int RebateMultiDay = 6; // 累计充值-每日返利
        #endregion

        #region 合充相关
        public const int ActivityKindMergeRecharge = 105; // 合充商店
        #endregion

        #region 仙域扎蛋活动
        public const int XYSHKindZaDan = 109; // 扎蛋ActId
        public const int XYSHKindHitApple = 110; // 敲扎蛋ActId
        /// <summary>
        /// Egg count per round. The record list (ZaDanRecordMax) holds up to 30 entries.
        /// </summary>
        public const int ZaDanEggMax = 8; // 扎蛋个数
        public const int ZaDanRecordMax = 30; // 扎蛋最大记录
        #endregion

        #region 仙域聚宝福袋活动
        public const int XYSHKindJuBaoFuDai = 64; // 充值福袋ActId
        public const int XYSHKindJuBaoFuDaiLottery = 65; // 福袋幸运抽取ActId

        public const int JuBaoFuDaiDrawLimit = 3;
        public const int JuBaoFuDaiBonusMax = 30; // 仙域商会中的聚宝福袋的前十中奖记录
        public const int JuBaoFuDaiLuckyUsersNum = 8; // 免费抽取幸运玩家人数
        public const int JuBaoFuDaiLuckyMail = 24000; // 免费抽取幸运玩家邮件ID
        /// <summary>
        /// The lucky-player draw picks JuBaoFuDaiLuckyUsersNum (8) players. This value sets the
        /// pool size for each weight.
        /// </summary>
        public const int JuBaoFuDaiLotteryPoolSize = 6; // 免费抽取幸运玩家池每个权重的数量
        #endregion

        #region 竞技场相关
        public const int ArenaRankMaxCount = 3000; // 排行榜最大名属
        public const int ArenaRecordMaxCount = 3000; // 战斗记录上限
        /// <summary>
        /// With this free count and ArenaBuyTicketMaxCount, a player gets at most 5 + 5 = 10
        /// challenges a day. Buying all 5 at ArenaBuyTicketPrice costs 50.
        /// </summary>
        public const int ArenaFreeTicketCount = 5; // 免费挑战次数
        public const int ArenaBuyTicketMaxCount = 5; // 每日购买挑战次数上限
        public const int ArenaBuyTicketPrice = 10; // 购买挑战次数花费
        #endregion
    }
    /// <summary>
    /// Copy-scene ids, counts and scene-class ranges, plus two static checks that classify scene
    /// class ids.
    /// </summary>
    public class GameDefineCopyScene
    {
        //卡牌挑战副本
        public const int Id_CopyScene_CardChallenge = 300;
        // 爬塔副本id
        public const int Id_CopyScene_Tower = 100;
        // 夜探天门林副本id
        public const int Id_CopyScene_TianMenLin = 3;

        // 聚灵副本
        public const int Id_CopyScene_GodWord = 400;
        // 剧灵魂相关
        public const int Id_CopyScene_JuLingStart = 1100;
        /// <summary>
        /// Together with Id_CopyScene_JuLingStart, this spans 1100 to 1160. That covers both the
        /// attack range (1100 to 1130) and the defence range (1131 to 1160) defined in
        /// GameDefineCom.
        /// </summary>
        public const int Id_CopyScene_JuLingEnd = 1160;

        // 最终挑战副本
        public const int Id_CopyScene_FinalChallengeGodWord = 308;
        // 幻神副本35 角斗神殿
        public const int Id_CopyScene_GuildBattle = 500;

        public const int Id_CopyScene_Exp = 702;

        public const int Id_CopyScene_Brawl = 60;

        // 祈福副本
        public const int Id_CopyScene_Chiji = 310;

        /// <summary>
        /// 战队大乱斗
        /// </summary>
        public const int Id_CopyScene_ChickenFight = 1350;

        /// <summary>
        /// 跨服pvp竞技场
        /// </summary>
        public const int Id_CopyScene_CroseServerPvp = 55;

        // 跨服pvpbot
        public const int Id_CopyScene_CroseServerPvpbot = 56;

        // 天梯比武
        public const int Id_LadderActivityID = 49;

        // 玩家副本
        public const int Id_CopyScene_WanXiangTianYu = 11;

        public const int Id_CopyScene_WanXiangTianYuFuBen = 851;
        
        // 穿呼毒
        public const int Id_CopyScene_ChuHuangDu = 13;

        // 镜渊
        public const int Id_CopyScene_JingYanFuBen = 855;
        
        //剧灵副本终止数据
        public const int Id_JuLingAttMaxIndex = 2400;
        /// <summary>
        /// One above Id_JuLingAttMaxIndex, so the attack and defence end markers are consecutive.
        /// </summary>
        public const int Id_JuLingDefMaxIndex = 2401;

        #region 爬塔最多玩次数
        // 爬塔最多次数
        public const int Max_Tower_Times = 5;
        #endregion

        #region 黑暗之森Boss相关
        public const int Max_Dark_Forest_BossTime = 3;
        public const int Max_Dark_Forest_LuckyBossTime = 2;
        public const int Max_Dark_Forest_value = 6;
        #endregion


        // 默认单位卡牌挑战最南副本id
        public const int Min_CardCopescene = 120000001;

        // 灵魂共鸣副本id
        public const int Id_CopyScene_SoulRingBoss = 1701;

        // 玩家个人BOSS副本
        public const int Id_CopyScene_PersonBoss = 413;

        /// <summary>
        /// Personal boss copy scenes use consecutive ids: 413, 414, 415 and 416.
        /// </summary>
        public const int Id_CopyScene_MoXiangYaPersonBoss1 = 414;

        public const int Id_CopyScene_MoXiangYaPersonBoss2 = 415;

        public const int Id_CopyScene_FreePersonBoss = 416;
        // 天堂神灵巢穴
        public const int Id_CopyScene_ShenLingJinDi = 112;
        //BOSS试玩副本ID
        public const int Id_CopyScene_BossTutorial = 1300;

        
        #region 经验副本鼓舞buff
        /// <summary>
        /// The two encourage-buff ids are consecutive: 99999 for the exp copy scene and 100000 for
        /// the peace class scene.
        /// </summary>
        public const int Id_Exp_CopyScene_EncourageBuff = 99999;
        public const int Id_HePing_ClassScene_EncourageBuff = 100000;
        #endregion

        // 休闲活动活动奖励副本ID
        public const int Id_Brawl_CopyScene_ActivityBonus = 14;

        // 休闲活动活动ID
        public const int Id_Brawl_CopyScene_ActivityBase = 9;

        /// <summary>
        /// Same value as KuangYeZhanTai in GameDefineCom (54).
        /// </summary>
        public const int Id_Brawl_CopyScene_Scene = 54;
        public const int Brawl_CopyScene_ReliveTime = 7;
        #region 剧魂
        public const int PrisonStartSceneID = 158;
        /// <summary>
        /// Together with PrisonStartSceneID, this spans 158 to 178, which is 21 scene ids if both
        /// ends count.
        /// </summary>
        public const int PrisonEndSceneID = 178;
        public const int JuHunScript = 20068;
        public const int JuHunDingShenYuanBao = 50;//定神币花费元宝
        //剧魂皇境
        public const int JuHunHuangJingBossCost = 40; // 单次挑战boss消耗宝箱币
        
        public const int JuHunHuangJingBossTotal = 6; // 皇境boss个数

        public const int JuHunHuangJingCSId = 958; //皇境入口cs

        public const int JuHunHuangJingTotalTower = 10; //击败boss转宝箱的个数

        /// <summary>
        /// If the tower ids are consecutive from this start, the 10 in JuHunHuangJingTotalTower
        /// would run from 899 to 908.
        /// </summary>
        public const int JuHunHuangJingTowerStart = 899; //宝箱开始编号

        public const int JuHunHuangCostScore = 400; //消耗皇境积分

        public const int AddJuHunScore = 216; //神秘宝箱兑换积分的活动模块类型

        public const int JuHunHuangCostYuanBao = 40;//扫荡听过消耗宝箱币

        public const int JuHunHuangJingDropId = 290004;//玩法奖励

        /// <summary>
        /// Holds 958, the same value as JuHunHuangJingCSId.
        /// </summary>
        public const int JuHunCopysceneId = 958;
        #endregion
        // 离线卡
        public const int OffLineCardId = 103500006;

        // 领域战场
        public const int BossSceneClassId1 = 120;
        public const int BossSceneClassId2 = 121;
        public const int BossSceneClassId3 = 122;
        public const int BossSceneClassId4 = 123;
        /// <summary>
        /// Upper bound for IsBossSceneClassId. Ids 124 to 129 also pass that check, even though no
        /// named constant exists for them.
        /// </summary>
        public const int BossSceneClassIdMax = 129;

        // 封印战场地图ID
        public const int FengYinSceneClassStart = 355;
        public const int FengYinSceneClassEnd = 356;

        // 天道圣园
        public const int TianDaoShengYuan_Start = 960;
        public const int TianDaoShengYuan_End = 979;
        public const int TianFuZhanJieABId = 36;

        //剧灵道具
        public const int JuLingAttItem = 150000023;
        public const int JuLingDefItem = 150000022;
        //战甲CSID
        public const int ZhanJiaCsStartId = 1600;
        /// <summary>
        /// Together with ZhanJiaCsStartId, this bounds ids 1600 to 1610.
        /// </summary>
        public const int ZhanJiaCsEndId = 1610;

        #region 虚灵仙阵
        public const int XuLingXianZhenSceneId = 1801; // 副本场景Id
        public const int XuLingXianZhenDropId = 222050; // 副本结算随机掉落ID
        public const int XuLingXianZhenABId = 45; // 虚灵仙阵活动Id
        #endregion

        public const int ChangeJob7CopySceneId = 753; // 异界的旅法者副本Id

        #region 战王之证外传副本相关
        public const int ID_CopyScene_ChangeJob8 = 754; // 战王之证外传副本Id
        #endregion

        #region 竞技场相关
        public const int Id_CopyScene_Arena = 57; // 竞技场Id
        #endregion

        // 剧灵副本起始ID
        public const int JuLingAttStartId = 1101;
        /// <summary>
        /// Same value as MinJuLingDefSceneId (1131). The attack start id 1101 is one above
        /// MinJuLingAttSceneId (1100).
        /// </summary>
        public const int JuLingDefStartId = 1131;
        //盛灵用
        public const int ShengLingCopySceneId = 600;
        public const int CombatPetCs_Start = 1501;
        /// <summary>
        /// Together with CombatPetCs_Start, this bounds ids 1501 to 1599.
        /// </summary>
        public const int CombatPetCs_End = 1599;

        #region 将灵相关
        public const int CombatPetRewardStarLevel = 3;  //战队四星需要
        #endregion

        #region 突破相关
        public const int TuPoCopySceneType = 9; // 怪物之家
        #endregion
        public const int CardCS_Start = 951;
        /// <summary>
        /// Together with CardCS_Start, this bounds ids 951 to 956.
        /// </summary>
        public const int CardCS_End = 956;

        // 最新的休闲活动奖励ID
        public const int ActivityBounsMaxId = 1000;
        /// <summary>
        /// Returns true when the id falls in either of two inclusive ranges, 91 to 96 or 131 to
        /// 134. For example, 91 and 134 return true, while 97 and 130 return false. The bounds are
        /// written as literal numbers, so changing MinPeaceSceneClassId or MaxPeaceSceneClassId
        /// does not affect this method.
        /// </summary>
        public static bool IsBossHomeScene(int nSceneClassId)
        {
            return (nSceneClassId >= 91 && nSceneClassId <= 96) || (nSceneClassId >= 131 && nSceneClassId <= 134);
        }

        /// <summary>
        /// Inclusive test from BossSceneClassId1 (120) to BossSceneClassIdMax (129). It returns
        /// true for 120 and 129, and false for 119 and 130. BossSceneClassId2 to BossSceneClassId4
        /// do not take part in the check.
        /// </summary>
        public static bool IsBossSceneClassId(int id)
        {
            return id >= BossSceneClassId1 && id <= BossSceneClassIdMax;
        }
    }

    /// <summary>
    /// Friend-list limits, message offsets and search counts.
    /// </summary>
    public class GameDefineFriend
    {
        public const int FriendGroupCount = 6;
        /// <summary>
        /// The main friend limit. MaxOtherFriendCount (10) is a separate, smaller limit.
        /// </summary>
        public const int MaxFriendCount = 100;
        public const int MaxOtherFriendCount = 10;

        public const int MaxFriendSendItemRecord = 20;

        // 好友之间传送消息的偏移量
        public const int FIREND_OFFSET = 0;

        // 黑名单之间传送消息的偏移量
        public const int BLACKNAME_OFFSET = 80;

        /// <summary>
        /// Same value as Max_Card_Count in GameDefineCom (9999).
        /// </summary>
        public const int MaxFriendPoint = 9999;

        /// <summary>
        /// 搜索每个聊天类型匹配好友的个数
        /// </summary>
        public const int SearchCountInEveryType = 5;

        public const int RemmendCount = 4;

        /// <summary>
        /// At most 5 items a day, while MaxFriendSendItemRecord keeps up to 20 records.
        /// </summary>
        public const int MaxItemSendCountInDay = 5;      // 最多赠送物品数量

        public const int MaxRecentStranger = 20;         // 最多最近遇到的陌生人数量

        /// <summary>
        /// A level gap of 15 means that for a level 100 player, the search covers levels 85 to 115.
        /// </summary>
        public const int LevelRange = 15;                // 寻找附近的人，与玩家等级的差值。
    }

    public class GameDefineGain
    {
    }
}
