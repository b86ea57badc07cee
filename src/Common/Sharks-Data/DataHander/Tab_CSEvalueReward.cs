/*
 * Turns one tab-separated table row into typed fields. The fields are parsed either all at once in
 * Load or lazily on the first property read. When DataProvider.IsDelayLoad is on, Load keeps the
 * raw row and parses only the leading id. Any other getter then calls Init, which parses columns 1
 * to 14 into three int lists and one int, marks the object as parsed and drops the raw text.
 * Tab_CSEvalueRewardProvider is an empty DataInstance subclass over this row type.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    [System.Serializable]
    public class Tab_CSEvalueReward : IDataUnit
    {
        //跨服评定奖励表

        #region field

        private int m_Id;
        /// <summary>
        /// Holds three entries after parsing, from columns 1 to 3; m_DropIDList takes columns 4 to
        /// 8 and m_kExpIDList columns 9 to 13. Both parsers append instead of clearing, so a second
        /// eager Load on the same instance adds three more.
        /// </summary>
        private List<int> m_ItemIDList = new List<int>();
        private List<int> m_DropIDList = new List<int>();
        private List<int> m_kExpIDList = new List<int>();
        private int m_ExpRewardId;

        #endregion

        #region property

        /// <summary>
        /// [ 物品ID , 数据类型:int | long]
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        /// <summary>
        /// [ 物品ID data: 数据类型:int | long]
        /// </summary>
        public List<int> ItemIDList
        {
            // A list assigned through the setter before the first read in delayed mode is the list
            // Init appends into, so it keeps its own entries plus the parsed ones.
            get { if(!mIsInit)Init() ;return m_ItemIDList; }
            set { m_ItemIDList = value; }
        }
        /// <summary>
        /// [ 掉落ID data: 数据类型:int | long]
        /// </summary>
        public List<int> DropIDList
        {
            get { if(!mIsInit)Init() ;return m_DropIDList; }
            set { m_DropIDList = value; }
        }
        /// <summary>
        /// [ 经验ID data: 数据类型:int | long]
        /// </summary>
        public List<int> kExpIDList
        {
            get { if(!mIsInit)Init() ;return m_kExpIDList; }
            set { m_kExpIDList = value; }
        }
        /// <summary>
        /// [ 玩法奖励 , 数据类型:int | long]
        /// </summary>
        public int ExpRewardId
        {
            // Setters never set mIsInit, so in delayed mode a value assigned before any getter
            // runs is overwritten when the first getter triggers Init.
            get { if(!mIsInit)Init() ;return m_ExpRewardId; }
            set { m_ExpRewardId = value; }
        }
        #endregion

        #region public method

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed. For example, "42\t..." gives
                // IndexOf 2, Substring "42" and Id 42. A row with no tab makes IndexOf return -1,
                // and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 15 fields, because column 14 is read; extra fields are ignored
                // and an empty cell makes int.Parse throw FormatException.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                m_ItemIDList.Add(int.Parse(values[1]));m_ItemIDList.Add(int.Parse(values[2]));m_ItemIDList.Add(int.Parse(values[3]));
                m_DropIDList.Add(int.Parse(values[4]));m_DropIDList.Add(int.Parse(values[5]));m_DropIDList.Add(int.Parse(values[6]));m_DropIDList.Add(int.Parse(values[7]));m_DropIDList.Add(int.Parse(values[8]));
                m_kExpIDList.Add(int.Parse(values[9]));m_kExpIDList.Add(int.Parse(values[10]));m_kExpIDList.Add(int.Parse(values[11]));m_kExpIDList.Add(int.Parse(values[12]));m_kExpIDList.Add(int.Parse(values[13]));
                m_ExpRewardId = int.Parse(values[14]);
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return Id;
        }
        #endregion

        #region private method
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Runs on the first getter call in delayed mode. If Load never ran, dataRow is empty,
        /// Split yields one field and values[1] throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_ItemIDList.Add(int.Parse(values[1]));m_ItemIDList.Add(int.Parse(values[2]));m_ItemIDList.Add(int.Parse(values[3]));
            m_DropIDList.Add(int.Parse(values[4]));m_DropIDList.Add(int.Parse(values[5]));m_DropIDList.Add(int.Parse(values[6]));m_DropIDList.Add(int.Parse(values[7]));m_DropIDList.Add(int.Parse(values[8]));
            m_kExpIDList.Add(int.Parse(values[9]));m_kExpIDList.Add(int.Parse(values[10]));m_kExpIDList.Add(int.Parse(values[11]));m_kExpIDList.Add(int.Parse(values[12]));m_kExpIDList.Add(int.Parse(values[13]));
            m_ExpRewardId = int.Parse(values[14]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
    public class Tab_CSEvalueRewardProvider : DataInstance<Tab_CSEvalueReward>
    {
    }
}
