/*
 * Holds one row of a thirty-column, tab-separated suit table that mixes integers, strings, floats,
 * a flag and two five-entry lists. Load parses the leading ID and, unless DataProvider.IsDelayLoad
 * is set, every other column at once. Under delay load it keeps the row, and the first read of any
 * property except ID runs Init to parse columns 1 to 29 and discard the text. Init repeats the
 * eager column mapping, so any change to the column layout must be made in both places. The
 * provider class binds DataInstance to this row type and adds nothing.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_MaiDianSuit : IDataUnit
    {
        int m_ID;
        int m_System;
        int m_Switch;
        int m_Conditon;
        string m_Name;
        string m_Nameicon;
        string m_Photo;
        float m_PositionX;
        float m_PositionY;
        int m_Model;
        int m_Button;
        int m_Wear;
        string m_NameiconSelect;
        int m_unlockDescStrId;
        int m_GetNewModelId;
        int m_OpenServerDay;
        bool m_IsLevelHundred;
        float m_ModelScale;
        float m_XOffSet;
        float m_YOffSet;

        //默认构造函数
        public Tab_MaiDianSuit()
        {
        }

        /// <summary>
        /// ID is the only property that never triggers Init, because both branches of Load set it.
        /// The other setters leave mIsInit untouched, so under delay load a value set before the
        /// first read is replaced when Init runs.
        /// </summary>
        public int ID { get { return m_ID; } set { m_ID = value; } }
        public int System { get { if (!mIsInit)Init(); return m_System; } set { m_System = value; } }
        public int Switch { get { if (!mIsInit)Init(); return m_Switch; } set { m_Switch = value; } }
        public int Conditon { get { if (!mIsInit)Init(); return m_Conditon; } set { m_Conditon = value; } }
        public string Name { get { if (!mIsInit)Init(); return m_Name; } set { m_Name = value; } }
        public string Nameicon { get { if (!mIsInit)Init(); return m_Nameicon; } set { m_Nameicon = value; } }
        public List<int> ItemList { get { if (!mIsInit)Init(); return m_ItemList; } set { m_ItemList = value; } }
        public List<int> SkillList { get { if (!mIsInit)Init(); return m_SkillList; } set { m_SkillList = value; } }
        public string Photo { get { if (!mIsInit)Init(); return m_Photo; } set { m_Photo = value; } }
        public float PositionX { get { if (!mIsInit)Init(); return m_PositionX; } set { m_PositionX = value; } }
        public float PositionY { get { if (!mIsInit)Init(); return m_PositionY; } set { m_PositionY = value; } }
        public int Model { get { if (!mIsInit)Init(); return m_Model; } set { m_Model = value; } }
        public int Button { get { if (!mIsInit)Init(); return m_Button; } set { m_Button = value; } }
        public int Wear { get { if (!mIsInit)Init(); return m_Wear; } set { m_Wear = value; } }
        public string NameiconSelect { get { if (!mIsInit)Init(); return m_NameiconSelect; } set { m_NameiconSelect = value; } }
        public int unlockDescStrId { get { if (!mIsInit)Init(); return m_unlockDescStrId; } set { m_unlockDescStrId = value; } }
        public int GetNewModelId { get { if (!mIsInit)Init(); return m_GetNewModelId; } set { m_GetNewModelId = value; } }
        public int OpenServerDay { get { if (!mIsInit)Init(); return m_OpenServerDay; } set { m_OpenServerDay = value; } }
        public bool IsLevelHundred { get { if (!mIsInit)Init(); return m_IsLevelHundred; } set { m_IsLevelHundred = value; } }
        public float ModelScale { get { if (!mIsInit)Init(); return m_ModelScale; } set { m_ModelScale = value; } }
        public float XOffSet { get { if (!mIsInit)Init(); return m_XOffSet; } set { m_XOffSet = value; } }
        public float YOffSet { get { if (!mIsInit)Init(); return m_YOffSet; } set { m_YOffSet = value; } }
        /// <summary>
        /// ItemList takes columns 6 to 10 and SkillList takes columns 11 to 15, in order, so each
        /// holds five entries after parsing. Entries are appended, which relies on the row being
        /// parsed only once.
        /// </summary>
        List<int> m_ItemList = new List<int>();
        List<int> m_SkillList = new List<int>();


        string dataRow = string.Empty;
        bool mIsInit = false;

        //从配置文件中读取数据
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row beginning with 3001 and a
                // tab gives ID 3001. With no tab, IndexOf returns -1 and Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                //取出该行内容并且根据制表符隔开
                string[] strs = dataRow.Split('\t');

                //获取当前内容
                m_ID = int.Parse(strs[0]);
                m_System = int.Parse(strs[1]);
                m_Switch = int.Parse(strs[2]);
                m_Conditon = int.Parse(strs[3]);
                m_Name = strs[4];
                m_Nameicon = strs[5];
                m_ItemList.Add(int.Parse(strs[6]));
                m_ItemList.Add(int.Parse(strs[7]));
                m_ItemList.Add(int.Parse(strs[8]));
                m_ItemList.Add(int.Parse(strs[9]));
                m_ItemList.Add(int.Parse(strs[10]));
                m_SkillList.Add(int.Parse(strs[11]));
                m_SkillList.Add(int.Parse(strs[12]));
                m_SkillList.Add(int.Parse(strs[13]));
                m_SkillList.Add(int.Parse(strs[14]));
                m_SkillList.Add(int.Parse(strs[15]));
                m_Photo = strs[16];
                // Floats are parsed with InvariantCulture, so a cell like 1.5 reads the same on
                // machines whose culture uses a comma as the decimal separator. The integer
                // columns use int.Parse without a culture.
                m_PositionX = float.Parse(strs[17], CultureInfo.InvariantCulture);
                m_PositionY = float.Parse(strs[18], CultureInfo.InvariantCulture);
                m_Model = int.Parse(strs[19]);
                m_Button = int.Parse(strs[20]);
                m_Wear = int.Parse(strs[21]);
                m_NameiconSelect = strs[22];
                m_unlockDescStrId = int.Parse(strs[23]);
                m_GetNewModelId = int.Parse(strs[24]);
                m_OpenServerDay = int.Parse(strs[25]);
                // Matches TRUE case-insensitively by upper-casing first. Any other text, such as 1
                // or an empty cell, yields false.
                m_IsLevelHundred = ( strs[26].ToUpper().Equals("TRUE") == true ? 1 : 0 ) == 1;
                m_ModelScale = float.Parse(strs[27], CultureInfo.InvariantCulture);
                m_XOffSet = float.Parse(strs[28], CultureInfo.InvariantCulture);
                m_YOffSet = float.Parse(strs[29], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Init is called from property getters, so a malformed or short row surfaces as an
            // exception at the first property read rather than in Load. A row with fewer than
            // thirty columns throws IndexOutOfRangeException when an index past the end is
            // reached.
            string[] strs = dataRow.Split('\t');
            m_System = int.Parse(strs[1]);
            m_Switch = int.Parse(strs[2]);
            m_Conditon = int.Parse(strs[3]);
            m_Name = strs[4];
            m_Nameicon = strs[5];
            m_ItemList.Add(int.Parse(strs[6]));
            m_ItemList.Add(int.Parse(strs[7]));
            m_ItemList.Add(int.Parse(strs[8]));
            m_ItemList.Add(int.Parse(strs[9]));
            m_ItemList.Add(int.Parse(strs[10]));
            m_SkillList.Add(int.Parse(strs[11]));
            m_SkillList.Add(int.Parse(strs[12]));
            m_SkillList.Add(int.Parse(strs[13]));
            m_SkillList.Add(int.Parse(strs[14]));
            m_SkillList.Add(int.Parse(strs[15]));
            m_Photo = strs[16];
            m_PositionX = float.Parse(strs[17], CultureInfo.InvariantCulture);
            m_PositionY = float.Parse(strs[18], CultureInfo.InvariantCulture);
            m_Model = int.Parse(strs[19]);
            m_Button = int.Parse(strs[20]);
            m_Wear = int.Parse(strs[21]);
            m_NameiconSelect = strs[22];
            m_unlockDescStrId = int.Parse(strs[23]);
            m_GetNewModelId = int.Parse(strs[24]);
            m_OpenServerDay = int.Parse(strs[25]);
            m_IsLevelHundred = ( strs[26].ToUpper().Equals("TRUE") == true ? 1 : 0 ) == 1;
            m_ModelScale = float.Parse(strs[27], CultureInfo.InvariantCulture);
            m_XOffSet = float.Parse(strs[28], CultureInfo.InvariantCulture);
            m_YOffSet = float.Parse(strs[29], CultureInfo.InvariantCulture);
            // These two lines run only after every column has parsed. If a parse throws, the row
            // is kept, mIsInit stays false, and the next read restarts from column 1, appending to
            // the lists again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    //数据提供者类型
    public class Tab_MaiDianSuitProvider : DataInstance<Tab_MaiDianSuit>
    {
    }
}
