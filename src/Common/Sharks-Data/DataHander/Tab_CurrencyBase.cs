/*
 * Maps one tab-separated row of 14 columns onto its fields, parsing either at once in Load or
 * lazily on the first property read. With DataProvider.IsDelayLoad on, Load keeps the raw row and
 * parses only column 0 into m_ID. The first non-ID getter then calls Init, which fills columns 1
 * to 13, including a two-entry list, sets mIsInit and clears the row. With the flag off, Load does
 * the full parse itself. Tab_CurrencyBaseProvider is an empty DataInstance subclass over this
 * type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    [System.Serializable]
    public class Tab_CurrencyBase : IDataUnit
    {
        //货币类型表

        #region field

        private int m_ID;
        private string m_Name;
        private string m_IconPath;
        private int m_LimitType;
        private int m_Limit;
        private int m_EveryLimit;
        private int m_TimeDataID;
        private int m_NumberDataID;
        private int m_DictID;
        private int m_TargetType;
        /// <summary>
        /// Holds two entries after parsing, from columns 10 and 11. Load and Init append instead of
        /// clearing, so a second eager Load on the same instance grows the list to four.
        /// </summary>
        private List<int> m_TargetParamList = new List<int>();
        private int m_UnlockType;
        private int m_UnlockParam;

        #endregion

        #region property

        /// <summary>
        /// [ 货币ID , 数据类型:int | long]
        /// </summary>
        public int ID
        {
            // Never calls Init, because Load sets m_ID in both modes.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// [ 货币名称 , 数据类型:string]
        /// </summary>
        public string Name
        {
            // The first read of any non-ID property parses every remaining column. A setter used
            // before that read in delayed mode is overwritten, because setters leave mIsInit
            // false.
            get { if(!mIsInit)Init() ;return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// [ 货币大图标 , 数据类型:string]
        /// </summary>
        public string IconPath
        {
            get { if(!mIsInit)Init() ;return m_IconPath; }
            set { m_IconPath = value; }
        }
        /// <summary>
        /// [ 获得上线类型 , 数据类型:int | long]
        /// </summary>
        public int LimitType
        {
            get { if(!mIsInit)Init() ;return m_LimitType; }
            set { m_LimitType = value; }
        }
        /// <summary>
        /// [ 获得上限 , 数据类型:int | long]
        /// </summary>
        public int Limit
        {
            get { if(!mIsInit)Init() ;return m_Limit; }
            set { m_Limit = value; }
        }
        /// <summary>
        /// [ 单次消耗上限 , 数据类型:int | long]
        /// </summary>
        public int EveryLimit
        {
            get { if(!mIsInit)Init() ;return m_EveryLimit; }
            set { m_EveryLimit = value; }
        }
        /// <summary>
        /// [ 统计数据类型ID , 数据类型:int | long]
        /// </summary>
        public int TimeDataID
        {
            get { if(!mIsInit)Init() ;return m_TimeDataID; }
            set { m_TimeDataID = value; }
        }
        /// <summary>
        /// [ 记录数值类型 , 数据类型:int | long]
        /// </summary>
        public int NumberDataID
        {
            get { if(!mIsInit)Init() ;return m_NumberDataID; }
            set { m_NumberDataID = value; }
        }
        /// <summary>
        /// [ 字典表ID , 数据类型:int | long]
        /// </summary>
        public int DictID
        {
            get { if(!mIsInit)Init() ;return m_DictID; }
            set { m_DictID = value; }
        }
        /// <summary>
        /// [ 获得使用的目标选择模式 , 数据类型:int | long]
        /// </summary>
        public int TargetType
        {
            get { if(!mIsInit)Init() ;return m_TargetType; }
            set { m_TargetType = value; }
        }
        /// <summary>
        /// [ 目标传参 data: 数据类型:int | long]
        /// </summary>
        public List<int> TargetParamList
        {
            // Returns the stored list itself, so entries added or removed by a caller stay in this
            // row for every later reader.
            get { if(!mIsInit)Init() ;return m_TargetParamList; }
            set { m_TargetParamList = value; }
        }
        /// <summary>
        /// [ 货币对应限制 , 数据类型:int | long]
        /// </summary>
        public int UnlockType
        {
            get { if(!mIsInit)Init() ;return m_UnlockType; }
            set { m_UnlockType = value; }
        }
        /// <summary>
        /// [ 货币对应限制参数 , 数据类型:int | long]
        /// </summary>
        public int UnlockParam
        {
            get { if(!mIsInit)Init() ;return m_UnlockParam; }
            set { m_UnlockParam = value; }
        }
        #endregion

        #region public method

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For example, "3\tGold\t..." gives IndexOf 1 and Substring "3", so m_ID is 3. A
                // row without a tab makes Substring throw ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 14 fields; fewer throws IndexOutOfRangeException before mIsInit
                // is set, and an empty numeric cell makes int.Parse throw FormatException.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                m_Name = values[1];
                m_IconPath = values[2];
                m_LimitType = int.Parse(values[3]);
                m_Limit = int.Parse(values[4]);
                m_EveryLimit = int.Parse(values[5]);
                m_TimeDataID = int.Parse(values[6]);
                m_NumberDataID = int.Parse(values[7]);
                m_DictID = int.Parse(values[8]);
                m_TargetType = int.Parse(values[9]);
                m_TargetParamList.Add(int.Parse(values[10]));m_TargetParamList.Add(int.Parse(values[11]));
                m_UnlockType = int.Parse(values[12]);
                m_UnlockParam = int.Parse(values[13]);
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }
        #endregion

        #region private method
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Same mapping as the eager branch of Load, starting at column 1. A change to either one
        /// must be made in both.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_Name = values[1];
            m_IconPath = values[2];
            m_LimitType = int.Parse(values[3]);
            m_Limit = int.Parse(values[4]);
            m_EveryLimit = int.Parse(values[5]);
            m_TimeDataID = int.Parse(values[6]);
            m_NumberDataID = int.Parse(values[7]);
            m_DictID = int.Parse(values[8]);
            m_TargetType = int.Parse(values[9]);
            m_TargetParamList.Add(int.Parse(values[10]));m_TargetParamList.Add(int.Parse(values[11]));
            m_UnlockType = int.Parse(values[12]);
            m_UnlockParam = int.Parse(values[13]);
            mIsInit = true;
            // Clears the stored row after mIsInit is set, so Init is never asked to split it
            // again.
            dataRow = string.Empty;
        }
        #endregion

    }
    /// <summary>
    /// Empty subclass that binds DataInstance to Tab_CurrencyBase; all its members come from the
    /// base class.
    /// </summary>
    public class Tab_CurrencyBaseProvider : DataInstance<Tab_CurrencyBase>
    {
    }
}
