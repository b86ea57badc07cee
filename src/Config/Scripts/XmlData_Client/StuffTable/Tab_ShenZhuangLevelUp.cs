/*
 * Holds one tab-separated row of nine integer columns: the ID, a money type and cost, then three
 * attribute ID/value pairs kept in two parallel lists. Load parses the row whole, or under
 * DataProvider.IsDelayLoad reads only the ID and keeps the row. Init parses the rest when any
 * getter other than ID is first called.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 神装升级
/// </summary>
namespace Shark
{
    public class Tab_ShenZhuangLevelUp : IDataUnit
    {
        #region Property
        
        /// <summary>
        /// 等级
        /// </summary>
        private int m_ID;
        /// <summary>
        /// ID:等级
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
 
        /// <summary>
        /// 消耗货币类型
        /// </summary>
        private int m_MoneyType;
        /// <summary>
        /// MoneyType:消耗货币类型
        /// </summary>
        public int MoneyType
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_MoneyType; }
            set { m_MoneyType = value; }
        }
 
        /// <summary>
        /// 消耗货币数量
        /// </summary>
        private int m_MoneyCost;
        /// <summary>
        /// MoneyCost:消耗货币数量
        /// </summary>
        public int MoneyCost
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_MoneyCost; }
            set { m_MoneyCost = value; }
        }

        /// <summary>
        /// Gets columns 3, 5 and 7, so a parsed row holds three IDs here; AttrValueList holds their
        /// values at the same indexes.
        /// </summary>
        private List<int> m_AttrIDList = new List<int>();
        public List<int> AttrIDList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_AttrIDList; 
            }
            set 
            {
                m_AttrIDList = value; 
            }
        }

        private List<int> m_AttrValueList = new List<int>();
        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set
            {
                m_AttrValueList = value;
            }
        }
 
        #endregion //Property


        #region Load
        private string dataRow = string.Empty;
        /// <summary>
        /// False until the row is parsed; every getter except ID checks it.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Throws ArgumentOutOfRangeException when the row has no tab, because IndexOf
                // returns -1.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayString = dataRow.Split('\t');
                m_ID = Int32.Parse(arrayString[0]);
                m_MoneyType = Int32.Parse(arrayString[1]);
                m_MoneyCost = Int32.Parse(arrayString[2]);
                // Columns alternate ID then value. For "5\t1\t500\t11\t30\t12\t40\t13\t50", ID is
                // 5, MoneyType 1 and MoneyCost 500, and the lists become [11,12,13] and
                // [30,40,50].
                m_AttrIDList.Add(Int32.Parse(arrayString[3]));
                m_AttrValueList.Add(Int32.Parse(arrayString[4]));
                m_AttrIDList.Add(Int32.Parse(arrayString[5]));
                m_AttrValueList.Add(Int32.Parse(arrayString[6]));
                m_AttrIDList.Add(Int32.Parse(arrayString[7]));
                m_AttrValueList.Add(Int32.Parse(arrayString[8]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Parses columns 1 to 8 from the stored row and appends three entries to each attribute
        /// list; clearing the row afterwards works because mIsInit then blocks further calls.
        /// </summary>
        void Init()
        {
            string[] arrayString = dataRow.Split('\t');
            m_MoneyType = Int32.Parse(arrayString[1]);
            m_MoneyCost = Int32.Parse(arrayString[2]);
            m_AttrIDList.Add(Int32.Parse(arrayString[3]));
            m_AttrValueList.Add(Int32.Parse(arrayString[4]));
            m_AttrIDList.Add(Int32.Parse(arrayString[5]));
            m_AttrValueList.Add(Int32.Parse(arrayString[6]));
            m_AttrIDList.Add(Int32.Parse(arrayString[7]));
            m_AttrValueList.Add(Int32.Parse(arrayString[8]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
