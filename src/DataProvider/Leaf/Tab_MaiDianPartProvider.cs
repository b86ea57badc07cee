/*
 * Holds one row of a thirteen-column, tab-separated table with three integers, four attribute
 * ID/value pairs and a flag. Under DataProvider.IsDelayLoad, Load parses only the leading ID and
 * keeps the row for Init, which fills the other fields on the first read of any property but ID.
 * Otherwise Load parses everything itself. Both paths append to the two attribute lists, which
 * start empty at construction.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MaiDianPart : IDataUnit
    {
        int m_ID;
        int m_StateLevel;
        int m_PayItemID;
        int m_PayItem;
        bool m_IsLevelHundred;

        //默认构造函数
        public Tab_MaiDianPart()
        {
        }

        public int ID { get { return m_ID; } set { m_ID = value; } }
        public int StateLevel { get { if (!mIsInit)Init(); return m_StateLevel; } set { m_StateLevel = value; } }
        public int PayItemID { get { if (!mIsInit)Init(); return m_PayItemID; } set { m_PayItemID = value; } }
        public int PayItem { get { if (!mIsInit)Init(); return m_PayItem; } set { m_PayItem = value; } }
        public List<int> AttributeIDList { get { if (!mIsInit)Init(); return m_AttributeIDList; } set { m_AttributeIDList = value; } }
        public List<int> AttributeValueList { get { if (!mIsInit)Init(); return m_AttributeValueList; } set { m_AttributeValueList = value; } }
        public bool IsLevelHundred { get { if (!mIsInit)Init(); return m_IsLevelHundred; } set { m_IsLevelHundred = value; } }
        /// <summary>
        /// The pairs sit in columns 4/5, 6/7, 8/9 and 10/11, so after parsing both lists hold four
        /// entries and AttributeIDList[i] belongs with AttributeValueList[i]. Load and Init append
        /// rather than replace, so the four-entry count holds only when the row is parsed exactly
        /// once.
        /// </summary>
        List<int> m_AttributeIDList = new List<int>();
        List<int> m_AttributeValueList = new List<int>();


        string dataRow = string.Empty;
        bool mIsInit = false;

        //从配置文件中读取数据
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                //取出该行内容并且根据制表符隔开
                string[] strs = dataRow.Split('\t');

                //获取当前内容
                m_ID = int.Parse(strs[0]);
                m_StateLevel = int.Parse(strs[1]);
                m_PayItemID = int.Parse(strs[2]);
                m_PayItem = int.Parse(strs[3]);
                m_AttributeIDList.Add(int.Parse(strs[4]));
                m_AttributeValueList.Add(int.Parse(strs[5]));
                m_AttributeIDList.Add(int.Parse(strs[6]));
                m_AttributeValueList.Add(int.Parse(strs[7]));
                m_AttributeIDList.Add(int.Parse(strs[8]));
                m_AttributeValueList.Add(int.Parse(strs[9]));
                m_AttributeIDList.Add(int.Parse(strs[10]));
                m_AttributeValueList.Add(int.Parse(strs[11]));
                // Upper-casing and then comparing with TRUE accepts true, True or TRUE. Any other
                // text, including 1 or an empty cell, gives false, and the round trip through 1
                // and 0 does not change that result.
                m_IsLevelHundred = ( strs[12].ToUpper().Equals("TRUE") == true ? 1 : 0 ) == 1;
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Repeats the eager branch of Load, minus the ID. A row with fewer than thirteen
            // columns throws IndexOutOfRangeException here, at the first property read rather than
            // at load time.
            string[] strs = dataRow.Split('\t');
            m_StateLevel = int.Parse(strs[1]);
            m_PayItemID = int.Parse(strs[2]);
            m_PayItem = int.Parse(strs[3]);
            m_AttributeIDList.Add(int.Parse(strs[4]));
            m_AttributeValueList.Add(int.Parse(strs[5]));
            m_AttributeIDList.Add(int.Parse(strs[6]));
            m_AttributeValueList.Add(int.Parse(strs[7]));
            m_AttributeIDList.Add(int.Parse(strs[8]));
            m_AttributeValueList.Add(int.Parse(strs[9]));
            m_AttributeIDList.Add(int.Parse(strs[10]));
            m_AttributeValueList.Add(int.Parse(strs[11]));
            m_IsLevelHundred = ( strs[12].ToUpper().Equals("TRUE") == true ? 1 : 0 ) == 1;
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    //数据提供者类型
    public class Tab_MaiDianPartProvider : DataInstance<Tab_MaiDianPart>
    {
    }
}
