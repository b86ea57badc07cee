/*
 * Reads one tab-separated row of at least 20 columns into an integer ID, seven integer fields and
 * two six-entry integer lists. Columns 1 to 7 fill tpye, group, acceptType, rankMin, rankMax,
 * index and showModelId. Columns 8 to 13 form ItemIDList and columns 14 to 19 form ItemNumList, so
 * ItemIDList[i] comes from column 8 + i and its count from column 14 + i. Parsing happens in Load,
 * or, under DataProvider.IsDelayLoad, in Init on the first read of a non-ID property.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MergeRankReward : IDataUnit
    {
        //id
        private System.Int32 m_ID;
        public System.Int32 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        //类型
        private System.Int32 m_tpye;
        public System.Int32 tpye
        {
            // Like every non-ID getter here, this may run Init, so in lazy mode the first read
            // pays for splitting and parsing the entire row.
            get { if (!mIsInit) Init(); return m_tpye; }
            set { m_tpye = value; }
        }

        //活动分组
        private System.Int32 m_group;
        public System.Int32 group
        {
            get { if (!mIsInit) Init(); return m_group; }
            set { m_group = value; }
        }

        //领取类型
        private System.Int32 m_acceptType;
        public System.Int32 acceptType
        {
            get { if (!mIsInit) Init(); return m_acceptType; }
            set { m_acceptType = value; }
        }

        //排名下限
        private System.Int32 m_rankMin;
        public System.Int32 rankMin
        {
            get { if (!mIsInit) Init(); return m_rankMin; }
            set { m_rankMin = value; }
        }

        //排名上限
        private System.Int32 m_rankMax;
        public System.Int32 rankMax
        {
            get { if (!mIsInit) Init(); return m_rankMax; }
            set { m_rankMax = value; }
        }

        //优先级（普通分组全服奖励使用）
        private System.Int32 m_index;
        public System.Int32 index
        {
            get { if (!mIsInit) Init(); return m_index; }
            set { m_index = value; }
        }

        //展示模型ID
        private System.Int32 m_showModelId;
        public System.Int32 showModelId
        {
            get { if (!mIsInit) Init(); return m_showModelId; }
            set { m_showModelId = value; }
        }

        //物品
        private List<int> m_ItemIDList = new List<int>();
        public List<int> ItemIDList
        {
            // The lists are filled as blocks, not interleaved: ID cells 101 to 106 followed by
            // count cells 1 to 6 give ItemIDList [101..106] and ItemNumList [1..6], paired by
            // index.
            get { if (!mIsInit) Init(); return m_ItemIDList; }
            set { m_ItemIDList = value; }
        }

        //物品数量
        private List<int> m_ItemNumList = new List<int>();
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
            set { m_ItemNumList = value; }
        }

        /// <summary>
        /// Eager mode throws IndexOutOfRangeException on a row shorter than 20 columns, and
        /// Int32.Parse throws on any non-integer or out-of-range cell.
        /// </summary>
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
            {
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed, so a bad later cell goes unnoticed
				// until Init runs.
				m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
				string[] m_array = dataRow.Split('\t');
				m_ID = Int32.Parse(m_array[0]);
				m_tpye = Int32.Parse(m_array[1]);
				m_group = Int32.Parse(m_array[2]);
				m_acceptType = Int32.Parse(m_array[3]);
				m_rankMin = Int32.Parse(m_array[4]);
				m_rankMax = Int32.Parse(m_array[5]);
				m_index = Int32.Parse(m_array[6]);
				m_showModelId = Int32.Parse(m_array[7]);
				m_ItemIDList.Add(Int32.Parse(m_array[8]));
				m_ItemIDList.Add(Int32.Parse(m_array[9]));
				m_ItemIDList.Add(Int32.Parse(m_array[10]));
				m_ItemIDList.Add(Int32.Parse(m_array[11]));
				m_ItemIDList.Add(Int32.Parse(m_array[12]));
				m_ItemIDList.Add(Int32.Parse(m_array[13]));
				m_ItemNumList.Add(Int32.Parse(m_array[14]));
				m_ItemNumList.Add(Int32.Parse(m_array[15]));
				m_ItemNumList.Add(Int32.Parse(m_array[16]));
				m_ItemNumList.Add(Int32.Parse(m_array[17]));
				m_ItemNumList.Add(Int32.Parse(m_array[18]));
				m_ItemNumList.Add(Int32.Parse(m_array[19]));

				mIsInit = true;
            }
        }

        string dataRow = System.String.Empty;
        bool mIsInit = false;

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
			string[] m_array = dataRow.Split('\t');
			// These indices repeat the eager branch of Load column for column, so any change to
			// the row layout has to be made in both places.
			m_tpye = Int32.Parse(m_array[1]);
			m_group = Int32.Parse(m_array[2]);
			m_acceptType = Int32.Parse(m_array[3]);
			m_rankMin = Int32.Parse(m_array[4]);
			m_rankMax = Int32.Parse(m_array[5]);
			m_index = Int32.Parse(m_array[6]);
			m_showModelId = Int32.Parse(m_array[7]);
			m_ItemIDList.Add(Int32.Parse(m_array[8]));
			m_ItemIDList.Add(Int32.Parse(m_array[9]));
			m_ItemIDList.Add(Int32.Parse(m_array[10]));
			m_ItemIDList.Add(Int32.Parse(m_array[11]));
			m_ItemIDList.Add(Int32.Parse(m_array[12]));
			m_ItemIDList.Add(Int32.Parse(m_array[13]));
			m_ItemNumList.Add(Int32.Parse(m_array[14]));
			m_ItemNumList.Add(Int32.Parse(m_array[15]));
			m_ItemNumList.Add(Int32.Parse(m_array[16]));
			m_ItemNumList.Add(Int32.Parse(m_array[17]));
			m_ItemNumList.Add(Int32.Parse(m_array[18]));
			m_ItemNumList.Add(Int32.Parse(m_array[19]));

			mIsInit = true;
			// Dropping the text leaves the cached fields as the only copy of the row's values.
			dataRow = string.Empty;
        }
    }
}
