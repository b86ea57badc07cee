/*
 * Reads a tab-separated row holding an ID, a scene ID and twenty X/Z coordinate pairs, splitting
 * the pairs into two parallel integer lists. Columns 2 to 41 alternate X then Z, so PosXList[i]
 * and PosZList[i] together form pair i. Load either parses the whole row or, in delay mode, parses
 * only the ID and leaves the rest for Init, which the SceneID, PosXList and PosZList getters call
 * on first use.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PostionRandom : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 编号
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 场景ID
		/// </summary>
		private int m_SceneID;
        /// <summary>
        /// Parallel to m_PosZList: both get one entry per pair in the same order, so their counts
        /// match as long as only the parse code adds to them; after one parse of the empty lists
        /// each has 20 entries.
        /// </summary>
        private List<int> m_PosXList = new List<int>();
        private List<int> m_PosZList = new List<int>();

		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		/// <summary>
		/// 场景ID
		/// </summary>
		public int SceneID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_SceneID;
			}
			set
			{
				m_SceneID = value;
			}
		}

        /// <summary>
        /// 点X轴
        /// </summary>
        public List<int> PosXList
        {
            // Returns the live list, so a caller that sorts or edits it breaks the index pairing
            // with PosZList.
            get 
            {
                if (!mIsInit)
                    Init();
                return m_PosXList; 
            }
            // The setter does not touch m_PosZList, so assigning a list of another length leaves
            // the two lists out of step.
            set { m_PosXList = value; }
        }

        /// <summary>
        /// 点Z轴
        /// </summary>
        public List<int> PosZList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_PosZList; 
            }
            set { m_PosZList = value; }
        }

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载生成坐标配置数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Needs at least 42 columns (indexes 0 to 41); coordinates are whole numbers, and a
            // decimal cell such as "12.5" makes int.Parse throw.
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				m_SceneID = int.Parse(column[1]);
				// Pair i comes from columns 2 + 2i and 3 + 2i: pair 0 from columns 2 and 3, pair
				// 19 from columns 40 and 41.
				m_PosXList.Add(int.Parse(column[2]));
				m_PosZList.Add(int.Parse(column[3]));
				m_PosXList.Add(int.Parse(column[4]));
				m_PosZList.Add(int.Parse(column[5]));
				m_PosXList.Add(int.Parse(column[6]));
				m_PosZList.Add(int.Parse(column[7]));
				m_PosXList.Add(int.Parse(column[8]));
				m_PosZList.Add(int.Parse(column[9]));
				m_PosXList.Add(int.Parse(column[10]));
				m_PosZList.Add(int.Parse(column[11]));
				m_PosXList.Add(int.Parse(column[12]));
				m_PosZList.Add(int.Parse(column[13]));
				m_PosXList.Add(int.Parse(column[14]));
				m_PosZList.Add(int.Parse(column[15]));
				m_PosXList.Add(int.Parse(column[16]));
				m_PosZList.Add(int.Parse(column[17]));
				m_PosXList.Add(int.Parse(column[18]));
				m_PosZList.Add(int.Parse(column[19]));
				m_PosXList.Add(int.Parse(column[20]));
				m_PosZList.Add(int.Parse(column[21]));
				m_PosXList.Add(int.Parse(column[22]));
				m_PosZList.Add(int.Parse(column[23]));
				m_PosXList.Add(int.Parse(column[24]));
				m_PosZList.Add(int.Parse(column[25]));
				m_PosXList.Add(int.Parse(column[26]));
				m_PosZList.Add(int.Parse(column[27]));
				m_PosXList.Add(int.Parse(column[28]));
				m_PosZList.Add(int.Parse(column[29]));
				m_PosXList.Add(int.Parse(column[30]));
				m_PosZList.Add(int.Parse(column[31]));
				m_PosXList.Add(int.Parse(column[32]));
				m_PosZList.Add(int.Parse(column[33]));
				m_PosXList.Add(int.Parse(column[34]));
				m_PosZList.Add(int.Parse(column[35]));
				m_PosXList.Add(int.Parse(column[36]));
				m_PosZList.Add(int.Parse(column[37]));
				m_PosXList.Add(int.Parse(column[38]));
				m_PosZList.Add(int.Parse(column[39]));
				m_PosXList.Add(int.Parse(column[40]));
				m_PosZList.Add(int.Parse(column[41]));
            }
            // Set only after all 42 columns parsed, so a throw above leaves mIsInit false.
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取生成坐标配置数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        /// <summary>
        /// Runs on the first call to SceneID, PosXList or PosZList in delay mode and fills the same
        /// fields as Load's eager branch from the saved row.
        /// </summary>
        private void Init()
        {
            // If Load never stored a row, dataRow is empty and Split returns a single empty
            // string, so reading column 1 throws IndexOutOfRangeException.
            string[] column = this.dataRow.Split('\t');
            {
				m_SceneID = int.Parse(column[1]);
				m_PosXList.Add(int.Parse(column[2]));
				m_PosZList.Add(int.Parse(column[3]));
				m_PosXList.Add(int.Parse(column[4]));
				m_PosZList.Add(int.Parse(column[5]));
				m_PosXList.Add(int.Parse(column[6]));
				m_PosZList.Add(int.Parse(column[7]));
				m_PosXList.Add(int.Parse(column[8]));
				m_PosZList.Add(int.Parse(column[9]));
				m_PosXList.Add(int.Parse(column[10]));
				m_PosZList.Add(int.Parse(column[11]));
				m_PosXList.Add(int.Parse(column[12]));
				m_PosZList.Add(int.Parse(column[13]));
				m_PosXList.Add(int.Parse(column[14]));
				m_PosZList.Add(int.Parse(column[15]));
				m_PosXList.Add(int.Parse(column[16]));
				m_PosZList.Add(int.Parse(column[17]));
				m_PosXList.Add(int.Parse(column[18]));
				m_PosZList.Add(int.Parse(column[19]));
				m_PosXList.Add(int.Parse(column[20]));
				m_PosZList.Add(int.Parse(column[21]));
				m_PosXList.Add(int.Parse(column[22]));
				m_PosZList.Add(int.Parse(column[23]));
				m_PosXList.Add(int.Parse(column[24]));
				m_PosZList.Add(int.Parse(column[25]));
				m_PosXList.Add(int.Parse(column[26]));
				m_PosZList.Add(int.Parse(column[27]));
				m_PosXList.Add(int.Parse(column[28]));
				m_PosZList.Add(int.Parse(column[29]));
				m_PosXList.Add(int.Parse(column[30]));
				m_PosZList.Add(int.Parse(column[31]));
				m_PosXList.Add(int.Parse(column[32]));
				m_PosZList.Add(int.Parse(column[33]));
				m_PosXList.Add(int.Parse(column[34]));
				m_PosZList.Add(int.Parse(column[35]));
				m_PosXList.Add(int.Parse(column[36]));
				m_PosZList.Add(int.Parse(column[37]));
				m_PosXList.Add(int.Parse(column[38]));
				m_PosZList.Add(int.Parse(column[39]));
				m_PosXList.Add(int.Parse(column[40]));
				m_PosZList.Add(int.Parse(column[41]));
            }
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }

    public class Tab_PostionRandomProvider : DataInstance<Tab_PostionRandom>
    { }
}
