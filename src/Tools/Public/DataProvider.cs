/*
 * Fills config table containers from text that a caller-supplied reader returns for relative paths
 * such as "Public/WingBase.txt". Each public init method first stores the reader and a finish
 * callback in instance fields, then either loads at once or starts a coroutine on a given
 * MonoBehaviour. Every table load goes through LoadData, which reads via ReadAllText and hands
 * non-empty text to the table's DataInstance container. Because the reader and callback live in
 * shared fields, the loader that runs always uses whatever handler was stored most recently. The
 * pre-game loader calls the finish callback after its last table.
 */
using UnityEngine;
using ShGameConfig;
using ShWebDataConfig;
namespace Shark
{
    public partial class DataProvider
    {
        /// <summary>
        /// Loads the pre-game tables one after another in a fixed order, all from the Public
        /// folder, and then signals completion. Nothing here catches exceptions, so a table whose
        /// Load throws stops the run and the finish callback is not reached.
        /// </summary>
        private void LoadPreGameTxtResFunc()
        {
            // If the reader returns null or empty text for a path, LoadData returns early. That
            // table's container is left as it was, and loading goes on with the next table.
            LoadData<Tab_AchievementBase>(DataInstance<Tab_AchievementBase>.Instance, "Public/AchievementBase.txt");
            LoadData<Tab_ActivityBase>(DataInstance<Tab_ActivityBase>.Instance, "Public/ActivityBase.txt");
            LoadData<Tab_ActivityShowBase>(DataInstance<Tab_ActivityShowBase>.Instance, "Public/ActivityShowBase.txt");
            LoadData<Tab_AdvancedBase>(DataInstance<Tab_AdvancedBase>.Instance, "Public/AdvancedBase.txt");
            LoadData<Tab_ArtifactBase>(DataInstance<Tab_ArtifactBase>.Instance, "Public/ArtifactBase.txt");
            LoadData<Tab_AttrPowerBase>(DataInstance<Tab_AttrPowerBase>.Instance, "Public/AttrPowerBase.txt");
            LoadData<Tab_BloodPossessed>(DataInstance<Tab_BloodPossessed>.Instance, "Public/BloodPossessed.txt");
            LoadData<Tab_BloodPossessedModel>(DataInstance<Tab_BloodPossessedModel>.Instance, "Public/BloodPossessedModel.txt");
            LoadData<Tab_ChangeJobBase>(DataInstance<Tab_ChangeJobBase>.Instance, "Public/ChangeJobBase.txt");
            LoadData<Tab_ClientConfig>(DataInstance<Tab_ClientConfig>.Instance, "Public/ClientConfig.txt");
            LoadData<Tab_CommonItem>(DataInstance<Tab_CommonItem>.Instance, "Public/CommonItem.txt");
            LoadData<Tab_CopySceneShop>(DataInstance<Tab_CopySceneShop>.Instance, "Public/CopySceneShop.txt");
            LoadData<Tab_CreatePlayer>(DataInstance<Tab_CreatePlayer>.Instance, "Public/CreatePlayer.txt");
            LoadData<Tab_DestinyBase>(DataInstance<Tab_DestinyBase>.Instance, "Public/DestinyBase.txt");
            LoadData<Tab_DestinyBaseLevelUp>(DataInstance<Tab_DestinyBaseLevelUp>.Instance, "Public/DestinyBaseLevelUp.txt");
            LoadData<Tab_DestinyCultureLevelUp>(DataInstance<Tab_DestinyCultureLevelUp>.Instance, "Public/DestinyCultureLevelUp.txt");
            LoadData<Tab_DestinyTemperBase>(DataInstance<Tab_DestinyTemperBase>.Instance, "Public/DestinyTemperBase.txt");
            LoadData<Tab_DiamondBase>(DataInstance<Tab_DiamondBase>.Instance, "Public/DiamondBase.txt");
            LoadData<Tab_DiamondSet>(DataInstance<Tab_DiamondSet>.Instance, "Public/DiamondSet.txt");
            LoadData<Tab_EquipAttr>(DataInstance<Tab_EquipAttr>.Instance, "Public/EquipAttr.txt");
            LoadData<Tab_EquipFuLingLevelUp>(DataInstance<Tab_EquipFuLingLevelUp>.Instance, "Public/EquipFuLingLevelUp.txt");
            LoadData<Tab_EquipSlotStrengthen>(DataInstance<Tab_EquipSlotStrengthen>.Instance, "Public/EquipSlotStrengthen.txt");
            LoadData<Tab_FakeObject>(DataInstance<Tab_FakeObject>.Instance, "Public/FakeObject.txt");
            LoadData<Tab_FunctionBase>(DataInstance<Tab_FunctionBase>.Instance, "Public/FunctionBase.txt");
            LoadData<Tab_GroupPoint>(DataInstance<Tab_GroupPoint>.Instance, "Public/GroupPoint.txt");
            LoadData<Tab_GuildFormationBase>(DataInstance<Tab_GuildFormationBase>.Instance, "Public/GuildFormationBase.txt");
            LoadData<Tab_GuildFormationTypeNew>(DataInstance<Tab_GuildFormationTypeNew>.Instance, "Public/GuildFormationTypeNew.txt");
            LoadData<Tab_HunJiangShangZhen>(DataInstance<Tab_HunJiangShangZhen>.Instance, "Public/HunJiangShangZhen.txt");
            LoadData<Tab_JiLingJingJie>(DataInstance<Tab_JiLingJingJie>.Instance, "Public/JiLingJingJie.txt");
            LoadData<Tab_JiLingQiLingGongMing>(DataInstance<Tab_JiLingQiLingGongMing>.Instance, "Public/JiLingQiLingGongMing.txt");
            LoadData<Tab_JiLingQiLingLevelUp>(DataInstance<Tab_JiLingQiLingLevelUp>.Instance, "Public/JiLingQiLingLevelUp.txt");
            LoadData<Tab_JiLingWuHunNingHun>(DataInstance<Tab_JiLingWuHunNingHun>.Instance, "Public/JiLingWuHunNingHun.txt");
            LoadData<Tab_JuHunAttr>(DataInstance<Tab_JuHunAttr>.Instance, "Public/JuHunAttr.txt");
            LoadData<Tab_KaiFuPaiHangType>(DataInstance<Tab_KaiFuPaiHangType>.Instance, "Public/KaiFuPaiHangType.txt");
            LoadData<Tab_KneadFaceOClothing>(DataInstance<Tab_KneadFaceOClothing>.Instance, "Public/KneadFaceOClothing.txt");
            LoadData<Tab_Ladder>(DataInstance<Tab_Ladder>.Instance, "Public/Ladder.txt");
            LoadData<Tab_LevelExp>(DataInstance<Tab_LevelExp>.Instance, "Public/LevelExp.txt");
            LoadData<Tab_LevelSealAttr>(DataInstance<Tab_LevelSealAttr>.Instance, "Public/LevelSealAttr.txt");
            LoadData<Tab_LingBaoBase>(DataInstance<Tab_LingBaoBase>.Instance, "Public/LingBaoBase.txt");
            LoadData<Tab_LingBaoLevelUp>(DataInstance<Tab_LingBaoLevelUp>.Instance, "Public/LingBaoLevelUp.txt");
            LoadData<Tab_LingBaoQiLing>(DataInstance<Tab_LingBaoQiLing>.Instance, "Public/LingBaoQiLing.txt");
            LoadData<Tab_LingGangBase>(DataInstance<Tab_LingGangBase>.Instance, "Public/LingGangBase.txt");
            LoadData<Tab_LingGangStepBase>(DataInstance<Tab_LingGangStepBase>.Instance, "Public/LingGangStepBase.txt");
            LoadData<Tab_MissionBase>(DataInstance<Tab_MissionBase>.Instance, "Public/MissionBase.txt");
            LoadData<Tab_MissionLimit>(DataInstance<Tab_MissionLimit>.Instance, "Public/MissionLimit.txt");
            LoadData<Tab_OccupationBase>(DataInstance<Tab_OccupationBase>.Instance, "Public/OccupationBase.txt");
            LoadData<Tab_OldGodUnitBase>(DataInstance<Tab_OldGodUnitBase>.Instance, "Public/OldGodUnitBase.txt");
            LoadData<Tab_PetBase>(DataInstance<Tab_PetBase>.Instance, "Public/PetBase.txt");
            LoadData<Tab_PetMount>(DataInstance<Tab_PetMount>.Instance, "Public/PetMount.txt");
            LoadData<Tab_PlayerLevelAttr>(DataInstance<Tab_PlayerLevelAttr>.Instance, "Public/PlayerLevelAttr.txt");
            LoadData<Tab_PlayerSkinBase>(DataInstance<Tab_PlayerSkinBase>.Instance, "Public/PlayerSkinBase.txt");
            LoadData<Tab_PlayerSkinColor>(DataInstance<Tab_PlayerSkinColor>.Instance, "Public/PlayerSkinColor.txt");
            LoadData<Tab_PlayerSkinLevelUp>(DataInstance<Tab_PlayerSkinLevelUp>.Instance, "Public/PlayerSkinLevelUp.txt");
            LoadData<Tab_PlayerSkinPart>(DataInstance<Tab_PlayerSkinPart>.Instance, "Public/PlayerSkinPart.txt");
            LoadData<Tab_PugongCut>(DataInstance<Tab_PugongCut>.Instance, "Public/PugongCut.txt");
            LoadData<Tab_RealmPracticeLevelUp>(DataInstance<Tab_RealmPracticeLevelUp>.Instance, "Public/RealmPracticeLevelUp.txt");
            LoadData<Tab_RoleBaseAttr>(DataInstance<Tab_RoleBaseAttr>.Instance, "Public/RoleBaseAttr.txt");
            LoadData<Tab_SceneClass>(DataInstance<Tab_SceneClass>.Instance, "Public/SceneClass.txt");
            LoadData<Tab_ShenShouEquipBase>(DataInstance<Tab_ShenShouEquipBase>.Instance, "Public/ShenShouEquipBase.txt");
            LoadData<Tab_ShouHuangXiLevelUp>(DataInstance<Tab_ShouHuangXiLevelUp>.Instance, "Public/ShouHuangXiLevelUp.txt");
            LoadData<Tab_ShouHuBase>(DataInstance<Tab_ShouHuBase>.Instance, "Public/ShouHuBase.txt");
            LoadData<Tab_SkillEx>(DataInstance<Tab_SkillEx>.Instance, "Public/SkillEx.txt");
            LoadData<Tab_SkillLevel>(DataInstance<Tab_SkillLevel>.Instance, "Public/SkillLevel.txt");
            LoadData<Tab_StarSoulUnitBase>(DataInstance<Tab_StarSoulUnitBase>.Instance, "Public/StarSoulUnitBase.txt");
            LoadData<Tab_StarSoulUnitLevel>(DataInstance<Tab_StarSoulUnitLevel>.Instance, "Public/StarSoulUnitLevel.txt");
            LoadData<Tab_StrengthenBase>(DataInstance<Tab_StrengthenBase>.Instance, "Public/StrengthenBase.txt");
            LoadData<Tab_StrengthenSubClass>(DataInstance<Tab_StrengthenSubClass>.Instance, "Public/StrengthenSubClass.txt");
            LoadData<Tab_TaiGuRelicShopItem>(DataInstance<Tab_TaiGuRelicShopItem>.Instance, "Public/TaiGuRelicShopItem.txt");
            LoadData<Tab_WarPetBase>(DataInstance<Tab_WarPetBase>.Instance, "Public/WarPetBase.txt");
            LoadData<Tab_WingBase>(DataInstance<Tab_WingBase>.Instance, "Public/WingBase.txt");
            LoadData<Tab_WingTransmog>(DataInstance<Tab_WingTransmog>.Instance, "Public/WingTransmog.txt");

            // This runs only after every LoadData call above has returned. Callers can therefore
            // treat it as the point where all pre-game tables have been attempted.
            readFinishDelegate();
        }
        /// <summary>
        /// This wraps the synchronous loader so it can be passed to StartCoroutine. The whole load
        /// runs before the first yield, which is yield break, so all the work happens inside the
        /// StartCoroutine call and is not spread across frames.
        /// </summary>
        private System.Collections.IEnumerator LoadPreGameTxtRes()
        {
            LoadPreGameTxtResFunc();
            yield break;
        }
        /// <summary>
        /// Returns the single instance that the static field initializer creates, so it is never
        /// null.
        /// </summary>
        public static DataProvider Instance { get { return _Instance; } }

        /// <summary>
        /// A null handler returns at once and leaves the previously stored reader and callback in
        /// place. onFinish may be omitted, in which case the stored callback becomes null.
        /// </summary>
        public void Init(ReadAllTextDelegate handler, ReadFinishDelegate onFinish = null)
		{
			if (null == handler)
				return;
			readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            LoadAllData();
		}
		
		/// <summary>
		/// This is the synchronous entry for LoadAllClientDataFunc. It stores the reader and
		/// callback and then calls the parameterless overload in the same call.
		/// </summary>
		public void LoadAllClientDataFunc(ReadAllTextDelegate handler,ReadFinishDelegate onFinish)
		{
            if (null == handler)
                    return;
                readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            LoadAllClientDataFunc();
			
		}

        /// <summary>
        /// Starts the Read coroutine on the given MonoBehaviour instead of loading inline. The
        /// coroutine reads readAllTextHandler from the shared field, so a later init call made
        /// before it finishes changes the reader it uses for tables it has not read yet.
        /// </summary>
        public void ClientInit(ReadAllTextDelegate handler,MonoBehaviour behav,ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            behav.StartCoroutine(Read());
        }

        /// <summary>
        /// Runs the coroutine form of the client-only load. The handler and callback are stored
        /// before the coroutine starts.
        /// </summary>
        public void ClientTxtInit(ReadAllTextDelegate handler,MonoBehaviour behav,ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            behav.StartCoroutine(LoadOnlyClientData());
        }

        /// <summary>
        /// This overload takes a MonoBehaviour and defers the public-only load to a coroutine. The
        /// overload without one, further down, loads inline.
        /// </summary>
        public void PublicTxtInit(ReadAllTextDelegate handler,MonoBehaviour behav,ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            behav.StartCoroutine(LoadOnlyPublicData());
        }

        /// <summary>
        /// Starts LoadPreGameTxtRes on behav. Since that coroutine does all its work before its
        /// first yield, the tables are filled and the finish callback is called before this method
        /// returns.
        /// </summary>
        public void PreGameTxtInit(ReadAllTextDelegate handler, MonoBehaviour behav, ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            behav.StartCoroutine(LoadPreGameTxtRes());
        }

        /// <summary>
        /// This is the inline counterpart of ClientTxtInit: it stores the reader and callback and
        /// loads the client-only tables in this call.
        /// </summary>
        public void ClientTxtInitFunc(ReadAllTextDelegate handler,  ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            LoadOnlyClientDataFunc();
        }

        /// <summary>
        /// Loads the public-only tables inline, with no MonoBehaviour involved.
        /// </summary>
        public void PublicTxtInit(ReadAllTextDelegate handler,ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            LoadOnlyPublicDataFunc();
        }

        /// <summary>
        /// Runs LoadPreGameTxtResFunc directly, so the tables are loaded and the finish callback
        /// has fired by the time this returns.
        /// </summary>
        public void PreGameTxtInit(ReadAllTextDelegate handler, ReadFinishDelegate onFinish)
        {
            if (null == handler)
                return;
            readAllTextHandler = handler;
            readFinishDelegate = onFinish;
            LoadPreGameTxtResFunc();
        }

        /// <summary>
        /// Reads the text for one table and passes it to the container's Load. There is one special
        /// case. When IsOnlineLoad is true and HasLoadServerListConfig is false, the path
        /// "Server/ServerConfigList.txt" is loaded inside a try block that logs and swallows
        /// errors. Every other load, including any later load of that path, is unguarded and passes
        /// exceptions on to the caller.
        /// </summary>
        void LoadData<T>(DataInstance<T> container, string relativePath) where T : IDataUnit, new()
		{
			string val = ReadAllText(relativePath);
			// Null or empty text, whether from a missing file, a reader error or no reader at all,
			// leaves the container unchanged.
			if (string.IsNullOrEmpty(val))
				return;
			if (IsOnlineLoad && !HasLoadServerListConfig)
			{
				if (relativePath == "Server/ServerConfigList.txt")
				{
					// The flag is set before Load runs, so a failed parse still counts as done. A
					// second call with the same path then takes the unguarded path below.
					HasLoadServerListConfig = true;
					try
					{
						container.Load(val);
					}
					catch (System.Exception ex)
					{
						Log("LoadData ServerConfigList Error : {0}", ex.Message);
					}
					// Returning here keeps the server list from being loaded a second time by the
					// general Load call below.
					return;
				}
			}
			container.Load(val);
			
		}

        /// <summary>
        /// Forwards to logHandler when one has been set; otherwise the message is dropped silently.
        /// </summary>
        public void Log(string format, params object[] p)
		{
			if (null != logHandler)
				logHandler(format, p);
		}

        /// <summary>
        /// Returns string.Empty when there is no reader, when the reader returns null or empty
        /// text, and when the reader throws. An exception only shows up as a log line, so callers
        /// cannot tell a missing file from a failed read.
        /// </summary>
        public string ReadAllText(string relativePath)
		{
			try
			{
				if (null == readAllTextHandler)
					return string.Empty;
				string val = readAllTextHandler(relativePath);
				if (string.IsNullOrEmpty(val))
					return string.Empty;
				return val;
			}
			catch (System.Exception ex)
			{
				Log("Read All Text ERROR : {0}", ex.Message);
			}
			return string.Empty;
		}

        /// <summary>
        /// When true, LoadData applies its one-time guarded load to the server config list path.
        /// </summary>
        public bool IsOnlineLoad = false;
        /// <summary>
        /// Set by LoadData on the first online load of the server config list and never cleared in
        /// this class.
        /// </summary>
        public bool HasLoadServerListConfig = false;
        /// <summary>
        /// Set by every init method before loading starts and used by ReadAllText for each table.
        /// </summary>
        private ReadAllTextDelegate readAllTextHandler = null;
        /// <summary>
        /// Called by the pre-game loader after its last table; set from onFinish by each init
        /// method.
        /// </summary>
        private ReadFinishDelegate readFinishDelegate = null;
        /// <summary>
        /// Optional sink for Log; while it is null, messages are discarded.
        /// </summary>
        public LogDelegate logHandler = null;
        public static bool IsDelayLoad = false;
        /// <summary>
        /// Created by the static field initializer and exposed through Instance.
        /// </summary>
        private static DataProvider _Instance = new DataProvider();
    }
}
