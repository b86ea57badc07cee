/*
 * Holds one table row of twelve tab-separated columns and exposes its cells as typed properties.
 * Load either parses every cell at once or, when DataProvider.IsDelayLoad is set, stores the raw
 * text and parses only the leading Id. In the delayed case, the first read of any other getter
 * calls Init, which splits the stored text, fills the remaining fields and lists, and then
 * discards the text. The shared mIsInit flag tells the getters whether Init still has to run.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_JiLingWuHunLevelUp : IDataUnit
    {
		#region 成员变量
        /// <summary>
		/// 等级ID
		/// </summary>
        private int m_Id;
        /// <summary>
		/// 阶级
		/// </summary>
        private int m_Step;
        /// <summary>
		/// 阶级图片
		/// </summary>
        private string m_StepSprite;
        /// <summary>
		/// 消耗材料类型
		/// </summary>
        private int m_CostType;
        /// <summary>
		/// 消耗材料数量
		/// </summary>
        private int m_CostValue;
        /// <summary>
		/// 实际消耗材料类型
		/// </summary>
        private int m_RealityCostType;
        /// <summary>
		/// 属性1
		/// </summary>
        private List<int> m_AttrIDList = new List<int>();
        /// <summary>
		/// 属性值1
		/// </summary>
        private List<int> m_AttrValueList = new List<int>();
		#endregion
		
		#region 属性
        /// <summary>
        /// Id has no Init check because Load sets m_Id on both the eager and the delayed path.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public int Step
        {
            get
            {
                if (!mIsInit) Init();
                return m_Step;
            }
            set { m_Step = value; }
        }
        public string StepSprite
        {
            get
            {
                if (!mIsInit) Init();
                return m_StepSprite;
            }
            set { m_StepSprite = value; }
        }
        public int CostType
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostType;
            }
            set { m_CostType = value; }
        }
        public int CostValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_CostValue;
            }
            set { m_CostValue = value; }
        }
        public int RealityCostType
        {
            get
            {
                if (!mIsInit) Init();
                return m_RealityCostType;
            }
            set { m_RealityCostType = value; }
        }
        public List<int> AttrIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrIDList;
            }
            set { m_AttrIDList = value; }
        }
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrValueList;
            }
            set { m_AttrValueList = value; }
        }
		#endregion

		private string dataRow = string.Empty;
		/// <summary>
		/// False only between a delayed Load and the end of the first Init; the eager path of Load
		/// sets it straight away.
		/// </summary>
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // The delayed path parses only the text before the first tab, so a row starting "7\t"
             // yields Id 7. A row with no tab makes IndexOf return -1, and Substring then throws.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // The eager path needs at least twelve columns; fewer raise IndexOutOfRangeException,
            // and an empty or non-numeric cell makes int.Parse throw. Any columns past the twelfth
            // are ignored.
            string[] dataArray = dataRow.Split('\t');
             m_Id = int.Parse(dataArray[0]);
            m_Step = int.Parse(dataArray[1]);
            m_StepSprite = dataArray[2];
            m_CostType = int.Parse(dataArray[3]);
            m_CostValue = int.Parse(dataArray[4]);
            m_RealityCostType = int.Parse(dataArray[5]);
            // The attribute pairs are interleaved, with pair i in columns 6+2i and 7+2i; pair i =
            // 2 reads columns 10 and 11. Both lists end with three entries in matching order.
            m_AttrIDList.Add(int.Parse(dataArray[6]));
            m_AttrValueList.Add(int.Parse(dataArray[7]));
            m_AttrIDList.Add(int.Parse(dataArray[8]));
            m_AttrValueList.Add(int.Parse(dataArray[9]));
            m_AttrIDList.Add(int.Parse(dataArray[10]));
            m_AttrValueList.Add(int.Parse(dataArray[11]));
            mIsInit = true;
        }

		public int GetId() {
			return Id;
		}

		/// <summary>
		/// Column 0 is skipped because the delayed Load already set m_Id. Init appends to the
		/// lists, so they hold exactly three entries only if they were empty when it started.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            m_Step = int.Parse(dataArray[1]);
            m_StepSprite = dataArray[2];
            m_CostType = int.Parse(dataArray[3]);
            m_CostValue = int.Parse(dataArray[4]);
            m_RealityCostType = int.Parse(dataArray[5]);
            m_AttrIDList.Add(int.Parse(dataArray[6]));
            m_AttrValueList.Add(int.Parse(dataArray[7]));
            m_AttrIDList.Add(int.Parse(dataArray[8]));
            m_AttrValueList.Add(int.Parse(dataArray[9]));
            m_AttrIDList.Add(int.Parse(dataArray[10]));
            m_AttrValueList.Add(int.Parse(dataArray[11]));
            mIsInit = true;
            // The stored text is no longer needed once the fields are filled; because mIsInit is
            // now true, no getter splits the emptied string again.
            dataRow = string.Empty;
        }
    }
}
