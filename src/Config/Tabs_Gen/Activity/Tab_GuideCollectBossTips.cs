/*
 * Parses one tab-separated row of five columns into an id, a Name string and three integers:
 * BossFakeObjId, BossCharModelId and BossTalk. Load parses every column at once, or under
 * DataProvider.IsDelayLoad stores the row and parses only the id. Init fills the other fields on
 * the first read of any property but Id, then sets mIsInit and clears the stored row.
 */
using System;

namespace Shark
{
    public class Tab_GuideCollectBossTips : IDataUnit
    {
        /// <summary>
        /// 跟公会副本的那个关卡ID对应
        /// </summary>
        private int m_Id;

        /// <summary>
        /// 关卡名称
        /// </summary>
        private string m_Name;

        /// <summary>
        /// Boss模型的ID
        /// </summary>
        private int m_BossFakeObjId;

        /// <summary>
        /// Boss模型的表情ID
        /// </summary>
        private int m_BossCharModelId;

        /// <summary>
        /// Boss的言语
        /// </summary>
        private int m_BossTalk;



        #region 属性
        /// <summary>
        /// 跟公会副本的那个关卡ID对应
        /// </summary>
        public int Id
        {
            // Read with no mIsInit check, since Load sets m_Id in both modes; GetId depends on
            // this.
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 关卡名称
        /// </summary>
        public string Name
        {
            // The first read under delayed loading runs Init once; setters do not set mIsInit, so
            // Init replaces values set before it.
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Boss模型的ID
        /// </summary>
        public int BossFakeObjId
        {
            get { if (!mIsInit) Init(); return m_BossFakeObjId; }
            set { m_BossFakeObjId = value; }
        }

        /// <summary>
        /// Boss模型的表情ID
        /// </summary>
        public int BossCharModelId
        {
            get { if (!mIsInit) Init(); return m_BossCharModelId; }
            set { m_BossCharModelId = value; }
        }

        /// <summary>
        /// Boss的言语
        /// </summary>
        public int BossTalk
        {
            get { if (!mIsInit) Init(); return m_BossTalk; }
            set { m_BossTalk = value; }
        }



        #endregion 属性

        #region 接口

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="dataRow"></param>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, e.g. "42\tName\t..." gives 42; with
                // no tab, Substring throws ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least five cells, indexes 0 to 4, or indexing throws
                // IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                m_Name = values[1];
                m_BossFakeObjId = int.Parse(values[2]);
                m_BossCharModelId = int.Parse(values[3]);
                // BossTalk is parsed as an integer, so an empty cell makes int.Parse throw
                // FormatException.
                m_BossTalk = int.Parse(values[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        // 是否延迟加载
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载
        /// </summary>
        private void Init()
        {
            // Skips column 0, which delayed Load already parsed; the remaining indexes must match
            // the eager branch.
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_BossFakeObjId = int.Parse(values[2]);
            m_BossCharModelId = int.Parse(values[3]);
            m_BossTalk = int.Parse(values[4]);
            mIsInit = true;
            // Drops the raw row once all fields are filled.
            dataRow = string.Empty;
        }
        #endregion 接口
    }
}
