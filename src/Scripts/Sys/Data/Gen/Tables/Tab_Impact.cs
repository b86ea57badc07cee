/*
 * Holds one row of a tab-separated impact table and turns its 38 columns into typed properties,
 * parsed either all at once or on first use. Load receives the raw row. When
 * DataProvider.IsDelayLoad is set, it keeps the text and parses only the leading id; otherwise it
 * splits and parses every column and marks the object initialised. Every property except ImpactID
 * checks mIsInit and calls Init, which parses columns 1 to 37 from the stored text, sets mIsInit
 * and drops the text. GetId reads the id without triggering that parse, so id lookups stay cheap.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// ImpactTable.txt
    /// </summary>	
    public class Tab_Impact : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>	
        private int m_ImpactID;

        /// <summary>
        /// Read by GetId. Unlike every other getter it never calls Init, so indexing a row by id
        /// does not force the remaining columns to be parsed. In delay mode its value comes from
        /// the text before the first tab at Load.
        /// </summary>
        public int ImpactID
        {
            get { return m_ImpactID; }
            set { m_ImpactID = value; }
        }

        private string m_Name;
        /// <summary>
        /// Each lazy getter below follows this pattern: the first read of any of them runs Init
        /// once, and later reads return the cached field. The setters write the field without
        /// touching mIsInit, so in delay mode a value assigned before the first read is replaced by
        /// the parsed column when Init runs.
        /// </summary>
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// 描述ID
        /// </summary>	
        private int m_DescribeID;
        public int DescribeID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_DescribeID;
            }
            set { m_DescribeID = value; }
        }

        /// <summary>
        /// 进入数据库?
        /// </summary>	
        private bool m_InDatabase;
        public bool InDatabase
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_InDatabase;
            }
            set { m_InDatabase = value; }
        }

        /// <summary>
        /// 离线是否计时
        /// </summary>	
        private bool m_ElapseOffline;
        public bool ElapseOffline
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ElapseOffline;
            }
            set { m_ElapseOffline = value; }
        }

        /// <summary>
        /// 持续时间
        /// </summary>	
        private int m_Duration;
        public int Duration
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Duration;
            }
            set { m_Duration = value; }
        }

        /// <summary>
        /// 排序ID

        /// </summary>	
        private int m_SortId;
        public int SortId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SortId;
            }
            set { m_SortId = value; }
        }

        /// <summary>
        /// 状态显示类型
        /// </summary>	
        private int m_ShowType;
        public int ShowType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ShowType;
            }
            set { m_ShowType = value; }
        }

        /// <summary>
        /// 最大叠加数
        /// </summary>	
        private int m_MaxOverlayCount;
        public int MaxOverlayCount
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MaxOverlayCount;
            }
            set { m_MaxOverlayCount = value; }
        }

        /// <summary>
        /// 是否需要通知客户端状态()
        /// </summary>	
        private bool m_IsNeedNoticeClient;
        public bool IsNeedNoticeClient
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_IsNeedNoticeClient;
            }
            set { m_IsNeedNoticeClient = value; }
        }

        /// <summary>
        /// state_icon_ids

        /// </summary>	
        private string m_BuffIcon;
        public string BuffIcon
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BuffIcon;
            }
            set { m_BuffIcon = value; }
        }

        /// <summary>
        /// 状态效果类型
        /// </summary>	
        private int m_BuffType;
        public int BuffType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BuffType;
            }
            set { m_BuffType = value; }
        }

        /// <summary>
        /// 是否限制技能
        /// </summary>	
        private bool m_IsLimitSkill;
        public bool IsLimitSkill
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_IsLimitSkill;
            }
            set { m_IsLimitSkill = value; }
        }

        /// <summary>
        /// 仇恨值

        /// </summary>	
        private int m_threat;
        public int threat
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_threat;
            }
            set { m_threat = value; }
        }

        /// <summary>
        /// 逻辑ID

        /// </summary>	
        private int m_LogicID;
        public int LogicID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LogicID;
            }
            set { m_LogicID = value; }
        }

        /// <summary>
        /// 效果ID
        /// </summary>	
        private int m_EffectId;
        public int EffectId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_EffectId;
            }
            set { m_EffectId = value; }
        }

        /// <summary>
        /// 状态效果中断效果是否保留(不保留则需要加载新资源)
        /// </summary>	
        private bool m_KeepEffect;
        public bool KeepEffect
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_KeepEffect;
            }
            set { m_KeepEffect = value; }
        }

        /// <summary>
        /// 互斥组ID
        /// </summary>	
        private int m_MutexcollectionId;
        public int MutexcollectionId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MutexcollectionId;
            }
            set { m_MutexcollectionId = value; }
        }

        /// <summary>
        /// 优先级
        /// </summary>	
        private int m_Mutexpriority;
        public int Mutexpriority
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Mutexpriority;
            }
            set { m_Mutexpriority = value; }
        }

        /// <summary>
        /// 状态参数5(主属性增值)
        /// </summary>

        private List<int> m_ParamValue_List = new List<int>();
        /// <summary>
        /// Returns the live list, so callers that add or remove items change the cached row for
        /// every later reader. After one parse it holds 16 values in column order: index 0 is
        /// column 19 and index 15 is column 34.
        /// </summary>
        public List<int> ParamValue_List
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ParamValue_List;
            }
            set { m_ParamValue_List = value; }
        }

        /// <summary>
        /// 可否被同步

        /// </summary>	
        private bool m_CanSynchronization;
        public bool CanSynchronization
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CanSynchronization;
            }
            set { m_CanSynchronization = value; }
        }

        /// <summary>
        /// 刷新时间
        /// </summary>	
        private int m_RefreshID;
        public int RefreshID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RefreshID;
            }
            set { m_RefreshID = value; }
        }

        /// <summary>
        /// 删除类型
        /// </summary>	
        private int m_RemoveType;
        public int RemoveType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RemoveType;
            }
            set { m_RemoveType = value; }
        }

        /// <summary>
        /// Raw tab-separated row, kept only in delay mode from Load until the first lazy read; Init
        /// empties it once the fields are filled.
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// Called with one table row. Which path runs depends on DataProvider.IsDelayLoad at the
        /// moment of the call, so the flag has to hold the wanted mode before rows are loaded.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the first column is parsed here. For a row starting 1001, tab, and so on,
                // the substring before the first tab is 1001. A row with no tab makes IndexOf
                // return -1, and Substring then throws ArgumentOutOfRangeException; a non-numeric
                // id makes int.Parse throw.
                this.m_ImpactID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The split must yield at least 38 cells, indices 0 to 37, or an index below
                // throws IndexOutOfRangeException; extra trailing cells are ignored. Empty or
                // non-numeric cells in integer columns make int.Parse throw, which on this path
                // surfaces during loading rather than on first read.
                string[] strArr = dataRow.Split('\t');
                this.m_ImpactID = int.Parse(strArr[0]);
                this.m_Name = strArr[1];
                this.m_DescribeID = int.Parse(strArr[2]);
                // Cells are upper-cased and compared with TRUE, so true, True and TRUE all give
                // true, while 1, yes or an empty cell give false without throwing.
                this.m_InDatabase = strArr[3].ToUpper().Equals("TRUE") ? true : false;
                this.m_ElapseOffline = strArr[4].ToUpper().Equals("TRUE") ? true : false;
                this.m_Duration = int.Parse(strArr[5]);
                this.m_SortId = int.Parse(strArr[6]);
                this.m_ShowType = int.Parse(strArr[7]);
                this.m_MaxOverlayCount = int.Parse(strArr[8]);
                this.m_IsNeedNoticeClient = strArr[9].ToUpper().Equals("TRUE") ? true : false;
                this.m_BuffIcon = strArr[10];
                this.m_BuffType = int.Parse(strArr[11]);
                this.m_IsLimitSkill = strArr[12].ToUpper().Equals("TRUE") ? true : false;
                this.m_threat = int.Parse(strArr[13]);
                this.m_LogicID = int.Parse(strArr[14]);
                this.m_EffectId = int.Parse(strArr[15]);
                this.m_KeepEffect = strArr[16].ToUpper().Equals("TRUE") ? true : false;
                this.m_MutexcollectionId = int.Parse(strArr[17]);
                this.m_Mutexpriority = int.Parse(strArr[18]);
                // Columns 19 to 34 are appended in order to a list that is not cleared first, so
                // it holds exactly these 16 values only if the row is parsed once.
                this.m_ParamValue_List.Add(int.Parse(strArr[19]));
                this.m_ParamValue_List.Add(int.Parse(strArr[20]));
                this.m_ParamValue_List.Add(int.Parse(strArr[21]));
                this.m_ParamValue_List.Add(int.Parse(strArr[22]));
                this.m_ParamValue_List.Add(int.Parse(strArr[23]));
                this.m_ParamValue_List.Add(int.Parse(strArr[24]));
                this.m_ParamValue_List.Add(int.Parse(strArr[25]));
                this.m_ParamValue_List.Add(int.Parse(strArr[26]));
                this.m_ParamValue_List.Add(int.Parse(strArr[27]));
                this.m_ParamValue_List.Add(int.Parse(strArr[28]));
                this.m_ParamValue_List.Add(int.Parse(strArr[29]));
                this.m_ParamValue_List.Add(int.Parse(strArr[30]));
                this.m_ParamValue_List.Add(int.Parse(strArr[31]));
                this.m_ParamValue_List.Add(int.Parse(strArr[32]));
                this.m_ParamValue_List.Add(int.Parse(strArr[33]));
                this.m_ParamValue_List.Add(int.Parse(strArr[34]));
                this.m_CanSynchronization = strArr[35].ToUpper().Equals("TRUE") ? true : false;
                this.m_RefreshID = int.Parse(strArr[36]);
                this.m_RemoveType = int.Parse(strArr[37]);
                // Marks the eager parse complete so no getter calls Init, which would otherwise
                // try to split row text that this path never stored.
                this.mIsInit = true;
            }
        }

        /// <summary>
        /// Goes through the ImpactID property, which does not call Init, so it works without the
        /// full parse in delay mode.
        /// </summary>
        public int GetId()
        {
            return ImpactID;
        }

        /// <summary>
        /// False until either the eager path of Load or Init has filled every field; every lazy
        /// getter tests it.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Runs on the first read of any lazy property in delay mode. It repeats the eager column
        /// mapping from column 1 onward, because the id was already taken at Load, so the two
        /// blocks must keep the same order when columns change. Parse errors in the stored row
        /// surface here, from a property getter, rather than at load time.
        /// </summary>
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            this.m_Name = strArr[1];
            this.m_DescribeID = int.Parse(strArr[2]);
            this.m_InDatabase = strArr[3].ToUpper().Equals("TRUE") ? true : false;
            this.m_ElapseOffline = strArr[4].ToUpper().Equals("TRUE") ? true : false;
            this.m_Duration = int.Parse(strArr[5]);
            this.m_SortId = int.Parse(strArr[6]);
            this.m_ShowType = int.Parse(strArr[7]);
            this.m_MaxOverlayCount = int.Parse(strArr[8]);
            this.m_IsNeedNoticeClient = strArr[9].ToUpper().Equals("TRUE") ? true : false;
            this.m_BuffIcon = strArr[10];
            this.m_BuffType = int.Parse(strArr[11]);
            this.m_IsLimitSkill = strArr[12].ToUpper().Equals("TRUE") ? true : false;
            this.m_threat = int.Parse(strArr[13]);
            this.m_LogicID = int.Parse(strArr[14]);
            this.m_EffectId = int.Parse(strArr[15]);
            this.m_KeepEffect = strArr[16].ToUpper().Equals("TRUE") ? true : false;
            this.m_MutexcollectionId = int.Parse(strArr[17]);
            this.m_Mutexpriority = int.Parse(strArr[18]);
            // Same appending as in Load: index 0 of the list is column 19.
            this.m_ParamValue_List.Add(int.Parse(strArr[19]));
            this.m_ParamValue_List.Add(int.Parse(strArr[20]));
            this.m_ParamValue_List.Add(int.Parse(strArr[21]));
            this.m_ParamValue_List.Add(int.Parse(strArr[22]));
            this.m_ParamValue_List.Add(int.Parse(strArr[23]));
            this.m_ParamValue_List.Add(int.Parse(strArr[24]));
            this.m_ParamValue_List.Add(int.Parse(strArr[25]));
            this.m_ParamValue_List.Add(int.Parse(strArr[26]));
            this.m_ParamValue_List.Add(int.Parse(strArr[27]));
            this.m_ParamValue_List.Add(int.Parse(strArr[28]));
            this.m_ParamValue_List.Add(int.Parse(strArr[29]));
            this.m_ParamValue_List.Add(int.Parse(strArr[30]));
            this.m_ParamValue_List.Add(int.Parse(strArr[31]));
            this.m_ParamValue_List.Add(int.Parse(strArr[32]));
            this.m_ParamValue_List.Add(int.Parse(strArr[33]));
            this.m_ParamValue_List.Add(int.Parse(strArr[34]));
            this.m_CanSynchronization = strArr[35].ToUpper().Equals("TRUE") ? true : false;
            this.m_RefreshID = int.Parse(strArr[36]);
            this.m_RemoveType = int.Parse(strArr[37]);
            this.mIsInit = true;
            // The text is no longer needed once mIsInit is true, because no getter will call Init
            // again; emptying it drops the reference to the row string.
            this.dataRow = string.Empty;
        }
    }
}
