/*
 * Loads the client-side configuration tables, one table per call, by passing each table type's
 * DataInstance<T>.Instance and a relative path under "Client/" to LoadData. The method returns an
 * IEnumerator that yields WaitForEndOfFrame, so it is meant to be run as a Unity coroutine. Its
 * 129 loads are split into batches of ten with a frame boundary between batches, so they do not
 * all run in one frame. Only after the last batch returns does it call readFinishDelegate, which
 * marks the point where every table listed here has been passed to LoadData.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LKEngine;

namespace Shark
{
    public partial class DataProvider
    {
        /// <summary>
        /// Nothing in the body runs until the enumerator is first advanced. Under StartCoroutine,
        /// Unity advances it immediately, so the first batch runs inside that call and each later
        /// batch runs after the end of a following frame. 129 tables in batches of ten gives 13
        /// batches and 12 yields, so readFinishDelegate is reached no earlier than the 13th step.
        /// If the caller stops the coroutine or drops the enumerator early, the remaining tables
        /// are never loaded and the delegate is never invoked. An exception thrown from any
        /// LoadData call ends the iteration the same way.
        /// </summary>
        IEnumerator LoadOnlyClientData()
        {
            // Every entry repeats one pattern: the generic argument, the DataInstance type
            // argument and the file name all use the same table name, and the path has a "Client/"
            // prefix and a .txt extension. Nothing in this code ties the path string to the type,
            // so a mismatched file name still compiles; when adding a table, keep the three in
            // agreement by hand.
            this.LoadData<Tab_AchievementJump>(DataInstance<Tab_AchievementJump>.Instance, "Client/AchievementJump.txt");
            this.LoadData<Tab_ActivityDaZhiGouShow>(DataInstance<Tab_ActivityDaZhiGouShow>.Instance, "Client/ActivityDaZhiGouShow.txt");
            this.LoadData<Tab_ActivityPrayShow>(DataInstance<Tab_ActivityPrayShow>.Instance, "Client/ActivityPrayShow.txt");
            this.LoadData<Tab_ActivityType>(DataInstance<Tab_ActivityType>.Instance, "Client/ActivityType.txt");
            this.LoadData<Tab_AllActivity>(DataInstance<Tab_AllActivity>.Instance, "Client/AllActivity.txt");
            this.LoadData<Tab_Animation>(DataInstance<Tab_Animation>.Instance, "Client/Animation.txt");
            this.LoadData<Tab_AnimationCurve>(DataInstance<Tab_AnimationCurve>.Instance, "Client/AnimationCurve.txt");
            this.LoadData<Tab_AreaCode>(DataInstance<Tab_AreaCode>.Instance, "Client/AreaCode.txt");
            this.LoadData<Tab_AttributeLess>(DataInstance<Tab_AttributeLess>.Instance, "Client/AttributeLess.txt");
            this.LoadData<Tab_BottomRightMenu>(DataInstance<Tab_BottomRightMenu>.Instance, "Client/BottomRightMenu.txt");
            // First yield. The ten loads above run synchronously in the step that started the
            // coroutine. WaitForEndOfFrame resumes the method after the current frame has finished
            // rendering, so each batch gets its own frame and no frame carries more than ten
            // LoadData calls from this method.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_Bullet>(DataInstance<Tab_Bullet>.Instance, "Client/Bullet.txt");
            this.LoadData<Tab_CameraEffect>(DataInstance<Tab_CameraEffect>.Instance, "Client/CameraEffect.txt");
            this.LoadData<Tab_CharAnim>(DataInstance<Tab_CharAnim>.Instance, "Client/CharAnim.txt");
            this.LoadData<Tab_CharAnimEffect>(DataInstance<Tab_CharAnimEffect>.Instance, "Client/CharAnimEffect.txt");
            this.LoadData<Tab_CharModel>(DataInstance<Tab_CharModel>.Instance, "Client/CharModel.txt");
            this.LoadData<Tab_CharMount>(DataInstance<Tab_CharMount>.Instance, "Client/CharMount.txt");
            this.LoadData<Tab_CharSoul>(DataInstance<Tab_CharSoul>.Instance, "Client/CharSoul.txt");
            this.LoadData<Tab_CharWing>(DataInstance<Tab_CharWing>.Instance, "Client/CharWing.txt");
            this.LoadData<Tab_CharXingHun>(DataInstance<Tab_CharXingHun>.Instance, "Client/CharXingHun.txt");
            this.LoadData<Tab_ChatExpression>(DataInstance<Tab_ChatExpression>.Instance, "Client/ChatExpression.txt");
            // 20 of 129 tables are loaded at this point. Batches are defined only by where the
            // yields sit, so moving a call across a yield changes which frame loads it but not the
            // total or the final delegate call.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_ChatRobotBase>(DataInstance<Tab_ChatRobotBase>.Instance, "Client/ChatRobotBase.txt");
            this.LoadData<Tab_ChatRobotContent>(DataInstance<Tab_ChatRobotContent>.Instance, "Client/ChatRobotContent.txt");
            this.LoadData<Tab_ChatWordExpression>(DataInstance<Tab_ChatWordExpression>.Instance, "Client/ChatWordExpression.txt");
            this.LoadData<Tab_ClientStoryTable>(DataInstance<Tab_ClientStoryTable>.Instance, "Client/ClientStoryTable.txt");
            this.LoadData<Tab_CloseUpShot>(DataInstance<Tab_CloseUpShot>.Instance, "Client/CloseUpShot.txt");
            this.LoadData<Tab_CombatPetScene>(DataInstance<Tab_CombatPetScene>.Instance, "Client/CombatPetScene.txt");
            this.LoadData<Tab_CommonItemDataAboutSex>(DataInstance<Tab_CommonItemDataAboutSex>.Instance, "Client/CommonItemDataAboutSex.txt");
            this.LoadData<Tab_CommonItemParamTypeList>(DataInstance<Tab_CommonItemParamTypeList>.Instance, "Client/CommonItemParamTypeList.txt");
            this.LoadData<Tab_CopySceneLastShot>(DataInstance<Tab_CopySceneLastShot>.Instance, "Client/CopySceneLastShot.txt");
            this.LoadData<Tab_CSQXuanSNpc>(DataInstance<Tab_CSQXuanSNpc>.Instance, "Client/CSQXuanSNpc.txt");
            // 30 loaded. The entries run in case-insensitive alphabetical order of the file name,
            // which is why CSQXuanSNpc follows CopySceneLastShot. Inserting a new table at its
            // alphabetical place keeps the list easy to scan.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_DamageBoardType>(DataInstance<Tab_DamageBoardType>.Instance, "Client/DamageBoardType.txt");
            this.LoadData<Tab_DestinyBloodSkillDes>(DataInstance<Tab_DestinyBloodSkillDes>.Instance, "Client/DestinyBloodSkillDes.txt");
            this.LoadData<Tab_DestinyObjParams>(DataInstance<Tab_DestinyObjParams>.Instance, "Client/DestinyObjParams.txt");
            this.LoadData<Tab_DymaticSceneEffect>(DataInstance<Tab_DymaticSceneEffect>.Instance, "Client/DymaticSceneEffect.txt");
            this.LoadData<Tab_Effect>(DataInstance<Tab_Effect>.Instance, "Client/Effect.txt");
            this.LoadData<Tab_EffectPoint>(DataInstance<Tab_EffectPoint>.Instance, "Client/EffectPoint.txt");
            this.LoadData<Tab_EquipStarEffect>(DataInstance<Tab_EquipStarEffect>.Instance, "Client/EquipStarEffect.txt");
            this.LoadData<Tab_EquipTips>(DataInstance<Tab_EquipTips>.Instance, "Client/EquipTips.txt");
            this.LoadData<Tab_FittingBase>(DataInstance<Tab_FittingBase>.Instance, "Client/FittingBase.txt");
            this.LoadData<Tab_FlyCutterUI>(DataInstance<Tab_FlyCutterUI>.Instance, "Client/FlyCutterUI.txt");
            // 40 loaded. The next batch starts with fwqlist, whose lowercase file name sorts among
            // the F and G entries under that case-insensitive order.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_fwqlist>(DataInstance<Tab_fwqlist>.Instance, "Client/fwqlist.txt");
            this.LoadData<Tab_GetPathBase>(DataInstance<Tab_GetPathBase>.Instance, "Client/GetPathBase.txt");
            this.LoadData<Tab_GetPathInfo>(DataInstance<Tab_GetPathInfo>.Instance, "Client/GetPathInfo.txt");
            this.LoadData<Tab_gonggao>(DataInstance<Tab_gonggao>.Instance, "Client/gonggao.txt");
            this.LoadData<Tab_GuideBase>(DataInstance<Tab_GuideBase>.Instance, "Client/GuideBase.txt");
            this.LoadData<Tab_GuideType>(DataInstance<Tab_GuideType>.Instance, "Client/GuideType.txt");
            this.LoadData<Tab_GuildFormationType>(DataInstance<Tab_GuildFormationType>.Instance, "Client/GuildFormationType.txt");
            this.LoadData<Tab_HairModel>(DataInstance<Tab_HairModel>.Instance, "Client/HairModel.txt");
            this.LoadData<Tab_HuanJingObjParams>(DataInstance<Tab_HuanJingObjParams>.Instance, "Client/HuanJingObjParams.txt");
            this.LoadData<Tab_HuanLeXunBao>(DataInstance<Tab_HuanLeXunBao>.Instance, "Client/HuanLeXunBao.txt");
            // 50 loaded after five frame waits.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_HunJiangShanghenParam>(DataInstance<Tab_HunJiangShanghenParam>.Instance, "Client/HunJiangShanghenParam.txt");
            this.LoadData<Tab_IapGiftUI>(DataInstance<Tab_IapGiftUI>.Instance, "Client/IapGiftUI.txt");
            this.LoadData<Tab_ItemButtonLogic>(DataInstance<Tab_ItemButtonLogic>.Instance, "Client/ItemButtonLogic.txt");
            this.LoadData<Tab_ItemCompoundTypeSetting>(DataInstance<Tab_ItemCompoundTypeSetting>.Instance, "Client/ItemCompoundTypeSetting.txt");
            this.LoadData<Tab_JiLingTreeBase>(DataInstance<Tab_JiLingTreeBase>.Instance, "Client/JiLingTreeBase.txt");
            this.LoadData<Tab_JiYiCard>(DataInstance<Tab_JiYiCard>.Instance, "Client/JiYiCard.txt");
            this.LoadData<Tab_KneadFaceFakeObjMovePos>(DataInstance<Tab_KneadFaceFakeObjMovePos>.Instance, "Client/KneadFaceFakeObjMovePos.txt");
            this.LoadData<Tab_KneadFaceOfEye>(DataInstance<Tab_KneadFaceOfEye>.Instance, "Client/KneadFaceOfEye.txt");
            this.LoadData<Tab_KneadFaceOfEyeBrow>(DataInstance<Tab_KneadFaceOfEyeBrow>.Instance, "Client/KneadFaceOfEyeBrow.txt");
            this.LoadData<Tab_KneadFaceOfLip>(DataInstance<Tab_KneadFaceOfLip>.Instance, "Client/KneadFaceOfLip.txt");
            // 60 loaded; about half the batches are done at this point.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_KneadFaceOfPrefab>(DataInstance<Tab_KneadFaceOfPrefab>.Instance, "Client/KneadFaceOfPrefab.txt");
            this.LoadData<Tab_KneadFaceOfTatto>(DataInstance<Tab_KneadFaceOfTatto>.Instance, "Client/KneadFaceOfTatto.txt");
            this.LoadData<Tab_LingBaoType>(DataInstance<Tab_LingBaoType>.Instance, "Client/LingBaoType.txt");
            this.LoadData<Tab_LocalNotification>(DataInstance<Tab_LocalNotification>.Instance, "Client/LocalNotification.txt");
            this.LoadData<Tab_MaiDianStarSoulModel>(DataInstance<Tab_MaiDianStarSoulModel>.Instance, "Client/MaiDianStarSoulModel.txt");
            this.LoadData<Tab_MergeRankShow>(DataInstance<Tab_MergeRankShow>.Instance, "Client/MergeRankShow.txt");
            this.LoadData<Tab_MissionDictionary>(DataInstance<Tab_MissionDictionary>.Instance, "Client/MissionDictionary.txt");
            this.LoadData<Tab_MissionSceneEffect>(DataInstance<Tab_MissionSceneEffect>.Instance, "Client/MissionSceneEffect.txt");
            this.LoadData<Tab_MountBindPoint>(DataInstance<Tab_MountBindPoint>.Instance, "Client/MountBindPoint.txt");
            this.LoadData<Tab_NPCPaoPao>(DataInstance<Tab_NPCPaoPao>.Instance, "Client/NPCPaoPao.txt");
            // 70 loaded.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_NPCSounds>(DataInstance<Tab_NPCSounds>.Instance, "Client/NPCSounds.txt");
            this.LoadData<Tab_OfflineCompetitionPlayerShowPostion>(DataInstance<Tab_OfflineCompetitionPlayerShowPostion>.Instance, "Client/OfflineCompetitionPlayerShowPostion.txt");
            this.LoadData<Tab_OperateResultTips>(DataInstance<Tab_OperateResultTips>.Instance, "Client/OperateResultTips.txt");
            this.LoadData<Tab_OptionType>(DataInstance<Tab_OptionType>.Instance, "Client/OptionType.txt");
            this.LoadData<Tab_PhotoEffect>(DataInstance<Tab_PhotoEffect>.Instance, "Client/PhotoEffect.txt");
            this.LoadData<Tab_PhotoTabEffect>(DataInstance<Tab_PhotoTabEffect>.Instance, "Client/PhotoTabEffect.txt");
            this.LoadData<Tab_PicturePuzzle>(DataInstance<Tab_PicturePuzzle>.Instance, "Client/PicturePuzzle.txt");
            this.LoadData<Tab_PlayerHeadInfoCfg>(DataInstance<Tab_PlayerHeadInfoCfg>.Instance, "Client/PlayerHeadInfoCfg.txt");
            this.LoadData<Tab_PlayMethodBroadcast>(DataInstance<Tab_PlayMethodBroadcast>.Instance, "Client/PlayMethodBroadcast.txt");
            this.LoadData<Tab_Preload>(DataInstance<Tab_Preload>.Instance, "Client/Preload.txt");
            // 80 loaded after eight frame waits.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_PropertyIntro>(DataInstance<Tab_PropertyIntro>.Instance, "Client/PropertyIntro.txt");
            this.LoadData<Tab_QQDaWanKa>(DataInstance<Tab_QQDaWanKa>.Instance, "Client/QQDaWanKa.txt");
            this.LoadData<Tab_QQDaWanKaPrivilege>(DataInstance<Tab_QQDaWanKaPrivilege>.Instance, "Client/QQDaWanKaPrivilege.txt");
            this.LoadData<Tab_RankType>(DataInstance<Tab_RankType>.Instance, "Client/RankType.txt");
            this.LoadData<Tab_RealTimeShadowConfig>(DataInstance<Tab_RealTimeShadowConfig>.Instance, "Client/RealTimeShadowConfig.txt");
            this.LoadData<Tab_Robot>(DataInstance<Tab_Robot>.Instance, "Client/Robot.txt");
            this.LoadData<Tab_RobotAppearance>(DataInstance<Tab_RobotAppearance>.Instance, "Client/RobotAppearance.txt");
            this.LoadData<Tab_RoleName>(DataInstance<Tab_RoleName>.Instance, "Client/RoleName.txt");
            this.LoadData<Tab_SceneCullingParam>(DataInstance<Tab_SceneCullingParam>.Instance, "Client/SceneCullingParam.txt");
            this.LoadData<Tab_SceneShaderParam>(DataInstance<Tab_SceneShaderParam>.Instance, "Client/SceneShaderParam.txt");
            // 90 loaded.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_SexDistinction>(DataInstance<Tab_SexDistinction>.Instance, "Client/SexDistinction.txt");
            this.LoadData<Tab_ShakeCamera>(DataInstance<Tab_ShakeCamera>.Instance, "Client/ShakeCamera.txt");
            this.LoadData<Tab_ShenWangYouLeChang>(DataInstance<Tab_ShenWangYouLeChang>.Instance, "Client/ShenWangYouLeChang.txt");
            this.LoadData<Tab_ShenWangZhanJiaCSChapter>(DataInstance<Tab_ShenWangZhanJiaCSChapter>.Instance, "Client/ShenWangZhanJiaCSChapter.txt");
            this.LoadData<Tab_ShenYuRankBase>(DataInstance<Tab_ShenYuRankBase>.Instance, "Client/ShenYuRankBase.txt");
            this.LoadData<Tab_ShieldingSymbol>(DataInstance<Tab_ShieldingSymbol>.Instance, "Client/ShieldingSymbol.txt");
            this.LoadData<Tab_ShieldString>(DataInstance<Tab_ShieldString>.Instance, "Client/ShieldString.txt");
            this.LoadData<Tab_ShopClass>(DataInstance<Tab_ShopClass>.Instance, "Client/ShopClass.txt");
            this.LoadData<Tab_SkillCamAnim>(DataInstance<Tab_SkillCamAnim>.Instance, "Client/SkillCamAnim.txt");
            this.LoadData<Tab_SkillDemonstration>(DataInstance<Tab_SkillDemonstration>.Instance, "Client/SkillDemonstration.txt");
            // 100 loaded.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_Sounds>(DataInstance<Tab_Sounds>.Instance, "Client/Sounds.txt");
            this.LoadData<Tab_StarSoulPaoPao>(DataInstance<Tab_StarSoulPaoPao>.Instance, "Client/StarSoulPaoPao.txt");
            this.LoadData<Tab_StarWishRewardShow>(DataInstance<Tab_StarWishRewardShow>.Instance, "Client/StarWishRewardShow.txt");
            this.LoadData<Tab_StoryAnimation>(DataInstance<Tab_StoryAnimation>.Instance, "Client/StoryAnimation.txt");
            this.LoadData<Tab_StoryPlayerEffect>(DataInstance<Tab_StoryPlayerEffect>.Instance, "Client/StoryPlayerEffect.txt");
            this.LoadData<Tab_StrDictionary>(DataInstance<Tab_StrDictionary>.Instance, "Client/StrDictionary.txt");
            this.LoadData<Tab_StrengthenNeedEquipOrExp>(DataInstance<Tab_StrengthenNeedEquipOrExp>.Instance, "Client/StrengthenNeedEquipOrExp.txt");
            this.LoadData<Tab_StrengthenNeedResource>(DataInstance<Tab_StrengthenNeedResource>.Instance, "Client/StrengthenNeedResource.txt");
            this.LoadData<Tab_StrengthenRate>(DataInstance<Tab_StrengthenRate>.Instance, "Client/StrengthenRate.txt");
            this.LoadData<Tab_StrLoading>(DataInstance<Tab_StrLoading>.Instance, "Client/StrLoading.txt");
            // 110 loaded after eleven frame waits.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_SYHFestivalDic>(DataInstance<Tab_SYHFestivalDic>.Instance, "Client/SYHFestivalDic.txt");
            this.LoadData<Tab_SYHZaDanPingGuoShow>(DataInstance<Tab_SYHZaDanPingGuoShow>.Instance, "Client/SYHZaDanPingGuoShow.txt");
            this.LoadData<Tab_TaoZhuangModel>(DataInstance<Tab_TaoZhuangModel>.Instance, "Client/TaoZhuangModel.txt");
            this.LoadData<Tab_TeamPostion>(DataInstance<Tab_TeamPostion>.Instance, "Client/TeamPostion.txt");
            this.LoadData<Tab_TipsEquipList>(DataInstance<Tab_TipsEquipList>.Instance, "Client/TipsEquipList.txt");
            this.LoadData<Tab_TipsPreview>(DataInstance<Tab_TipsPreview>.Instance, "Client/TipsPreview.txt");
            this.LoadData<Tab_TopRightMenu>(DataInstance<Tab_TopRightMenu>.Instance, "Client/TopRightMenu.txt");
            this.LoadData<Tab_UIInfo>(DataInstance<Tab_UIInfo>.Instance, "Client/UIInfo.txt");
            this.LoadData<Tab_UIModel>(DataInstance<Tab_UIModel>.Instance, "Client/UIModel.txt");
            this.LoadData<Tab_UISpecialHide>(DataInstance<Tab_UISpecialHide>.Instance, "Client/UISpecialHide.txt");
            // 120 loaded after the twelfth and final yield. The nine remaining tables and
            // readFinishDelegate all run in the same step after this point.
            yield return new WaitForEndOfFrame();

            this.LoadData<Tab_UISubPanelPath>(DataInstance<Tab_UISubPanelPath>.Instance, "Client/UISubPanelPath.txt");
            this.LoadData<Tab_UIText>(DataInstance<Tab_UIText>.Instance, "Client/UIText.txt");
            this.LoadData<Tab_WarPetModel>(DataInstance<Tab_WarPetModel>.Instance, "Client/WarPetModel.txt");
            this.LoadData<Tab_WeaponAnimation>(DataInstance<Tab_WeaponAnimation>.Instance, "Client/WeaponAnimation.txt");
            this.LoadData<Tab_WeaponModel>(DataInstance<Tab_WeaponModel>.Instance, "Client/WeaponModel.txt");
            this.LoadData<Tab_WeekPlan>(DataInstance<Tab_WeekPlan>.Instance, "Client/WeekPlan.txt");
            this.LoadData<Tab_WingExtraModelPoint>(DataInstance<Tab_WingExtraModelPoint>.Instance, "Client/WingExtraModelPoint.txt");
            this.LoadData<Tab_WorldCupCountry>(DataInstance<Tab_WorldCupCountry>.Instance, "Client/WorldCupCountry.txt");
            // This is the last of the 129 tables. This batch has nine entries instead of ten, and
            // no yield follows it, so these loads and the delegate call share one frame. One more
            // table appended here brings the batch to ten. A further addition would exceed ten per
            // frame unless a yield is placed before it.
            this.LoadData<Tab_YingYanItem>(DataInstance<Tab_YingYanItem>.Instance, "Client/YingYanItem.txt");

            // Runs only after all 129 LoadData calls above have returned, in the same step as the
            // last batch. It is invoked without a null check, so it must be assigned before the
            // coroutine reaches this point; otherwise the invocation throws a
            // NullReferenceException and the coroutine ends with that exception.
            readFinishDelegate();
        }
    }
}
