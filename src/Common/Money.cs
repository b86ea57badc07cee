namespace Shark
{
    public enum MONEYTYPE {
        /// <summary>
        /// The default value of this enum is 0, which is MONEYTYPE_Money, not MONEYTYPE_INVALID.
        /// The -1 lies outside any range check of 0 to MONEYTYPE_TYPECOUNT.
        /// </summary>
        MONEYTYPE_INVALID = -1, //非法的货币类型
        MONEYTYPE_Money,            //0金币
        MONEYTYPE_YUANBAO,            //1元宝
        MONEYTYPE_BindMoney,        //2绑定金币
        MONEYTYPE_SENSE,            //3感悟
        MONEYTYPE_VITALITY,            //4活力
        MONEYTYPE_ARENA,            //5竞技币
        MONEYTYPE_PvpMoney,            //6沙巴克币
        MONEYTYPE_TeamMoney,        //7组队币
        MONEYTYPE_CardScore,        //8卡牌点
        MONEYTYPE_GuildMoney,        //9帮会贡献
        MONEYTYPE_PetPoint,            //10精灵点
        MONEYTYPE_RuneSpar,            //11符石
        MONEYTYPE_RuneExp,            //12符文成长度
        /// <summary>
        /// This is pinned to 20, so 13 to 19 have no name, though a cast can still produce them.
        /// </summary>
        MONEYTYPE_CHIVALROUS = 20,        //20侠义
        MONEYTYPE_BindYuanBao,        //21绑定元宝
        MONEYTYPE_XunBaoMoney,        //22寻宝币
        MONEYTYPE_JuHunExp,            //23聚魂经验
        MONEYTYPE_JuHunStone,        //24聚魂石
        MONEYTYPE_JuHunSpar,        //25聚魂火星
        MONEYTYPE_CopySceneScore,    //26副本积分
        MONEYTYPE_WorldCupPoint,    //世界杯积分
        MONEYTYPE_LingGongPoint,     //灵攻积分(修改为幻饰值)
        MONEYTYPE_LingYuPoint,      //灵御积分（修改为魂能值）
        MONEYTYPE_LingBaoPurple,    //紫色锁灵令
        MONEYTYPE_LingBaoOrange,    //橙色锁灵令
        MONEYTYPE_LingBaoRed,       //红色锁灵令
        MONEYTYPE_LingBaoGold,      //金色锁灵令
        MONEYTYPE_JieYuanPoint,      // 结缘积分
        MONEYTYPE_ZhuanJingPoint,    // 专精积分
        MONEYTYPE_TeZhiPoint,        // 特质点

        /// <summary>
        /// Members without an initializer take the previous value plus one. Inserting one here
        /// shifts every later value up to MONEYTYPE_TianYuMoney.
        /// </summary>
        MONEYTYPE_GongChengPoing,    //攻城积分
        MONEYTYPE_ChiJiPoint,        //赤畿积分

        MONEYTYPE_YiLuoZhanJingPoint,//云中战役积分
        MONEYTYPE_ShiLiShop,        //40势力商店货币
        MONEYTYPE_HomeShop,         //41庄园商店货币

        MONEYTYPE_ZhanJiaMoney,//战甲金钱
        MONEYTYPE_ZhanJiaMakeIntegral,
        MONEYTYPE_ZhanJiaPracticeIntegral,
        MONEYTYPE_WarPetExp,



        /// <summary>
        /// This is 46 only while the four members above, 42 to 45, stay as they are.
        /// </summary>
        MONEYTYPE_Battlefield,        //46战场功勋
        MONEYTYPE_SoulPowerGold,    //金圣灵值
        MONEYTYPE_SoulPowerWood,    //木圣灵值
        MONEYTYPE_SoulPowerWater,    //水圣灵值
        MONEYTYPE_SoulPowerFire,    //火圣灵值
        MONEYTYPE_SoulPowerSoil,    //土圣灵值
        MONEYTYPE_XianYuZhiYi1,        // 仙域之仪红色
        MONEYTYPE_XianYuZhiYi2,        // 仙域之仪蓝色
        MONEYTYPE_XianYuZhiYi3,        // 仙域之仪绿色
        MONEYTYPE_XianYuZhiYi4,        // 仙域之仪黄色
        MONEYTYPE_JiLingWuHunLevelUpPoint,        // 纪灵武魂升级点
        MONEYTYPE_JiLingWuHunNingHunPoint,        // 纪灵武魂凝魂点
        MONEYTYPE_JiLingQiLingWuQi,        // 纪灵器灵武器点
        MONEYTYPE_JiLingQiLingFangJu,      // 纪灵器灵防具点
        MONEYTYPE_JiLingQiLingShouShi,    // 纪灵器灵首饰点
        MONEYTYPE_JiLingDestiny,           // 仙命点
        MONEYTYPE_JiLingJingJie,           // 纪灵境界点
        MONEYTYPE_ShenZhuangPoint,           // 神装点
        MONEYTYPE_ShenKu,                    // 神库币
        MONEYTYPE_JiLingWuHunNewPoint,       //纪灵武魂_新凝魂点
        MONEYTYPE_ShenYuMoney,               //辛巴达副本货币

        MONEYTYPE_StarCraftMenPiao,                //星座门票

        MONEYTYPE_CangLingJingShi,    //苍灵晶石
        MONEYTYPE_OldGodItemPoint,    //成长侦探: 仙币
        MONEYTYPE_OldGodDiamondPoint,    //成长侦探: 砥石
        MONEYTYPE_PrayPoint,    //神灵祈福: 扬点
        /// <summary>
        /// PrayPoint is 71, so 72 to 79 are free. C# silently allows a duplicate value if the run
        /// reaches 80.
        /// </summary>
        MONEYTYPE_TianYuMoney = 80,        // 天域币
        /// <summary>
        /// This is 81, one past the highest value, not the number of names. Used as a count, it
        /// includes both gaps.
        /// </summary>
        MONEYTYPE_TYPECOUNT,        //81
    };
}
