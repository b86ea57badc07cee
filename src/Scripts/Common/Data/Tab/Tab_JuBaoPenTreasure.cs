/*
 * Represents one table row of twenty-one tab-separated integer columns: an Id, four single values,
 * then eight interleaved pairs that fill TimesList and WeightList. Load parses the row immediately
 * or, in delayed mode, stores it and parses only the Id. In delayed mode, the first read of any
 * other property runs Init, which fills the fields and lists, sets mIsInit and clears the text.
 * The two lists stay aligned, so index i of each comes from the same pair of columns.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_JuBaoPenTreasure : IDataUnit
    {
		#region 成员变量
        private int m_Id;
        private int m_Group;
        /// <summary>
		/// 次数范围内不刷新消费
		/// </summary>
        private int m_Draw;
        /// <summary>
		/// 次数范围内刷新消费
		/// </summary>
        private int m_Recharge;
        /// <summary>
		/// 消耗灵石
		/// </summary>
        private int m_Cost;
        /// <summary>
		/// 次数
		/// </summary>
        private List<int> m_TimesList = new List<int>();
        /// <summary>
		/// 权重
		/// </summary>
        private List<int> m_WeightList = new List<int>();
		#endregion
		
		#region 属性
        /// <summary>
        /// Id skips the Init check because Load always sets m_Id.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public int Group
        {
            get
            {
                if (!mIsInit) Init();
                return m_Group;
            }
            set { m_Group = value; }
        }
        public int Draw
        {
            get
            {
                if (!mIsInit) Init();
                return m_Draw;
            }
            set { m_Draw = value; }
        }
        public int Recharge
        {
            get
            {
                if (!mIsInit) Init();
                return m_Recharge;
            }
            set { m_Recharge = value; }
        }
        public int Cost
        {
            get
            {
                if (!mIsInit) Init();
                return m_Cost;
            }
            set { m_Cost = value; }
        }
        public List<int> TimesList
        {
            get
            {
                if (!mIsInit) Init();
                return m_TimesList;
            }
            set { m_TimesList = value; }
        }
        public List<int> WeightList
        {
            get
            {
                if (!mIsInit) Init();
                return m_WeightList;
            }
            set { m_WeightList = value; }
        }
		#endregion

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // In delayed mode only the leading cell is parsed, so a row beginning "12\t" gets Id
             // 12 and nothing else yet.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // The row needs at least twenty-one columns, from 0 to 20; fewer make indexing throw,
            // and an empty or non-integer cell makes int.Parse throw.
            string[] dataArray = dataRow.Split('\t');
             m_Id = int.Parse(dataArray[0]);
            m_Group = int.Parse(dataArray[1]);
            m_Draw = int.Parse(dataArray[2]);
            m_Recharge = int.Parse(dataArray[3]);
            m_Cost = int.Parse(dataArray[4]);
            // Pair i reads column 5+2i into TimesList and column 6+2i into WeightList; the eighth
            // pair (i = 7) reads columns 19 and 20.
            m_TimesList.Add(int.Parse(dataArray[5]));
            m_WeightList.Add(int.Parse(dataArray[6]));
            m_TimesList.Add(int.Parse(dataArray[7]));
            m_WeightList.Add(int.Parse(dataArray[8]));
            m_TimesList.Add(int.Parse(dataArray[9]));
            m_WeightList.Add(int.Parse(dataArray[10]));
            m_TimesList.Add(int.Parse(dataArray[11]));
            m_WeightList.Add(int.Parse(dataArray[12]));
            m_TimesList.Add(int.Parse(dataArray[13]));
            m_WeightList.Add(int.Parse(dataArray[14]));
            m_TimesList.Add(int.Parse(dataArray[15]));
            m_WeightList.Add(int.Parse(dataArray[16]));
            m_TimesList.Add(int.Parse(dataArray[17]));
            m_WeightList.Add(int.Parse(dataArray[18]));
            m_TimesList.Add(int.Parse(dataArray[19]));
            m_WeightList.Add(int.Parse(dataArray[20]));
            mIsInit = true;
        }

		public int GetId() {
			return Id;
		}

		/// <summary>
		/// Init mirrors the eager parse but leaves m_Id alone, since the delayed Load set it.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            m_Group = int.Parse(dataArray[1]);
            m_Draw = int.Parse(dataArray[2]);
            m_Recharge = int.Parse(dataArray[3]);
            m_Cost = int.Parse(dataArray[4]);
            // Appending means the lists reach exactly eight entries only if they started empty.
            m_TimesList.Add(int.Parse(dataArray[5]));
            m_WeightList.Add(int.Parse(dataArray[6]));
            m_TimesList.Add(int.Parse(dataArray[7]));
            m_WeightList.Add(int.Parse(dataArray[8]));
            m_TimesList.Add(int.Parse(dataArray[9]));
            m_WeightList.Add(int.Parse(dataArray[10]));
            m_TimesList.Add(int.Parse(dataArray[11]));
            m_WeightList.Add(int.Parse(dataArray[12]));
            m_TimesList.Add(int.Parse(dataArray[13]));
            m_WeightList.Add(int.Parse(dataArray[14]));
            m_TimesList.Add(int.Parse(dataArray[15]));
            m_WeightList.Add(int.Parse(dataArray[16]));
            m_TimesList.Add(int.Parse(dataArray[17]));
            m_WeightList.Add(int.Parse(dataArray[18]));
            m_TimesList.Add(int.Parse(dataArray[19]));
            m_WeightList.Add(int.Parse(dataArray[20]));
            mIsInit = true;
            // The text is dropped after parsing; mIsInit being true stops any getter from calling
            // Init again.
            dataRow = string.Empty;
        }
    }
}
