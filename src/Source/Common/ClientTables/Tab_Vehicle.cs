/*
 * Converts an eleven-column, tab-separated row into int, bool and float fields. Load either parses
 * every column or, under DataProvider.IsDelayLoad, parses only Id and keeps the text. In the
 * delayed case, Init runs from the first getter other than Id. Flags are read without case and
 * without error, while numeric cells throw when malformed.
 */
using System.Globalization;
namespace Shark
{
    public class Tab_Vehicle : IDataUnit
    {
        int m_Id;
        /// <summary>
        /// 坐骑ID
        /// </summary>
        public int Id
        {
            // Needs no Init check because Load always parses this column.
            get { return m_Id; }
            set { m_Id = value; }
        }
        int m_RoleBaseId;
        /// <summary>
        /// 对应的角色ID
        /// </summary>
        public int RoleBaseId
        {
            get { if (!mIsInit) Init();return m_RoleBaseId; }
            // A setter does not mark the row parsed, so in delayed mode the next getter's Init
            // replaces the assigned value.
            set { m_RoleBaseId = value; }
        }
        bool m_ModifyAttr;
        /// <summary>
        /// 角色进入坐骑状态是否修改属性
        /// </summary>
        public bool ModifyAttr
        {
            get { if (!mIsInit) Init();return m_ModifyAttr; }
            set { m_ModifyAttr = value; }
        }
        bool m_CanBattle;
        /// <summary>
        /// 是否能进战斗状态
        /// </summary>
        public bool CanBattle
        {
            get { if (!mIsInit) Init();return m_CanBattle; }
            set { m_CanBattle = value; }
        }
        int m_ExistTime;
        /// <summary>
        /// 坐骑持续时间，0为一直存在
        /// </summary>
        public int ExistTime
        {
            get { if (!mIsInit) Init();return m_ExistTime; }
            set { m_ExistTime = value; }
        }
        bool m_CanFly;
        /// <summary>
        /// 是否能飞
        /// </summary>
        public bool CanFly
        {
            get { if (!mIsInit) Init();return m_CanFly; }
            set { m_CanFly = value; }
        }
        bool m_CanQuit;
        /// <summary>
        /// 是否能主动退出
        /// </summary>
        public bool CanQuit
        {
            get { if (!mIsInit) Init();return m_CanQuit; }
            set { m_CanQuit = value; }
        }
        int m_ScriptId;
        /// <summary>
        /// 对应动作脚本
        /// </summary>
        public int ScriptId
        {
            get { if (!mIsInit) Init();return m_ScriptId; }
            set { m_ScriptId = value; }
        }
        int m_CamXAngle;
        /// <summary>
        /// 自由视角相机xangle
        /// </summary>
        public int CamXAngle
        {
            get { if (!mIsInit) Init();return m_CamXAngle; }
            set { m_CamXAngle = value; }
        }
        int m_CamYAngel;
        /// <summary>
        /// 自由视角相机yangle
        /// </summary>
        public int CamYAngel
        {
            get { if (!mIsInit) Init();return m_CamYAngel; }
            set { m_CamYAngel = value; }
        }
        float m_CamDis;
        /// <summary>
        /// 自由视角相机距离
        /// </summary>
        public float CamDis
        {
            get { if (!mIsInit) Init();return m_CamDis; }
            set { m_CamDis = value; }
        }
        /// <summary>
        /// Raw row text, kept only between a delayed Load and the first Init.
        /// </summary>
        string dataRow = string.Empty;
        bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the leading integer up to the first tab, so "1001\ttrue..." gives 1001. A
                // row with no tab throws from Substring.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Requires at least 11 columns. Columns 2, 3, 5 and 6 are flags, and column 10 is
                // a float.
                var datas = dataRow.Split('\t');
                m_Id = int.Parse(datas[0]);
                m_RoleBaseId = int.Parse(datas[1]);
                // The comparison ignores case, so "true" or "True" gives true, while "1", "yes" or
                // an empty cell give false rather than throwing.
                m_ModifyAttr = (datas[2].ToUpper().Equals("TRUE"));
                m_CanBattle = (datas[3].ToUpper().Equals("TRUE"));
                m_ExistTime = int.Parse(datas[4]);
                m_CanFly = (datas[5].ToUpper().Equals("TRUE"));
                m_CanQuit = (datas[6].ToUpper().Equals("TRUE"));
                m_ScriptId = int.Parse(datas[7]);
                m_CamXAngle = int.Parse(datas[8]);
                m_CamYAngel = int.Parse(datas[9]);
                // InvariantCulture makes "2.5" parse as 2.5f whatever the machine's locale.
                m_CamDis = float.Parse(datas[10], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }
        private void Init()
        {
            // Column 0 is skipped because Id is already set. A parse failure here surfaces at the
            // first getter and leaves mIsInit false.
            var datas = dataRow.Split('\t');
            m_RoleBaseId = int.Parse(datas[1]);
            m_ModifyAttr = (datas[2].ToUpper().Equals("TRUE"));
            m_CanBattle = (datas[3].ToUpper().Equals("TRUE"));
            m_ExistTime = int.Parse(datas[4]);
            m_CanFly = (datas[5].ToUpper().Equals("TRUE"));
            m_CanQuit = (datas[6].ToUpper().Equals("TRUE"));
            m_ScriptId = int.Parse(datas[7]);
            m_CamXAngle = int.Parse(datas[8]);
            m_CamYAngel = int.Parse(datas[9]);
            m_CamDis = float.Parse(datas[10], CultureInfo.InvariantCulture);
            mIsInit = true;
            // The text is released once all fields are filled.
            dataRow = string.Empty;
        }
    }
}
