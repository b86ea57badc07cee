/*
 * Parses one tab-separated row of eleven columns into Type, Days, ConsumeMoney, three item id and
 * count pairs, and AddBuff. Load parses all columns at once. Under DataProvider.IsDelayLoad it
 * instead keeps the row and parses only the leading id, leaving the rest to Init on the first read
 * of any other property. Init clears the stored row once its values are in fields.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_GrowUpBag : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        private int m_ID;

        /// <summary>
        /// 类型
        /// </summary>
        private int m_Type;

        /// <summary>
        /// 天数
        /// </summary>
        private int m_Days;

        /// <summary>
        /// 消费钻石
        /// </summary>
        private int m_ConsumeMoney;

        /// <summary>
        /// 道具ID1
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();

        /// <summary>
        /// 道具数量1
        /// </summary>
        private List<int> m_ItemNumList = new List<int>();

        /// <summary>
        /// 附加BUFF
        /// </summary>
        private int m_AddBuff;



        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // No mIsInit check here, because Load sets m_ID in both modes; GetId returns it
            // without a full parse.
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type
        {
            // The first read under delayed loading runs Init once; setters leave mIsInit
            // unchanged, so Init replaces any value set before that read.
            get { if (!mIsInit) Init(); return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// 天数
        /// </summary>
        public int Days
        {
            get { if (!mIsInit) Init(); return m_Days; }
            set { m_Days = value; }
        }

        /// <summary>
        /// 消费钻石
        /// </summary>
        public int ConsumeMoney
        {
            get { if (!mIsInit) Init(); return m_ConsumeMoney; }
            set { m_ConsumeMoney = value; }
        }

        /// <summary>
        /// 道具ID1
        /// </summary>
        public List<int> ItemIDList
        {
            // ItemIDList and ItemNumList are filled in step, so the same index pairs an item id
            // with its count. Both getters return the live lists, not copies.
            get { if (!mIsInit) Init(); return m_ItemIDList; }
            set { m_ItemIDList = value; }
        }

        /// <summary>
        /// 道具数量1
        /// </summary>
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
            set { m_ItemNumList = value; }
        }

        /// <summary>
        /// 附加BUFF
        /// </summary>
        public int AddBuff
        {
            get { if (!mIsInit) Init(); return m_AddBuff; }
            set { m_AddBuff = value; }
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
                // Parses only the text before the first tab; a row without a tab makes Substring
                // throw ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least eleven cells, indexes 0 to 10, or indexing throws
                // IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                m_Type = int.Parse(values[1]);
                m_Days = int.Parse(values[2]);
                m_ConsumeMoney = int.Parse(values[3]);
                // Cells 4 to 9 alternate id and count. For example, "1001\t3\t1002\t5\t1003\t1"
                // gives ItemIDList [1001, 1002, 1003] and ItemNumList [3, 5, 1].
                m_ItemIDList.Add(int.Parse(values[4]));
                m_ItemNumList.Add(int.Parse(values[5]));
                m_ItemIDList.Add(int.Parse(values[6]));
                m_ItemNumList.Add(int.Parse(values[7]));
                m_ItemIDList.Add(int.Parse(values[8]));
                m_ItemNumList.Add(int.Parse(values[9]));
                m_AddBuff = int.Parse(values[10]);
                // Marks the row parsed so the getters never reach Init in this mode.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        // 是否延迟加载
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false after a delayed Load until the first getter call runs Init.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载
        /// </summary>
        private void Init()
        {
            // Column 0 is skipped because delayed Load already parsed the id; the other indexes
            // must match the eager branch.
            string[] values = dataRow.Split('\t');
            m_Type = int.Parse(values[1]);
            m_Days = int.Parse(values[2]);
            m_ConsumeMoney = int.Parse(values[3]);
            m_ItemIDList.Add(int.Parse(values[4]));
            m_ItemNumList.Add(int.Parse(values[5]));
            m_ItemIDList.Add(int.Parse(values[6]));
            m_ItemNumList.Add(int.Parse(values[7]));
            m_ItemIDList.Add(int.Parse(values[8]));
            m_ItemNumList.Add(int.Parse(values[9]));
            m_AddBuff = int.Parse(values[10]);
            // Set only after all cells parse, so a throw leaves the flag false and the next getter
            // call retries Init.
            mIsInit = true;
            // Drops the raw row once its values are in fields.
            dataRow = string.Empty;
        }
        #endregion 接口
    }
}
