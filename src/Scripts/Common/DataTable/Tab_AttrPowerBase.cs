/*
 * Reads one tab-separated row of six columns into a record keyed by an attribute ID, holding a
 * float ratio, a mode, a flag, a type and an initial value. Load fills everything at once, or
 * under DataProvider.IsDelayLoad keeps the row and parses only ID. In that case the other getters
 * call Init on first use.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_AttrPowerBase : IDataUnit
    {
        private int m_ID;                                                       //属性ID
        
        /// <summary>
        /// Parsed with CultureInfo.InvariantCulture, so the column must use a dot as the decimal
        /// point, for example 0.25, whatever the device's culture is.
        /// </summary>
        private float m_Ratio;                                                      //系数
        
        private int m_Model;                                                     //修正模式
        
        /// <summary>
        /// True only when the column reads TRUE in any letter case, such as true or True; any other
        /// text, including 1 or an empty cell, gives false without an error.
        /// </summary>
        private bool m_IsBasePercentAdd;                                        //是否基础属性百分比附加
        
        private int m_PowerType;                                                //战力类型
        
        private int m_InitialValue;                                             //初始值
        
        private string dataRow = string.Empty;
        
        private bool mIsInit = false;
        
        /// <summary>
        /// Stored by Load in both modes, so reading ID never calls Init.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        public float Ratio
        {
            get { if (!mIsInit) Init(); return m_Ratio; }
            set { m_Ratio = value; }
        }
        
        public int Model
        {
            get { if (!mIsInit) Init(); return m_Model; }
            set { m_Model = value; }
        }
        
        public bool IsBasePercentAdd
        {
            get { if (!mIsInit) Init(); return m_IsBasePercentAdd; }
            set { m_IsBasePercentAdd = value; }
        }
        
        public int PowerType
        {
            get { if (!mIsInit) Init(); return m_PowerType; }
            set { m_PowerType = value; }
        }
        
        public int InitialValue
        {
            get { if (!mIsInit) Init(); return m_InitialValue; }
            set { m_InitialValue = value; }
        }
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_ID = int.Parse(columnStr[0]);
                m_Ratio = float.Parse(columnStr[1], CultureInfo.InvariantCulture);
                m_Model = int.Parse(columnStr[2]);
                m_IsBasePercentAdd = columnStr[3].ToUpper().Equals("TRUE") ? true : false;
                m_PowerType = int.Parse(columnStr[4]);
                m_InitialValue = int.Parse(columnStr[5]);
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Starts at column 1 because Load already parsed ID; a row with fewer than six columns
        /// throws IndexOutOfRangeException on the first non-ID read.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_Ratio = float.Parse(columnStr[1], CultureInfo.InvariantCulture);
            
            m_Model = int.Parse(columnStr[2]);
            
            m_IsBasePercentAdd = columnStr[3].ToUpper().Equals("TRUE") ? true : false;
            
            m_PowerType = int.Parse(columnStr[4]);
            
            m_InitialValue = int.Parse(columnStr[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_AttrPowerBaseProvider : DataInstance<Tab_AttrPowerBase>
    {
    }
}
