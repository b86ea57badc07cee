/*
 * Holds one row of a table with an integer key, scene and script numbers, a refresh type, two long
 * time values, five integer parameters and three further settings, two of them booleans. Load
 * parses everything at once, or with DataProvider.IsDelayLoad set parses just column 0 and keeps
 * the text until the first non-key getter calls Init. Both paths read the same fixed positions, 0
 * to 13, so a row needs at least fourteen tab-separated cells; extra cells are ignored.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    using System;
using System.Collections.Generic;

    public class Tab_TriggerActivity : IDataUnit
    {
        #region 变量
        /// <summary>
        /// Key from column 0; the Id getter does not trigger Init.
        /// </summary>
        private int m_Id;
        private int m_SceneId;
        private int m_ScriptID;
        private int m_RefreshType;
        /// <summary>
        /// Columns 4 and 5 go through long.Parse, so values beyond the int range are accepted.
        /// </summary>
        private long m_RefreshTime;
        private long m_EndTime;
        /// <summary>
        /// Filled by Add from columns 6 to 10 in order, so ParamList[0] is column 6 and
        /// ParamList[4] is column 10; it holds five entries once parsed. The getter hands out the
        /// live list, so changes made by callers stay in the row.
        /// </summary>
        private List<int> m_ParamList = new List<int>();
        private bool m_IsEffMirror;
        private int m_EffActivityBaseId;
        private bool m_IsMergeAct;
        #endregion

        #region 属性
        /// <summary>
        /// 地图活动ID
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        /// <summary>
        /// 地图id
        /// </summary>
        public int SceneId
        {
            get { if(!mIsInit) Init(); return m_SceneId; }
            set { m_SceneId = value; }
        }
        /// <summary>
        /// 活动脚本ID
        /// </summary>
        public int ScriptID
        {
            get { if(!mIsInit) Init(); return m_ScriptID; }
            set { m_ScriptID = value; }
        }
        /// <summary>
        /// 活动刷新类型   1是每日定时	2是每周定时	3是永久不刷活动	4是每月定时	5是年月日执行一次(时间不确定)
        /// </summary>
        public int RefreshType
        {
            get { if(!mIsInit) Init(); return m_RefreshType; }
            set { m_RefreshType = value; }
        }
        /// <summary>
        /// 刷新时间格式
		///活动有时间限 
		///
		///1.每日定时活动:直接填写时间
		///
		///2.每周定时活动:前三位表示周几,剩下的是时间
		///
		///703:0:0----每周7的0点0分
		///
		///3.月末:0
		///
		///4.每月定时活动:同每周一样
		///
		///5.年月日执行一次(时间不确定)：写年月日
		///
		///
		/// </summary>
        public long RefreshTime
        {
            get { if(!mIsInit) Init(); return m_RefreshTime; }
            set { m_RefreshTime = value; }
        }
        /// <summary>
        /// 活动结束时间   活动有时间限制的需要填写
        /// </summary>
        public long EndTime
        {
            get { if(!mIsInit) Init(); return m_EndTime; }
            set { m_EndTime = value; }
        }
        /// <summary>
        /// 脚本使用预留参数（可以自己脚本里自己定义私有属性来获得这些值，但是建议走LUA额外属性以便之后有用）
        /// </summary>
        	public List<int> ParamList
        {
            get { if(!mIsInit) Init(); return m_ParamList; }
            set { m_ParamList = value; }
        }
        /// <summary>
        /// 副本活动是否在入口特效处镜像
        /// </summary>
        public bool IsEffMirror
        {
            get { if(!mIsInit) Init(); return m_IsEffMirror; }
            set { m_IsEffMirror = value; }
        }
        /// <summary>
        /// 在副本特效活动上面显示的副本活动ID(SceneActivity)
        /// </summary>
        public int EffActivityBaseId
        {
            get { if(!mIsInit) Init(); return m_EffActivityBaseId; }
            set { m_EffActivityBaseId = value; }
        }
        /// <summary>
        /// 是否合并活动(副本组面板上) 把Title和index一样的活动合并一个按钮 该配置为true  左右箭头切换(独立活动)，如果是0  全部聚合到一起
        /// </summary>
        public bool IsMergeAct
        {
            get { if(!mIsInit) Init(); return m_IsMergeAct; }
            set { m_IsMergeAct = value; }
        }

        #endregion

        private string dataRow = string.Empty;
        /// <summary>
        /// Once true, Init is not called again; since Init appends to m_ParamList, this flag is
        /// what keeps the five parameters from being added a second time.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; a row without a tab makes Substring
                // throw because IndexOf returns -1.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_SceneId = int.Parse( strs[1]);
                m_ScriptID = int.Parse( strs[2]);
                m_RefreshType = int.Parse( strs[3]);
                m_RefreshTime = long.Parse( strs[4]);
                m_EndTime = long.Parse( strs[5]);
                m_ParamList.Add(int.Parse( strs[6]));
                m_ParamList.Add(int.Parse( strs[7]));
                m_ParamList.Add(int.Parse( strs[8]));
                m_ParamList.Add(int.Parse( strs[9]));
                m_ParamList.Add(int.Parse( strs[10]));
                // The upper-cased cell is compared to "TRUE": "true" or "True" give true, while
                // "1", "yes" or an empty cell give false.
                m_IsEffMirror = strs[11].ToUpper().Equals("TRUE");
                m_EffActivityBaseId = int.Parse( strs[12]);
                m_IsMergeAct = strs[13].ToUpper().Equals("TRUE");
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            m_SceneId = int.Parse( strs[1]);
            m_ScriptID = int.Parse( strs[2]);
            m_RefreshType = int.Parse( strs[3]);
            m_RefreshTime = long.Parse( strs[4]);
            m_EndTime = long.Parse( strs[5]);
            // Appends to whatever list m_ParamList holds; if a setter replaced ParamList before
            // the first read, the values go into that replacement list.
            m_ParamList.Add(int.Parse( strs[6]));
            m_ParamList.Add(int.Parse( strs[7]));
            m_ParamList.Add(int.Parse( strs[8]));
            m_ParamList.Add(int.Parse( strs[9]));
            m_ParamList.Add(int.Parse( strs[10]));
            m_IsEffMirror = strs[11].ToUpper().Equals("TRUE");
            m_EffActivityBaseId = int.Parse( strs[12]);
            m_IsMergeAct = strs[13].ToUpper().Equals("TRUE");
            mIsInit = true;
            // Drops the row text once parsed so it is not held for the life of the row object.
            dataRow = string.Empty;
        }
    }

    public class Tab_TriggerActivityProvider : DataInstance<Tab_TriggerActivity>{}
}
