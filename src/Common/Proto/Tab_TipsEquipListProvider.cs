/*
 * Holds one row of the tab-separated equipment tips list table: an integer key in column 0 and
 * twelve integer parameters in columns 1 to 12. When DataProvider.IsDelayLoad is set, Load parses
 * only the key and keeps the raw row, so the first read of UseParamList runs Init to parse the
 * rest. Otherwise Load parses every column at once. Tab_TipsEquipListProvider adds nothing to its
 * base DataInstance<Tab_TipsEquipList>.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 装备Tips弹出列表
    /// </summary>
    public class Tab_TipsEquipList : IDataUnit
    {
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        /// <summary>
        /// 最大使用数
        /// </summary>
        public List<int> UseParamList
        {
            get
            {
                // In delay-load mode the first read parses the stored row; after that mIsInit is
                // true and the cached list is returned directly.
                if (!mIsInit) Init();
                return m_UseParamList;
            }
            set
            {
                m_UseParamList = value;
            }
        }

        private int m_Id;
        
        private List<int> m_UseParamList = new List<int>();
        
        /// <summary>
        /// Raw row kept only between a delay-mode Load and Init, which sets it back to an empty
        /// string once parsed.
        /// </summary>
        private string dataRow = string.Empty;
        
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so "7\t3\t..." gives Id 7. A row
                // with no tab makes IndexOf return -1, and Substring then throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so positions stay aligned with the table's columns; a
                // blank or non-numeric cell makes int.Parse throw.
                string[] split = dataRow.Split('\t');
                m_Id = int.Parse(split[0]);
                m_UseParamList.Add(int.Parse(split[1]));
                m_UseParamList.Add(int.Parse(split[2]));
                m_UseParamList.Add(int.Parse(split[3]));
                m_UseParamList.Add(int.Parse(split[4]));
                m_UseParamList.Add(int.Parse(split[5]));
                m_UseParamList.Add(int.Parse(split[6]));
                m_UseParamList.Add(int.Parse(split[7]));
                m_UseParamList.Add(int.Parse(split[8]));
                m_UseParamList.Add(int.Parse(split[9]));
                m_UseParamList.Add(int.Parse(split[10]));
                m_UseParamList.Add(int.Parse(split[11]));
                m_UseParamList.Add(int.Parse(split[12]));
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 12 of the stored row and skips column 0, because Load has already
        /// set the key from it.
        /// </summary>
        private  void Init()
        {
            string[] split = dataRow.Split('\t');
            m_UseParamList.Add(int.Parse(split[1]));
            m_UseParamList.Add(int.Parse(split[2]));
            m_UseParamList.Add(int.Parse(split[3]));
            m_UseParamList.Add(int.Parse(split[4]));
            m_UseParamList.Add(int.Parse(split[5]));
            m_UseParamList.Add(int.Parse(split[6]));
            m_UseParamList.Add(int.Parse(split[7]));
            m_UseParamList.Add(int.Parse(split[8]));
            m_UseParamList.Add(int.Parse(split[9]));
            m_UseParamList.Add(int.Parse(split[10]));
            m_UseParamList.Add(int.Parse(split[11]));
            m_UseParamList.Add(int.Parse(split[12]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_TipsEquipListProvider : DataInstance<Tab_TipsEquipList>
    {
    }
}
