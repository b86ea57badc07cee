/*
 * Holds one row of a tab-separated scene table as typed values, parsed either all at once or on
 * the first property read. Load receives the raw row text; when DataProvider.IsDelayLoad is set it
 * keeps the text and parses only the leading scene ID, otherwise it splits and converts all 88
 * columns immediately. Every property except SceneID checks mIsInit in its getter and calls Init,
 * which parses the stored row once, sets the flag and drops the text. GetId exposes SceneID so a
 * row can be keyed without forcing the full parse. Load must run before any other getter is read.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Each instance holds exactly one row, and only column position ties a cell to its field. The
    /// indices in Load's eager branch and in Init are two separate copies of the same layout, so
    /// adding, removing or reordering a column means editing both blocks the same way or the two
    /// loading modes will disagree.
    /// </summary>
    public class Tab_SceneClass : IDataUnit
    {
        /// <summary>
        /// Unlike every other property, this getter does not call Init, because Load fills
        /// m_SceneID in both modes; reading it never forces the rest of the row to be parsed.
        /// </summary>
        public int SceneID
        {
            get
            {
                return this.m_SceneID;
            }
            set
            {
                this.m_SceneID = value;
            }
        }

        /// <summary>
        /// Column 1, kept as raw text with no trimming. Like every getter below, reading it while
        /// mIsInit is false runs Init first, so the first read of any lazy property pays for
        /// converting the whole row and later reads only return the field.
        /// </summary>
        public string Name
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Name;
            }
            // Setters write the field but leave mIsInit alone. In delay-load mode a value assigned
            // here before any getter has run is overwritten when the first getter triggers Init
            // and reparses the stored row.
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// Column 2, raw text.
        /// </summary>
        public string ResName
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ResName;
            }
            set
            {
                this.m_ResName = value;
            }
        }

        /// <summary>
        /// Column 3, read with int.Parse under the current culture; an empty or non-numeric cell
        /// throws FormatException, either inside Load or, in delay-load mode, on the first lazy
        /// read of any property.
        /// </summary>
        public int Type
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        /// <summary>
        /// Columns 4 and 5 feed Length and Width as plain integers with no range check, so zero or
        /// negative cells pass through unchanged.
        /// </summary>
        public int Length
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Length;
            }
            set
            {
                this.m_Length = value;
            }
        }

        public int Width
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Width;
            }
            set
            {
                this.m_Width = value;
            }
        }

        /// <summary>
        /// Column 6, raw text.
        /// </summary>
        public string Path
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Path;
            }
            set
            {
                this.m_Path = value;
            }
        }

        /// <summary>
        /// Columns 7 and 8 feed OffX and OffZ; there is no Y offset column between them.
        /// </summary>
        public int OffX
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_OffX;
            }
            set
            {
                this.m_OffX = value;
            }
        }

        public int OffZ
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_OffZ;
            }
            set
            {
                this.m_OffZ = value;
            }
        }

        /// <summary>
        /// Columns 9, 10 and 11 hold the default, minimum and maximum; each is parsed on its own
        /// and nothing checks that the minimum is at most the default or the default at most the
        /// maximum.
        /// </summary>
        public int FlyHeightDefault
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyHeightDefault;
            }
            set
            {
                this.m_FlyHeightDefault = value;
            }
        }

        public int FlyHeightMin
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyHeightMin;
            }
            set
            {
                this.m_FlyHeightMin = value;
            }
        }

        public int FlyHeightMax
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyHeightMax;
            }
            set
            {
                this.m_FlyHeightMax = value;
            }
        }

        /// <summary>
        /// Column 12, kept as text and not parsed further here.
        /// </summary>
        public string Obstacle
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Obstacle;
            }
            set
            {
                this.m_Obstacle = value;
            }
        }

        /// <summary>
        /// Column 13, integer.
        /// </summary>
        public int BGMusic
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_BGMusic;
            }
            set
            {
                this.m_BGMusic = value;
            }
        }

        /// <summary>
        /// Column 14, integer.
        /// </summary>
        public int PVPRule
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PVPRule;
            }
            set
            {
                this.m_PVPRule = value;
            }
        }

        /// <summary>
        /// Built from columns 15, 16 and 17, appended in that order, so after one parse the list
        /// has three entries with index 0 from column 15. The getter hands out the live list, so a
        /// caller that edits it changes this row's data. A list assigned through the setter before
        /// Init runs in delay-load mode receives the three appended values, and a null assignment
        /// makes that later Init throw.
        /// </summary>
        public List<int> ReliveType_List
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ReliveType_List;
            }
            set
            {
                this.m_ReliveType_List = value;
            }
        }

        /// <summary>
        /// Columns 18, 19 and 20 hold x, then z, then y; the property and field order follow the
        /// columns, not the axis order. Coordinates use float.Parse with InvariantCulture, so a
        /// cell like "12.5" reads as 12.5 on machines whose locale uses a comma decimal separator.
        /// </summary>
        public float Entry_x
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Entry_x;
            }
            set
            {
                this.m_Entry_x = value;
            }
        }

        public float Entry_z
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Entry_z;
            }
            set
            {
                this.m_Entry_z = value;
            }
        }

        public float Entry_y
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Entry_y;
            }
            set
            {
                this.m_Entry_y = value;
            }
        }

        /// <summary>
        /// Column 21, parsed with InvariantCulture like the entry coordinates.
        /// </summary>
        public float Entry_Rotation
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Entry_Rotation;
            }
            set
            {
                this.m_Entry_Rotation = value;
            }
        }

        /// <summary>
        /// Columns 22 and 23 give the x and z pair; unlike the entry point there is no y cell.
        /// </summary>
        public float Safe_x
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Safe_x;
            }
            set
            {
                this.m_Safe_x = value;
            }
        }

        public float Safe_z
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Safe_z;
            }
            set
            {
                this.m_Safe_z = value;
            }
        }

        /// <summary>
        /// Column 24, integer.
        /// </summary>
        public int DeadPunishRule
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_DeadPunishRule;
            }
            set
            {
                this.m_DeadPunishRule = value;
            }
        }

        /// <summary>
        /// Column 25, integer.
        /// </summary>
        public int CopySceneID
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CopySceneID;
            }
            set
            {
                this.m_CopySceneID = value;
            }
        }

        /// <summary>
        /// Columns 26 and 27 feed PlayersMaxA and PlayersMaxB as independent integers.
        /// </summary>
        public int PlayersMaxA
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PlayersMaxA;
            }
            set
            {
                this.m_PlayersMaxA = value;
            }
        }

        public int PlayersMaxB
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PlayersMaxB;
            }
            set
            {
                this.m_PlayersMaxB = value;
            }
        }

        /// <summary>
        /// Column 28 stays an int rather than a bool, so its cell must be numeric; the bool-typed
        /// flags further down instead compare their text with TRUE and never throw.
        /// </summary>
        public int IsCanUseXp
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsCanUseXp;
            }
            set
            {
                this.m_IsCanUseXp = value;
            }
        }

        /// <summary>
        /// Column 29, integer flag like IsCanUseXp.
        /// </summary>
        public int IsCanUseLight
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsCanUseLight;
            }
            set
            {
                this.m_IsCanUseLight = value;
            }
        }

        /// <summary>
        /// Column 30, raw text.
        /// </summary>
        public string SceneMapTexture
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SceneMapTexture;
            }
            set
            {
                this.m_SceneMapTexture = value;
            }
        }

        /// <summary>
        /// Columns 31 and 32 give the map texture's width and height.
        /// </summary>
        public int SceneMapWidth
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SceneMapWidth;
            }
            set
            {
                this.m_SceneMapWidth = value;
            }
        }

        public int SceneMapHeight
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SceneMapHeight;
            }
            set
            {
                this.m_SceneMapHeight = value;
            }
        }

        /// <summary>
        /// Columns 33 and 34 give the logic width and height, parsed separately from the texture
        /// size; nothing ties the two pairs together.
        /// </summary>
        public int SceneMapLogicWidth
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SceneMapLogicWidth;
            }
            set
            {
                this.m_SceneMapLogicWidth = value;
            }
        }

        public int SceneMapLogicHeight
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SceneMapLogicHeight;
            }
            set
            {
                this.m_SceneMapLogicHeight = value;
            }
        }

        /// <summary>
        /// Column 35, integer; there is no matching Y delta column.
        /// </summary>
        public int SceneMapLogicDeltaX
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SceneMapLogicDeltaX;
            }
            set
            {
                this.m_SceneMapLogicDeltaX = value;
            }
        }

        /// <summary>
        /// Column 36, integer with no check against zero.
        /// </summary>
        public int ZoneSize
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ZoneSize;
            }
            set
            {
                this.m_ZoneSize = value;
            }
        }

        /// <summary>
        /// Column 37, integer flag.
        /// </summary>
        public int IsCanTeamFollow
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsCanTeamFollow;
            }
            set
            {
                this.m_IsCanTeamFollow = value;
            }
        }

        /// <summary>
        /// Column 38, integer flag.
        /// </summary>
        public int IsCanCallTeam
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsCanCallTeam;
            }
            set
            {
                this.m_IsCanCallTeam = value;
            }
        }

        /// <summary>
        /// Column 39, integer.
        /// </summary>
        public int ScriptID
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ScriptID;
            }
            set
            {
                this.m_ScriptID = value;
            }
        }

        /// <summary>
        /// Column 40, raw text.
        /// </summary>
        public string LoadingPath
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_LoadingPath;
            }
            set
            {
                this.m_LoadingPath = value;
            }
        }

        /// <summary>
        /// Column 41. True only when the upper-cased cell equals TRUE: "true", "True" and "TRUE"
        /// give true, while "1", "yes" or an empty cell give false. A bad cell here never throws,
        /// unlike the integer columns.
        /// </summary>
        public bool IsCanFly
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsCanFly;
            }
            set
            {
                this.m_IsCanFly = value;
            }
        }

        /// <summary>
        /// Column 42, same TRUE comparison as IsCanFly.
        /// </summary>
        public bool IsCanMount
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsCanMount;
            }
            set
            {
                this.m_IsCanMount = value;
            }
        }

        /// <summary>
        /// Column 43, integer.
        /// </summary>
        public int LevelLimit
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_LevelLimit;
            }
            set
            {
                this.m_LevelLimit = value;
            }
        }

        /// <summary>
        /// Column 44, integer.
        /// </summary>
        public int WorldMap
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_WorldMap;
            }
            set
            {
                this.m_WorldMap = value;
            }
        }

        /// <summary>
        /// Columns 45, 46 and 47 feed PkDefault, PkAllowChange and PkValue; all three are integers,
        /// including PkAllowChange, which is not converted to a bool.
        /// </summary>
        public int PkDefault
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PkDefault;
            }
            set
            {
                this.m_PkDefault = value;
            }
        }

        public int PkAllowChange
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PkAllowChange;
            }
            set
            {
                this.m_PkAllowChange = value;
            }
        }

        public int PkValue
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PkValue;
            }
            set
            {
                this.m_PkValue = value;
            }
        }

        /// <summary>
        /// Column 48, TRUE comparison.
        /// </summary>
        public bool ChangeSceneTeamFollow
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ChangeSceneTeamFollow;
            }
            set
            {
                this.m_ChangeSceneTeamFollow = value;
            }
        }

        /// <summary>
        /// Column 49, TRUE comparison.
        /// </summary>
        public bool CanTransmit
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CanTransmit;
            }
            set
            {
                this.m_CanTransmit = value;
            }
        }

        /// <summary>
        /// Column 50, TRUE comparison.
        /// </summary>
        public bool CanTeamShip
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CanTeamShip;
            }
            set
            {
                this.m_CanTeamShip = value;
            }
        }

        /// <summary>
        /// Column 51, TRUE comparison.
        /// </summary>
        public bool RecoverCamera
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_RecoverCamera;
            }
            set
            {
                this.m_RecoverCamera = value;
            }
        }

        /// <summary>
        /// Column 52, integer.
        /// </summary>
        public int ExitTextID
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ExitTextID;
            }
            set
            {
                this.m_ExitTextID = value;
            }
        }

        /// <summary>
        /// Columns 53 and 54, parsed with InvariantCulture like the entry coordinates.
        /// </summary>
        public float ShadowRotateX
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ShadowRotateX;
            }
            set
            {
                this.m_ShadowRotateX = value;
            }
        }

        public float ShadowRotateY
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ShadowRotateY;
            }
            set
            {
                this.m_ShadowRotateY = value;
            }
        }

        /// <summary>
        /// Column 55, kept as raw text; it is neither split nor converted to numbers here.
        /// </summary>
        public string LevelRange
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_LevelRange;
            }
            set
            {
                this.m_LevelRange = value;
            }
        }

        /// <summary>
        /// Column 56, TRUE comparison.
        /// </summary>
        public bool CanUseMedicine
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CanUseMedicine;
            }
            set
            {
                this.m_CanUseMedicine = value;
            }
        }

        /// <summary>
        /// Columns 57 to 61 feed FlyPathMin, FlyLength, FlyWidth, FlyOffX and FlyOffZ in that
        /// order, all as plain integers.
        /// </summary>
        public int FlyPathMin
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyPathMin;
            }
            set
            {
                this.m_FlyPathMin = value;
            }
        }

        public int FlyLength
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyLength;
            }
            set
            {
                this.m_FlyLength = value;
            }
        }

        public int FlyWidth
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyWidth;
            }
            set
            {
                this.m_FlyWidth = value;
            }
        }

        public int FlyOffX
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyOffX;
            }
            set
            {
                this.m_FlyOffX = value;
            }
        }

        public int FlyOffZ
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyOffZ;
            }
            set
            {
                this.m_FlyOffZ = value;
            }
        }

        /// <summary>
        /// Columns 62 and 63 give the X and Y offsets.
        /// </summary>
        public int MiniMapXOffset
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_MiniMapXOffset;
            }
            set
            {
                this.m_MiniMapXOffset = value;
            }
        }

        public int MiniMapYOffset
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_MiniMapYOffset;
            }
            set
            {
                this.m_MiniMapYOffset = value;
            }
        }

        /// <summary>
        /// Columns 64 to 68 are five consecutive TRUE-compared flags, starting with this one.
        /// </summary>
        public bool CanEnterCopyScene
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CanEnterCopyScene;
            }
            set
            {
                this.m_CanEnterCopyScene = value;
            }
        }

        public bool IsAutoPickup
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsAutoPickup;
            }
            set
            {
                this.m_IsAutoPickup = value;
            }
        }

        public bool ChangeSceneFlyEffect
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ChangeSceneFlyEffect;
            }
            set
            {
                this.m_ChangeSceneFlyEffect = value;
            }
        }

        public bool CanBloodAwake
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CanBloodAwake;
            }
            set
            {
                this.m_CanBloodAwake = value;
            }
        }

        public bool CanShowDeathUI
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CanShowDeathUI;
            }
            set
            {
                this.m_CanShowDeathUI = value;
            }
        }

        /// <summary>
        /// Column 69, integer, sitting between two runs of TRUE-compared flags.
        /// </summary>
        public int PkModeAutoChange
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PkModeAutoChange;
            }
            set
            {
                this.m_PkModeAutoChange = value;
            }
        }

        /// <summary>
        /// Columns 70 and 71 are TRUE-compared flags.
        /// </summary>
        public bool TiredDeath
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_TiredDeath;
            }
            set
            {
                this.m_TiredDeath = value;
            }
        }

        public bool ShowGuildChiefDieTip
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ShowGuildChiefDieTip;
            }
            set
            {
                this.m_ShowGuildChiefDieTip = value;
            }
        }

        /// <summary>
        /// Column 72, integer stored as read with no unit conversion.
        /// </summary>
        public int AutoReliveTime
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_AutoReliveTime;
            }
            set
            {
                this.m_AutoReliveTime = value;
            }
        }

        /// <summary>
        /// Column 73, TRUE comparison.
        /// </summary>
        public bool CostMoneyScene
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CostMoneyScene;
            }
            set
            {
                this.m_CostMoneyScene = value;
            }
        }

        /// <summary>
        /// Column 74, parsed with InvariantCulture, so fractional cells like "0.5" are accepted.
        /// </summary>
        public float WaitMoment
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_WaitMoment;
            }
            set
            {
                this.m_WaitMoment = value;
            }
        }

        /// <summary>
        /// Columns 75 and 76, raw text.
        /// </summary>
        public string FirstLightMap
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FirstLightMap;
            }
            set
            {
                this.m_FirstLightMap = value;
            }
        }

        public string SecondLightMap
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SecondLightMap;
            }
            set
            {
                this.m_SecondLightMap = value;
            }
        }

        /// <summary>
        /// Columns 77, 78 and 79 are read with int.Parse's default style, so each cell must be a
        /// plain decimal integer within int range.
        /// </summary>
        public int FogColorNoon
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FogColorNoon;
            }
            set
            {
                this.m_FogColorNoon = value;
            }
        }

        public int FogColorMoringOrDusk
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FogColorMoringOrDusk;
            }
            set
            {
                this.m_FogColorMoringOrDusk = value;
            }
        }

        public int FogColorNight
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FogColorNight;
            }
            set
            {
                this.m_FogColorNight = value;
            }
        }

        /// <summary>
        /// Column 80, integer.
        /// </summary>
        public int ShaderParamID
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ShaderParamID;
            }
            set
            {
                this.m_ShaderParamID = value;
            }
        }

        /// <summary>
        /// Columns 81 and 82 are TRUE-compared flags.
        /// </summary>
        public bool IsArtifact
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsArtifact;
            }
            set
            {
                this.m_IsArtifact = value;
            }
        }

        public bool IsShowBossMov
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsShowBossMov;
            }
            set
            {
                this.m_IsShowBossMov = value;
            }
        }

        /// <summary>
        /// Column 83, integer.
        /// </summary>
        public int YuanShenLevelLimit
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_YuanShenLevelLimit;
            }
            set
            {
                this.m_YuanShenLevelLimit = value;
            }
        }

        /// <summary>
        /// Column 84 is the only column read with long.Parse, so a cell such as 3000000000 loads
        /// here, where int.Parse would throw OverflowException.
        /// </summary>
        public long PowerLimit
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PowerLimit;
            }
            set
            {
                this.m_PowerLimit = value;
            }
        }

        /// <summary>
        /// Column 85, text kept separately from the numeric PowerLimit; nothing checks that the two
        /// agree.
        /// </summary>
        public string PowerLimitShow
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PowerLimitShow;
            }
            set
            {
                this.m_PowerLimitShow = value;
            }
        }

        /// <summary>
        /// Columns 86 and 87 are the last two read; a row needs at least 88 cells, and any cells
        /// beyond index 87 are ignored.
        /// </summary>
        public int CreateRunningMonsterNum
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CreateRunningMonsterNum;
            }
            set
            {
                this.m_CreateRunningMonsterNum = value;
            }
        }

        public int CreateRunningMonsterGap
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CreateRunningMonsterGap;
            }
            set
            {
                this.m_CreateRunningMonsterGap = value;
            }
        }

        /// <summary>
        /// Takes one tab-separated row. Either keeps it for Init and parses only the ID, or
        /// converts every column at once and marks the instance initialised. It does not clear
        /// earlier state, so calling it twice on one instance overwrites scalar fields but keeps
        /// appending to the relive list.
        /// </summary>
        public void Load(string dataRow)
        {
            // The delay-load branch defers the 88 conversions until a getter needs them, so rows
            // that are loaded but never read cost only one substring parse.
            if (DataProvider.IsDelayLoad)
            {
                // Stored so Init can split it later; it stays in memory until the first lazy read
                // clears it.
                this.dataRow = dataRow;
                // Reads only the text before the first tab: for "1001\tName..." IndexOf returns 4,
                // Substring(0, 4) is "1001" and the ID becomes 1001. A row with no tab makes
                // IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
                this.m_SceneID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager path: every cell becomes a separate string, and a row with fewer than 88
                // cells throws IndexOutOfRangeException at the first missing index, leaving the
                // fields before it already assigned.
                string[] strArray = dataRow.Split('\t');
                this.m_SceneID = int.Parse(strArray[0]);
                this.m_Name = strArray[1];
                this.m_ResName = strArray[2];
                this.m_Type = int.Parse(strArray[3]);
                this.m_Length = int.Parse(strArray[4]);
                this.m_Width = int.Parse(strArray[5]);
                this.m_Path = strArray[6];
                this.m_OffX = int.Parse(strArray[7]);
                this.m_OffZ = int.Parse(strArray[8]);
                this.m_FlyHeightDefault = int.Parse(strArray[9]);
                this.m_FlyHeightMin = int.Parse(strArray[10]);
                this.m_FlyHeightMax = int.Parse(strArray[11]);
                this.m_Obstacle = strArray[12];
                this.m_BGMusic = int.Parse(strArray[13]);
                this.m_PVPRule = int.Parse(strArray[14]);
                // Appends to the list created by the field initializer rather than replacing it,
                // so a second eager Load on the same instance leaves six entries.
                this.m_ReliveType_List.Add(int.Parse(strArray[15]));
                this.m_ReliveType_List.Add(int.Parse(strArray[16]));
                this.m_ReliveType_List.Add(int.Parse(strArray[17]));
                // InvariantCulture fixes the decimal separator to a dot for every float column,
                // while the int and long columns parse under the current culture.
                this.m_Entry_x = float.Parse(strArray[18], CultureInfo.InvariantCulture);
                this.m_Entry_z = float.Parse(strArray[19], CultureInfo.InvariantCulture);
                this.m_Entry_y = float.Parse(strArray[20], CultureInfo.InvariantCulture);
                this.m_Entry_Rotation = float.Parse(strArray[21], CultureInfo.InvariantCulture);
                this.m_Safe_x = float.Parse(strArray[22], CultureInfo.InvariantCulture);
                this.m_Safe_z = float.Parse(strArray[23], CultureInfo.InvariantCulture);
                this.m_DeadPunishRule = int.Parse(strArray[24]);
                this.m_CopySceneID = int.Parse(strArray[25]);
                this.m_PlayersMaxA = int.Parse(strArray[26]);
                this.m_PlayersMaxB = int.Parse(strArray[27]);
                this.m_IsCanUseXp = int.Parse(strArray[28]);
                this.m_IsCanUseLight = int.Parse(strArray[29]);
                this.m_SceneMapTexture = strArray[30];
                this.m_SceneMapWidth = int.Parse(strArray[31]);
                this.m_SceneMapHeight = int.Parse(strArray[32]);
                this.m_SceneMapLogicWidth = int.Parse(strArray[33]);
                this.m_SceneMapLogicHeight = int.Parse(strArray[34]);
                this.m_SceneMapLogicDeltaX = int.Parse(strArray[35]);
                this.m_ZoneSize = int.Parse(strArray[36]);
                this.m_IsCanTeamFollow = int.Parse(strArray[37]);
                this.m_IsCanCallTeam = int.Parse(strArray[38]);
                this.m_ScriptID = int.Parse(strArray[39]);
                this.m_LoadingPath = strArray[40];
                // Upper-casing makes the comparison case-insensitive; any text other than some
                // casing of "true" yields false.
                this.m_IsCanFly = strArray[41].ToUpper().Equals("TRUE");
                this.m_IsCanMount = strArray[42].ToUpper().Equals("TRUE");
                this.m_LevelLimit = int.Parse(strArray[43]);
                this.m_WorldMap = int.Parse(strArray[44]);
                this.m_PkDefault = int.Parse(strArray[45]);
                this.m_PkAllowChange = int.Parse(strArray[46]);
                this.m_PkValue = int.Parse(strArray[47]);
                this.m_ChangeSceneTeamFollow = strArray[48].ToUpper().Equals("TRUE");
                this.m_CanTransmit = strArray[49].ToUpper().Equals("TRUE");
                this.m_CanTeamShip = strArray[50].ToUpper().Equals("TRUE");
                this.m_RecoverCamera = strArray[51].ToUpper().Equals("TRUE");
                this.m_ExitTextID = int.Parse(strArray[52]);
                this.m_ShadowRotateX = float.Parse(strArray[53], CultureInfo.InvariantCulture);
                this.m_ShadowRotateY = float.Parse(strArray[54], CultureInfo.InvariantCulture);
                this.m_LevelRange = strArray[55];
                this.m_CanUseMedicine = strArray[56].ToUpper().Equals("TRUE");
                this.m_FlyPathMin = int.Parse(strArray[57]);
                this.m_FlyLength = int.Parse(strArray[58]);
                this.m_FlyWidth = int.Parse(strArray[59]);
                this.m_FlyOffX = int.Parse(strArray[60]);
                this.m_FlyOffZ = int.Parse(strArray[61]);
                this.m_MiniMapXOffset = int.Parse(strArray[62]);
                this.m_MiniMapYOffset = int.Parse(strArray[63]);
                this.m_CanEnterCopyScene = strArray[64].ToUpper().Equals("TRUE");
                this.m_IsAutoPickup = strArray[65].ToUpper().Equals("TRUE");
                this.m_ChangeSceneFlyEffect = strArray[66].ToUpper().Equals("TRUE");
                this.m_CanBloodAwake = strArray[67].ToUpper().Equals("TRUE");
                this.m_CanShowDeathUI = strArray[68].ToUpper().Equals("TRUE");
                this.m_PkModeAutoChange = int.Parse(strArray[69]);
                this.m_TiredDeath = strArray[70].ToUpper().Equals("TRUE");
                this.m_ShowGuildChiefDieTip = strArray[71].ToUpper().Equals("TRUE");
                this.m_AutoReliveTime = int.Parse(strArray[72]);
                this.m_CostMoneyScene = strArray[73].ToUpper().Equals("TRUE");
                this.m_WaitMoment = float.Parse(strArray[74], CultureInfo.InvariantCulture);
                this.m_FirstLightMap = strArray[75];
                this.m_SecondLightMap = strArray[76];
                this.m_FogColorNoon = int.Parse(strArray[77]);
                this.m_FogColorMoringOrDusk = int.Parse(strArray[78]);
                this.m_FogColorNight = int.Parse(strArray[79]);
                this.m_ShaderParamID = int.Parse(strArray[80]);
                this.m_IsArtifact = strArray[81].ToUpper().Equals("TRUE");
                this.m_IsShowBossMov = strArray[82].ToUpper().Equals("TRUE");
                this.m_YuanShenLevelLimit = int.Parse(strArray[83]);
                // Parsed as long to hold values beyond int range.
                this.m_PowerLimit = long.Parse(strArray[84]);
                this.m_PowerLimitShow = strArray[85];
                this.m_CreateRunningMonsterNum = int.Parse(strArray[86]);
                this.m_CreateRunningMonsterGap = int.Parse(strArray[87]);
                // Set only after every column has been read; if any parse throws, the flag stays
                // false.
                this.mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID through the SceneID property, which skips Init, so looking up a row by
        /// key never triggers its full parse.
        /// </summary>
        public int GetId()
        {
            return this.SceneID;
        }

        /// <summary>
        /// Lazy parse used in delay-load mode, reached from any getter other than SceneID while
        /// mIsInit is false. It mirrors the eager branch of Load from column 1 onward and skips
        /// column 0 because Load already set m_SceneID. If Load never stored a row, the split
        /// yields only one element and the first index of 1 throws.
        /// </summary>
        private void Init()
        {
            string[] strArray = this.dataRow.Split('\t');
            this.m_Name = strArray[1];
            this.m_ResName = strArray[2];
            this.m_Type = int.Parse(strArray[3]);
            this.m_Length = int.Parse(strArray[4]);
            this.m_Width = int.Parse(strArray[5]);
            this.m_Path = strArray[6];
            this.m_OffX = int.Parse(strArray[7]);
            this.m_OffZ = int.Parse(strArray[8]);
            this.m_FlyHeightDefault = int.Parse(strArray[9]);
            this.m_FlyHeightMin = int.Parse(strArray[10]);
            this.m_FlyHeightMax = int.Parse(strArray[11]);
            this.m_Obstacle = strArray[12];
            this.m_BGMusic = int.Parse(strArray[13]);
            this.m_PVPRule = int.Parse(strArray[14]);
            // Appends to whatever list the field holds at this moment, including one assigned
            // through the setter.
            this.m_ReliveType_List.Add(int.Parse(strArray[15]));
            this.m_ReliveType_List.Add(int.Parse(strArray[16]));
            this.m_ReliveType_List.Add(int.Parse(strArray[17]));
            this.m_Entry_x = float.Parse(strArray[18], CultureInfo.InvariantCulture);
            this.m_Entry_z = float.Parse(strArray[19], CultureInfo.InvariantCulture);
            this.m_Entry_y = float.Parse(strArray[20], CultureInfo.InvariantCulture);
            this.m_Entry_Rotation = float.Parse(strArray[21], CultureInfo.InvariantCulture);
            this.m_Safe_x = float.Parse(strArray[22], CultureInfo.InvariantCulture);
            this.m_Safe_z = float.Parse(strArray[23], CultureInfo.InvariantCulture);
            this.m_DeadPunishRule = int.Parse(strArray[24]);
            this.m_CopySceneID = int.Parse(strArray[25]);
            this.m_PlayersMaxA = int.Parse(strArray[26]);
            this.m_PlayersMaxB = int.Parse(strArray[27]);
            this.m_IsCanUseXp = int.Parse(strArray[28]);
            this.m_IsCanUseLight = int.Parse(strArray[29]);
            this.m_SceneMapTexture = strArray[30];
            this.m_SceneMapWidth = int.Parse(strArray[31]);
            this.m_SceneMapHeight = int.Parse(strArray[32]);
            this.m_SceneMapLogicWidth = int.Parse(strArray[33]);
            this.m_SceneMapLogicHeight = int.Parse(strArray[34]);
            this.m_SceneMapLogicDeltaX = int.Parse(strArray[35]);
            this.m_ZoneSize = int.Parse(strArray[36]);
            this.m_IsCanTeamFollow = int.Parse(strArray[37]);
            this.m_IsCanCallTeam = int.Parse(strArray[38]);
            this.m_ScriptID = int.Parse(strArray[39]);
            this.m_LoadingPath = strArray[40];
            this.m_IsCanFly = strArray[41].ToUpper().Equals("TRUE");
            this.m_IsCanMount = strArray[42].ToUpper().Equals("TRUE");
            this.m_LevelLimit = int.Parse(strArray[43]);
            this.m_WorldMap = int.Parse(strArray[44]);
            this.m_PkDefault = int.Parse(strArray[45]);
            this.m_PkAllowChange = int.Parse(strArray[46]);
            this.m_PkValue = int.Parse(strArray[47]);
            this.m_ChangeSceneTeamFollow = strArray[48].ToUpper().Equals("TRUE");
            this.m_CanTransmit = strArray[49].ToUpper().Equals("TRUE");
            this.m_CanTeamShip = strArray[50].ToUpper().Equals("TRUE");
            this.m_RecoverCamera = strArray[51].ToUpper().Equals("TRUE");
            this.m_ExitTextID = int.Parse(strArray[52]);
            this.m_ShadowRotateX = float.Parse(strArray[53], CultureInfo.InvariantCulture);
            this.m_ShadowRotateY = float.Parse(strArray[54], CultureInfo.InvariantCulture);
            this.m_LevelRange = strArray[55];
            this.m_CanUseMedicine = strArray[56].ToUpper().Equals("TRUE");
            this.m_FlyPathMin = int.Parse(strArray[57]);
            this.m_FlyLength = int.Parse(strArray[58]);
            this.m_FlyWidth = int.Parse(strArray[59]);
            this.m_FlyOffX = int.Parse(strArray[60]);
            this.m_FlyOffZ = int.Parse(strArray[61]);
            this.m_MiniMapXOffset = int.Parse(strArray[62]);
            this.m_MiniMapYOffset = int.Parse(strArray[63]);
            this.m_CanEnterCopyScene = strArray[64].ToUpper().Equals("TRUE");
            this.m_IsAutoPickup = strArray[65].ToUpper().Equals("TRUE");
            this.m_ChangeSceneFlyEffect = strArray[66].ToUpper().Equals("TRUE");
            this.m_CanBloodAwake = strArray[67].ToUpper().Equals("TRUE");
            this.m_CanShowDeathUI = strArray[68].ToUpper().Equals("TRUE");
            this.m_PkModeAutoChange = int.Parse(strArray[69]);
            this.m_TiredDeath = strArray[70].ToUpper().Equals("TRUE");
            this.m_ShowGuildChiefDieTip = strArray[71].ToUpper().Equals("TRUE");
            this.m_AutoReliveTime = int.Parse(strArray[72]);
            this.m_CostMoneyScene = strArray[73].ToUpper().Equals("TRUE");
            this.m_WaitMoment = float.Parse(strArray[74], CultureInfo.InvariantCulture);
            this.m_FirstLightMap = strArray[75];
            this.m_SecondLightMap = strArray[76];
            this.m_FogColorNoon = int.Parse(strArray[77]);
            this.m_FogColorMoringOrDusk = int.Parse(strArray[78]);
            this.m_FogColorNight = int.Parse(strArray[79]);
            this.m_ShaderParamID = int.Parse(strArray[80]);
            this.m_IsArtifact = strArray[81].ToUpper().Equals("TRUE");
            this.m_IsShowBossMov = strArray[82].ToUpper().Equals("TRUE");
            this.m_YuanShenLevelLimit = int.Parse(strArray[83]);
            this.m_PowerLimit = long.Parse(strArray[84]);
            this.m_PowerLimitShow = strArray[85];
            this.m_CreateRunningMonsterNum = int.Parse(strArray[86]);
            this.m_CreateRunningMonsterGap = int.Parse(strArray[87]);
            // Setting the flag stops every later getter from calling Init again, so the list is
            // filled only once per parse.
            this.mIsInit = true;
            // Drops the row text once its values live in the fields, releasing the string for
            // collection.
            this.dataRow = string.Empty;
        }

        /// <summary>
        /// Filled by Load in both modes and never by Init.
        /// </summary>
        private int m_SceneID;
        private string m_Name;
        private string m_ResName;
        private int m_Type;
        private int m_Length;
        private int m_Width;
        private string m_Path;
        private int m_OffX;
        private int m_OffZ;
        private int m_FlyHeightDefault;
        private int m_FlyHeightMin;
        private int m_FlyHeightMax;
        private string m_Obstacle;
        private int m_BGMusic;
        private int m_PVPRule;
        /// <summary>
        /// Created up front so Load and Init can append without a null check; it starts empty, and
        /// the getter returns this same instance.
        /// </summary>
        private List<int> m_ReliveType_List = new List<int>();
        private float m_Entry_x;
        private float m_Entry_z;
        private float m_Entry_y;
        private float m_Entry_Rotation;
        private float m_Safe_x;
        private float m_Safe_z;
        private int m_DeadPunishRule;
        private int m_CopySceneID;
        private int m_PlayersMaxA;
        private int m_PlayersMaxB;
        private int m_IsCanUseXp;
        private int m_IsCanUseLight;
        private string m_SceneMapTexture;
        private int m_SceneMapWidth;
        private int m_SceneMapHeight;
        private int m_SceneMapLogicWidth;
        private int m_SceneMapLogicHeight;
        private int m_SceneMapLogicDeltaX;
        private int m_ZoneSize;
        private int m_IsCanTeamFollow;
        private int m_IsCanCallTeam;
        private int m_ScriptID;
        private string m_LoadingPath;
        private bool m_IsCanFly;
        private bool m_IsCanMount;
        private int m_LevelLimit;
        private int m_WorldMap;
        private int m_PkDefault;
        private int m_PkAllowChange;
        private int m_PkValue;
        private bool m_ChangeSceneTeamFollow;
        private bool m_CanTransmit;
        private bool m_CanTeamShip;
        private bool m_RecoverCamera;
        private int m_ExitTextID;
        private float m_ShadowRotateX;
        private float m_ShadowRotateY;
        private string m_LevelRange;
        private bool m_CanUseMedicine;
        private int m_FlyPathMin;
        private int m_FlyLength;
        private int m_FlyWidth;
        private int m_FlyOffX;
        private int m_FlyOffZ;
        private int m_MiniMapXOffset;
        private int m_MiniMapYOffset;
        private bool m_CanEnterCopyScene;
        private bool m_IsAutoPickup;
        private bool m_ChangeSceneFlyEffect;
        private bool m_CanBloodAwake;
        private bool m_CanShowDeathUI;
        private int m_PkModeAutoChange;
        private bool m_TiredDeath;
        private bool m_ShowGuildChiefDieTip;
        private int m_AutoReliveTime;
        private bool m_CostMoneyScene;
        private float m_WaitMoment;
        private string m_FirstLightMap;
        private string m_SecondLightMap;
        private int m_FogColorNoon;
        private int m_FogColorMoringOrDusk;
        private int m_FogColorNight;
        private int m_ShaderParamID;
        private bool m_IsArtifact;
        private bool m_IsShowBossMov;
        private int m_YuanShenLevelLimit;
        private long m_PowerLimit;
        private string m_PowerLimitShow;
        private int m_CreateRunningMonsterNum;
        private int m_CreateRunningMonsterGap;
        /// <summary>
        /// Raw row kept between a delay-mode Load and the first lazy read; empty before Load, after
        /// Init, and throughout when loading eagerly.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until a full parse finishes; every lazy getter checks it before returning its
        /// field.
        /// </summary>
        private bool mIsInit = false;
    }
}
