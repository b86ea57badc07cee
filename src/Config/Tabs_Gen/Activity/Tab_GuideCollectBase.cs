/*
 * Parses one tab-separated row of four columns into an id, a Name string and two integers,
 * AddPointNum and CombatProbability. Load parses everything at once, or under
 * DataProvider.IsDelayLoad stores the row and parses only the id. In that case Init parses the
 * rest on the first read of any other property.
 */
using System;

namespace Shark
{
    public class Tab_GuideCollectBase : IDataUnit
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
        /// 收集到该玩法时会向服务器增加多少点数
        /// </summary>
        private int m_AddPointNum;

        /// <summary>
        /// 收集到该玩法时的怪物出现几率
        /// </summary>
        private int m_CombatProbability;



        #region 属性
        /// <summary>
        /// 跟公会副本的那个关卡ID对应
        /// </summary>
        public int Id
        {
            // Read with no mIsInit check, since Load sets m_Id in both modes.
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 关卡名称
        /// </summary>
        public string Name
        {
            // The first read under delayed loading triggers Init; later reads return the stored
            // field.
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// 收集到该玩法时会向服务器增加多少点数
        /// </summary>
        public int AddPointNum
        {
            get { if (!mIsInit) Init(); return m_AddPointNum; }
            set { m_AddPointNum = value; }
        }

        /// <summary>
        /// 收集到该玩法时的怪物出现几率
        /// </summary>
        public int CombatProbability
        {
            get { if (!mIsInit) Init(); return m_CombatProbability; }
            set { m_CombatProbability = value; }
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
                // Takes the text before the first tab as the id; a row with no tab makes Substring
                // throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least four cells or indexing throws IndexOutOfRangeException;
                // Name is kept as raw text.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                m_Name = values[1];
                m_AddPointNum = int.Parse(values[2]);
                m_CombatProbability = int.Parse(values[3]);
                // Marks the row parsed so getters skip Init.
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
            // Skips column 0, already parsed by Load, and reads columns 1 to 3 the same way as the
            // eager branch.
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_AddPointNum = int.Parse(values[2]);
            m_CombatProbability = int.Parse(values[3]);
            mIsInit = true;
            // Clears the stored row after parsing; mIsInit was set just before, so Init does not
            // run again.
            dataRow = string.Empty;
        }
        #endregion 接口
    }
}
