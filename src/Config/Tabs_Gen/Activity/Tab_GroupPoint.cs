/*
 * Turns one tab-separated text row of fifty columns into typed fields for a single table entry.
 * Load either parses every column at once or, when DataProvider.IsDelayLoad is true, keeps the raw
 * row and parses only the leading id. In the delayed case, the first read of any property other
 * than Id calls Init. Init splits the stored row, fills the remaining fields, sets mIsInit and
 * drops the row text. Integers go through int.Parse, decimals through float.Parse with the
 * invariant culture, and flags are true only when the cell reads TRUE in any letter case.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Each instance stands for one row. Id is the only value readable without a full parse, so
    /// reading the id never splits a delayed row.
    /// </summary>
    public class Tab_GroupPoint : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        private int m_Id;

        /// <summary>
        /// 名称
        /// </summary>
        private string m_Name;

        /// <summary>
        /// 供策划显示的名字
        /// </summary>
        private string m_FlowText;

        /// <summary>
        /// 模型
        /// </summary>
        private int m_CharModelID;

        /// <summary>
        /// Type
        /// </summary>
        private int m_Type;

        /// <summary>
        /// 是否只在客户端显示
        /// </summary>
        private bool m_IsOnlyClient;

        /// <summary>
        /// 离开范围显示的提示（配置表）
        /// </summary>
        private int m_NotifyId;

        /// <summary>
        /// 范围
        /// </summary>
        private int m_Area;

        /// <summary>
        /// 采集时间（制造时间）
        /// </summary>
        private int m_CollectTime;

        /// <summary>
        /// 对象刷新时间（重制时间）
        /// </summary>
        private int m_RespawnTime;

        /// <summary>
        /// 对象在场景中存在的时间
        /// </summary>
        private int m_LiveTime;

        /// <summary>
        /// 时间到了是否直接消失
        /// </summary>
        private bool m_IsDelete;

        /// <summary>
        /// 初始动作
        /// </summary>
        private int m_InitAnimId;

        /// <summary>
        /// 结束动作
        /// </summary>
        private int m_FinishAnimId;

        /// <summary>
        /// 自身特效ID
        /// </summary>
        private int m_SelfEffectId;

        /// <summary>
        /// 杀怪对应特效
        /// </summary>
        private int m_PlayerKZEffectId;

        /// <summary>
        /// 狩猎对应特效
        /// </summary>
        private int m_PlayerHLEffectId;

        /// <summary>
        /// 采集对应特效
        /// </summary>
        private int m_PlayerCKEffectId;

        /// <summary>
        /// 仰卧起坐对应特效
        /// </summary>
        private int m_PlayerYJEffectId;

        /// <summary>
        /// 采集点图标
        /// </summary>
        private string m_IconPath;

        /// <summary>
        /// 小任务分类
        /// </summary>
        private int m_subtype;

        /// <summary>
        /// 参数
        /// </summary>
        private List<int> m_ParamList = new List<int>();

        /// <summary>
        /// 是否需要手动点击才可完成
        /// </summary>
        private bool m_IsNeedClick;

        /// <summary>
        /// 采集时触发BUFF
        /// </summary>
        private int m_buffId;

        /// <summary>
        /// 是否可小于次数倍数
        /// </summary>
        private bool m_IsRespawn;

        /// <summary>
        /// 宝箱闭合特效ID
        /// </summary>
        private int m_DefaultEffectID;

        /// <summary>
        /// 宝箱开后的特效ID
        /// </summary>
        private int m_FinishedEffectID;

        /// <summary>
        /// 数量限制
        /// </summary>
        private int m_LimitNum;

        /// <summary>
        /// 类型限制
        /// </summary>
        private int m_LimitType;

        /// <summary>
        /// 子类型限制
        /// </summary>
        private int m_LimitIndex;

        /// <summary>
        /// 存档键
        /// </summary>
        private int m_LimitDict;

        /// <summary>
        /// 进度值参考
        /// </summary>
        private int m_ProgressBase;

        /// <summary>
        /// 删除标志位的掩码
        /// </summary>
        private int m_DelDict;

        /// <summary>
        /// 高度
        /// </summary>
        private float m_Height;

        /// <summary>
        /// 转换字符
        /// </summary>
        private int m_PStrId;

        /// <summary>
        /// 存在时间
        /// </summary>
        private float m_PLifeTime;

        /// <summary>
        /// 是否在聊天转换后显示
        /// </summary>
        private bool m_PShowInChat;

        /// <summary>
        /// 是否显示到座标下面的名字板块上
        /// </summary>
        private bool m_IsShowNameBoard;

        /// <summary>
        /// 玩家进入脱离时的坐标特效
        /// </summary>
        private int m_PlayerInBloodEffect;

        /// <summary>
        /// 完成类型动画ID
        /// </summary>
        private int m_AchieveAnimId;

        /// <summary>
        /// 是否完成时执行特效
        /// </summary>
        private bool m_AchieveEffect;

        /// <summary>
        /// 玩家在此点上的时候要存在的，小任务ID
        /// </summary>
        private int m_MissionId;

        /// <summary>
        /// 角色模型为此点增加的特效
        /// </summary>
        private int m_ModelEffectId;

        /// <summary>
        /// 猎点过滤玩家的距离
        /// </summary>
        private float m_StopRange;

        /// <summary>
        /// 猎点进入采集消失时播放的音乐
        /// </summary>
        private int m_SoundId;



        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            // Reads the field directly with no mIsInit check, because Load fills m_Id in both
            // modes. GetId relies on this to return the id without parsing the rest of the row.
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            // Lazy read: under delayed loading mIsInit is still false, so the first getter call
            // from any of these properties runs Init once, and later reads return the stored
            // field. After an eager Load the flag is already true and Init is skipped.
            get { if (!mIsInit) Init(); return m_Name; }
            // Setters write only the field and leave mIsInit alone. Under delayed loading, a value
            // set before the first getter call is replaced when that getter runs Init.
            set { m_Name = value; }
        }

        /// <summary>
        /// 供策划显示的名字
        /// </summary>
        public string FlowText
        {
            get { if (!mIsInit) Init(); return m_FlowText; }
            set { m_FlowText = value; }
        }

        /// <summary>
        /// 模型
        /// </summary>
        public int CharModelID
        {
            // Filled from column 3; like every integer column, an empty or non-numeric cell makes
            // int.Parse throw FormatException, so blanks must be written as 0.
            get { if (!mIsInit) Init(); return m_CharModelID; }
            set { m_CharModelID = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// 是否只在客户端显示
        /// </summary>
        public bool IsOnlyClient
        {
            // Holds true only if column 5 read TRUE in any case, e.g. "True" or "true"; "1" or an
            // empty cell gives false.
            get { if (!mIsInit) Init(); return m_IsOnlyClient; }
            set { m_IsOnlyClient = value; }
        }

        /// <summary>
        /// 离开范围显示的提示（配置表）
        /// </summary>
        public int NotifyId
        {
            get { if (!mIsInit) Init(); return m_NotifyId; }
            set { m_NotifyId = value; }
        }

        /// <summary>
        /// 范围
        /// </summary>
        public int Area
        {
            get { if (!mIsInit) Init(); return m_Area; }
            set { m_Area = value; }
        }

        /// <summary>
        /// 采集时间（制造时间）
        /// </summary>
        public int CollectTime
        {
            get { if (!mIsInit) Init(); return m_CollectTime; }
            set { m_CollectTime = value; }
        }

        /// <summary>
        /// 对象刷新时间（重制时间）
        /// </summary>
        public int RespawnTime
        {
            get { if (!mIsInit) Init(); return m_RespawnTime; }
            set { m_RespawnTime = value; }
        }

        /// <summary>
        /// 对象在场景中存在的时间
        /// </summary>
        public int LiveTime
        {
            get { if (!mIsInit) Init(); return m_LiveTime; }
            set { m_LiveTime = value; }
        }

        /// <summary>
        /// 时间到了是否直接消失
        /// </summary>
        public bool IsDelete
        {
            get { if (!mIsInit) Init(); return m_IsDelete; }
            set { m_IsDelete = value; }
        }

        /// <summary>
        /// 初始动作
        /// </summary>
        public int InitAnimId
        {
            get { if (!mIsInit) Init(); return m_InitAnimId; }
            set { m_InitAnimId = value; }
        }

        /// <summary>
        /// 结束动作
        /// </summary>
        public int FinishAnimId
        {
            get { if (!mIsInit) Init(); return m_FinishAnimId; }
            set { m_FinishAnimId = value; }
        }

        /// <summary>
        /// 自身特效ID
        /// </summary>
        public int SelfEffectId
        {
            get { if (!mIsInit) Init(); return m_SelfEffectId; }
            set { m_SelfEffectId = value; }
        }

        /// <summary>
        /// 杀怪对应特效
        /// </summary>
        public int PlayerKZEffectId
        {
            get { if (!mIsInit) Init(); return m_PlayerKZEffectId; }
            set { m_PlayerKZEffectId = value; }
        }

        /// <summary>
        /// 狩猎对应特效
        /// </summary>
        public int PlayerHLEffectId
        {
            get { if (!mIsInit) Init(); return m_PlayerHLEffectId; }
            set { m_PlayerHLEffectId = value; }
        }

        /// <summary>
        /// 采集对应特效
        /// </summary>
        public int PlayerCKEffectId
        {
            get { if (!mIsInit) Init(); return m_PlayerCKEffectId; }
            set { m_PlayerCKEffectId = value; }
        }

        /// <summary>
        /// 仰卧起坐对应特效
        /// </summary>
        public int PlayerYJEffectId
        {
            get { if (!mIsInit) Init(); return m_PlayerYJEffectId; }
            set { m_PlayerYJEffectId = value; }
        }

        /// <summary>
        /// 采集点图标
        /// </summary>
        public string IconPath
        {
            // Raw text of column 19, not parsed; an empty cell yields an empty string rather than
            // null, since Split keeps empty cells.
            get { if (!mIsInit) Init(); return m_IconPath; }
            set { m_IconPath = value; }
        }

        /// <summary>
        /// 小任务分类
        /// </summary>
        public int subtype
        {
            get { if (!mIsInit) Init(); return m_subtype; }
            set { m_subtype = value; }
        }

        /// <summary>
        /// 参数
        /// </summary>
        public List<int> ParamList
        {
            // Returns the list instance itself, so callers share it. After parsing it holds six
            // values from columns 21 to 26 in order, index 0 being column 21.
            get { if (!mIsInit) Init(); return m_ParamList; }
            // If the list is replaced before the first read under delayed loading, Init appends
            // its six values to the new list rather than to the initial empty one.
            set { m_ParamList = value; }
        }

        /// <summary>
        /// 是否需要手动点击才可完成
        /// </summary>
        public bool IsNeedClick
        {
            get { if (!mIsInit) Init(); return m_IsNeedClick; }
            set { m_IsNeedClick = value; }
        }

        /// <summary>
        /// 采集时触发BUFF
        /// </summary>
        public int buffId
        {
            get { if (!mIsInit) Init(); return m_buffId; }
            set { m_buffId = value; }
        }

        /// <summary>
        /// 是否可小于次数倍数
        /// </summary>
        public bool IsRespawn
        {
            get { if (!mIsInit) Init(); return m_IsRespawn; }
            set { m_IsRespawn = value; }
        }

        /// <summary>
        /// 宝箱闭合特效ID
        /// </summary>
        public int DefaultEffectID
        {
            get { if (!mIsInit) Init(); return m_DefaultEffectID; }
            set { m_DefaultEffectID = value; }
        }

        /// <summary>
        /// 宝箱开后的特效ID
        /// </summary>
        public int FinishedEffectID
        {
            get { if (!mIsInit) Init(); return m_FinishedEffectID; }
            set { m_FinishedEffectID = value; }
        }

        /// <summary>
        /// 数量限制
        /// </summary>
        public int LimitNum
        {
            get { if (!mIsInit) Init(); return m_LimitNum; }
            set { m_LimitNum = value; }
        }

        /// <summary>
        /// 类型限制
        /// </summary>
        public int LimitType
        {
            get { if (!mIsInit) Init(); return m_LimitType; }
            set { m_LimitType = value; }
        }

        /// <summary>
        /// 子类型限制
        /// </summary>
        public int LimitIndex
        {
            get { if (!mIsInit) Init(); return m_LimitIndex; }
            set { m_LimitIndex = value; }
        }

        /// <summary>
        /// 存档键
        /// </summary>
        public int LimitDict
        {
            get { if (!mIsInit) Init(); return m_LimitDict; }
            set { m_LimitDict = value; }
        }

        /// <summary>
        /// 进度值参考
        /// </summary>
        public int ProgressBase
        {
            get { if (!mIsInit) Init(); return m_ProgressBase; }
            set { m_ProgressBase = value; }
        }

        /// <summary>
        /// 删除标志位的掩码
        /// </summary>
        public int DelDict
        {
            get { if (!mIsInit) Init(); return m_DelDict; }
            set { m_DelDict = value; }
        }

        /// <summary>
        /// 高度
        /// </summary>
        public float Height
        {
            // Parsed from column 38 with the invariant culture, so "1.5" reads as 1.5 even where
            // the machine locale uses a comma as decimal separator.
            get { if (!mIsInit) Init(); return m_Height; }
            set { m_Height = value; }
        }

        /// <summary>
        /// 转换字符
        /// </summary>
        public int PStrId
        {
            get { if (!mIsInit) Init(); return m_PStrId; }
            set { m_PStrId = value; }
        }

        /// <summary>
        /// 存在时间
        /// </summary>
        public float PLifeTime
        {
            // Decimal from column 40, parsed the same invariant way as Height.
            get { if (!mIsInit) Init(); return m_PLifeTime; }
            set { m_PLifeTime = value; }
        }

        /// <summary>
        /// 是否在聊天转换后显示
        /// </summary>
        public bool PShowInChat
        {
            get { if (!mIsInit) Init(); return m_PShowInChat; }
            set { m_PShowInChat = value; }
        }

        /// <summary>
        /// 是否显示到座标下面的名字板块上
        /// </summary>
        public bool IsShowNameBoard
        {
            get { if (!mIsInit) Init(); return m_IsShowNameBoard; }
            set { m_IsShowNameBoard = value; }
        }

        /// <summary>
        /// 玩家进入脱离时的坐标特效
        /// </summary>
        public int PlayerInBloodEffect
        {
            get { if (!mIsInit) Init(); return m_PlayerInBloodEffect; }
            set { m_PlayerInBloodEffect = value; }
        }

        /// <summary>
        /// 完成类型动画ID
        /// </summary>
        public int AchieveAnimId
        {
            get { if (!mIsInit) Init(); return m_AchieveAnimId; }
            set { m_AchieveAnimId = value; }
        }

        /// <summary>
        /// 是否完成时执行特效
        /// </summary>
        public bool AchieveEffect
        {
            get { if (!mIsInit) Init(); return m_AchieveEffect; }
            set { m_AchieveEffect = value; }
        }

        /// <summary>
        /// 玩家在此点上的时候要存在的，小任务ID
        /// </summary>
        public int MissionId
        {
            get { if (!mIsInit) Init(); return m_MissionId; }
            set { m_MissionId = value; }
        }

        /// <summary>
        /// 角色模型为此点增加的特效
        /// </summary>
        public int ModelEffectId
        {
            get { if (!mIsInit) Init(); return m_ModelEffectId; }
            set { m_ModelEffectId = value; }
        }

        /// <summary>
        /// 猎点过滤玩家的距离
        /// </summary>
        public float StopRange
        {
            // Decimal from column 48, parsed the same invariant way as Height.
            get { if (!mIsInit) Init(); return m_StopRange; }
            set { m_StopRange = value; }
        }

        /// <summary>
        /// 猎点进入采集消失时播放的音乐
        /// </summary>
        public int SoundId
        {
            // Last column read, index 49.
            get { if (!mIsInit) Init(); return m_SoundId; }
            set { m_SoundId = value; }
        }



        #endregion 属性

        #region 接口

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="dataRow"></param>
        public void Load(string dataRow)
        {
            // The flag is read on every call, so the mode in force when a row is loaded decides
            // whether that row is parsed now or on the first property read.
            if (DataProvider.IsDelayLoad)
            {
                // Keeps the whole row for Init; the parameter has the same name as the field,
                // hence the this qualifier.
                this.dataRow = dataRow;
                // Parses only the text before the first tab, e.g. "1203\tName\t..." gives 1203. A
                // row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Eager path: the row must split into at least fifty cells, indexes 0 to 49, or
                // indexing throws IndexOutOfRangeException; any extra cells are ignored.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                // Text columns 1, 2 and 19 are stored as they are, with no trimming or parsing.
                m_Name = values[1];
                m_FlowText = values[2];
                m_CharModelID = int.Parse(values[3]);
                m_Type = int.Parse(values[4]);
                // Flag cells are upper-cased and compared with TRUE, so letter case is ignored,
                // and any other text, including an empty cell, yields false.
                m_IsOnlyClient = values[5].ToUpper().Equals("TRUE");
                m_NotifyId = int.Parse(values[6]);
                m_Area = int.Parse(values[7]);
                m_CollectTime = int.Parse(values[8]);
                m_RespawnTime = int.Parse(values[9]);
                m_LiveTime = int.Parse(values[10]);
                m_IsDelete = values[11].ToUpper().Equals("TRUE");
                m_InitAnimId = int.Parse(values[12]);
                m_FinishAnimId = int.Parse(values[13]);
                m_SelfEffectId = int.Parse(values[14]);
                m_PlayerKZEffectId = int.Parse(values[15]);
                m_PlayerHLEffectId = int.Parse(values[16]);
                m_PlayerCKEffectId = int.Parse(values[17]);
                m_PlayerYJEffectId = int.Parse(values[18]);
                m_IconPath = values[19];
                m_subtype = int.Parse(values[20]);
                // Columns 21 to 26 are appended in order to the list created with the field, so a
                // single Load on a new instance leaves six entries.
                m_ParamList.Add(int.Parse(values[21]));
                m_ParamList.Add(int.Parse(values[22]));
                m_ParamList.Add(int.Parse(values[23]));
                m_ParamList.Add(int.Parse(values[24]));
                m_ParamList.Add(int.Parse(values[25]));
                m_ParamList.Add(int.Parse(values[26]));
                m_IsNeedClick = values[27].ToUpper().Equals("TRUE");
                m_buffId = int.Parse(values[28]);
                m_IsRespawn = values[29].ToUpper().Equals("TRUE");
                m_DefaultEffectID = int.Parse(values[30]);
                m_FinishedEffectID = int.Parse(values[31]);
                m_LimitNum = int.Parse(values[32]);
                m_LimitType = int.Parse(values[33]);
                m_LimitIndex = int.Parse(values[34]);
                m_LimitDict = int.Parse(values[35]);
                m_ProgressBase = int.Parse(values[36]);
                m_DelDict = int.Parse(values[37]);
                // Decimal columns 38, 40 and 48 use the invariant culture, so a dot is the decimal
                // separator whatever the machine locale.
                m_Height = float.Parse(values[38], CultureInfo.InvariantCulture);
                m_PStrId = int.Parse(values[39]);
                m_PLifeTime = float.Parse(values[40], CultureInfo.InvariantCulture);
                m_PShowInChat = values[41].ToUpper().Equals("TRUE");
                m_IsShowNameBoard = values[42].ToUpper().Equals("TRUE");
                m_PlayerInBloodEffect = int.Parse(values[43]);
                m_AchieveAnimId = int.Parse(values[44]);
                m_AchieveEffect = values[45].ToUpper().Equals("TRUE");
                m_MissionId = int.Parse(values[46]);
                m_ModelEffectId = int.Parse(values[47]);
                m_StopRange = float.Parse(values[48], CultureInfo.InvariantCulture);
                m_SoundId = int.Parse(values[49]);
                // Marks the row parsed so the property getters skip Init; dataRow stays empty in
                // this mode.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Goes through Id, which never calls Init, so this call does not parse the rest of a
        /// delayed row.
        /// </summary>
        public int GetId()
        {
            // Returns the value Load parsed from column 0.
            return Id;
        }

        // 是否延迟加载
        private string dataRow = string.Empty;
        /// <summary>
        /// False until a full parse. An eager Load sets it at once; a delayed Load leaves it false
        /// so the first property read runs Init.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载
        /// </summary>
        private void Init()
        {
            // Splits the row stored by delayed Load and skips column 0, which Load already parsed.
            // The column layout must match the eager branch of Load index for index, since both
            // read the same row format.
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_FlowText = values[2];
            m_CharModelID = int.Parse(values[3]);
            m_Type = int.Parse(values[4]);
            m_IsOnlyClient = values[5].ToUpper().Equals("TRUE");
            m_NotifyId = int.Parse(values[6]);
            m_Area = int.Parse(values[7]);
            m_CollectTime = int.Parse(values[8]);
            m_RespawnTime = int.Parse(values[9]);
            m_LiveTime = int.Parse(values[10]);
            m_IsDelete = values[11].ToUpper().Equals("TRUE");
            m_InitAnimId = int.Parse(values[12]);
            m_FinishAnimId = int.Parse(values[13]);
            m_SelfEffectId = int.Parse(values[14]);
            m_PlayerKZEffectId = int.Parse(values[15]);
            m_PlayerHLEffectId = int.Parse(values[16]);
            m_PlayerCKEffectId = int.Parse(values[17]);
            m_PlayerYJEffectId = int.Parse(values[18]);
            m_IconPath = values[19];
            m_subtype = int.Parse(values[20]);
            // Appends to m_ParamList. mIsInit is set only at the end, so a successful run happens
            // once per instance and the list gets six entries.
            m_ParamList.Add(int.Parse(values[21]));
            m_ParamList.Add(int.Parse(values[22]));
            m_ParamList.Add(int.Parse(values[23]));
            m_ParamList.Add(int.Parse(values[24]));
            m_ParamList.Add(int.Parse(values[25]));
            m_ParamList.Add(int.Parse(values[26]));
            m_IsNeedClick = values[27].ToUpper().Equals("TRUE");
            m_buffId = int.Parse(values[28]);
            m_IsRespawn = values[29].ToUpper().Equals("TRUE");
            m_DefaultEffectID = int.Parse(values[30]);
            m_FinishedEffectID = int.Parse(values[31]);
            m_LimitNum = int.Parse(values[32]);
            m_LimitType = int.Parse(values[33]);
            m_LimitIndex = int.Parse(values[34]);
            m_LimitDict = int.Parse(values[35]);
            m_ProgressBase = int.Parse(values[36]);
            m_DelDict = int.Parse(values[37]);
            // Same invariant-culture rule as the eager branch, so both modes give the same float
            // for the same cell.
            m_Height = float.Parse(values[38], CultureInfo.InvariantCulture);
            m_PStrId = int.Parse(values[39]);
            m_PLifeTime = float.Parse(values[40], CultureInfo.InvariantCulture);
            m_PShowInChat = values[41].ToUpper().Equals("TRUE");
            m_IsShowNameBoard = values[42].ToUpper().Equals("TRUE");
            m_PlayerInBloodEffect = int.Parse(values[43]);
            m_AchieveAnimId = int.Parse(values[44]);
            m_AchieveEffect = values[45].ToUpper().Equals("TRUE");
            m_MissionId = int.Parse(values[46]);
            m_ModelEffectId = int.Parse(values[47]);
            m_StopRange = float.Parse(values[48], CultureInfo.InvariantCulture);
            m_SoundId = int.Parse(values[49]);
            // Set only after every column has parsed. If a parse throws, mIsInit stays false and
            // dataRow is kept, so the next getter call runs Init again from the start.
            mIsInit = true;
            // Drops the raw text once its values are in fields; after this the row is no longer
            // available to parse again.
            dataRow = string.Empty;
        }
        #endregion 接口
    }
}
