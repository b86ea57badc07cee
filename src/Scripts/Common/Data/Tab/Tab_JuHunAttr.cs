/*
 * Represents one table row of twenty-two tab-separated columns: an ID, four integers, four groups
 * of four attribute cells, and a trailing sprite name. Load parses everything at once or, in
 * delayed mode, stores the text and reads only the ID. In delayed mode, the first read of any
 * other property runs Init to fill the fields and four parallel lists, and then sets mIsInit and
 * releases the text. Each group adds one entry to each of the four lists, so index i in all four
 * lists refers to the same group.
 */
using System.Xml.XPath;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_JuHunAttr : IDataUnit
    {
		#region 成员变量
        private int m_ID;
        private int m_LevelupType;
        private int m_Exp;
        private int m_Type;
        /// <summary>
		/// 最大等级
		/// </summary>
        private int m_MaxLevel;
        /// <summary>
		/// 属性1
		/// </summary>
        private List<int> m_AttrIDList = new List<int>();
        /// <summary>
		/// 属性1值
		/// </summary>
        private List<int> m_AttrValueList = new List<int>();
        /// <summary>
		/// 属性值增加
		/// </summary>
        private List<int> m_AttrValueIncList = new List<int>();
        /// <summary>
		/// 属性增加幅度
		/// </summary>
        private List<float> m_AttrValueIncRangeList = new List<float>();
        /// <summary>
		/// 图标
		/// </summary>
        private string m_IconSpriteName;
		#endregion
		
		#region 属性
        /// <summary>
        /// ID needs no Init because both paths of Load parse it.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public int LevelupType
        {
            get
            {
                if (!mIsInit) Init();
                return m_LevelupType;
            }
            set { m_LevelupType = value; }
        }
        public int Exp
        {
            get
            {
                if (!mIsInit) Init();
                return m_Exp;
            }
            set { m_Exp = value; }
        }
        public int Type
        {
            get
            {
                if (!mIsInit) Init();
                return m_Type;
            }
            set { m_Type = value; }
        }
        public int MaxLevel
        {
            get
            {
                if (!mIsInit) Init();
                return m_MaxLevel;
            }
            set { m_MaxLevel = value; }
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
        public List<int> AttrValueIncList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrValueIncList;
            }
            set { m_AttrValueIncList = value; }
        }
        public List<float> AttrValueIncRangeList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrValueIncRangeList;
            }
            set { m_AttrValueIncRangeList = value; }
        }
        public string IconSpriteName
        {
            get
            {
                if (!mIsInit) Init();
                return m_IconSpriteName;
            }
            set { m_IconSpriteName = value; }
        }
		#endregion

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
        {
             // Deferring keeps only the ID parsed now; a row with no tab makes Substring throw
             // because IndexOf returns -1.
             if (DataProvider.IsDelayLoad)
             {
                 this.dataRow = dataRow;
                 m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                 return;
             }
             
            // At least twenty-two columns are required, because column 21 holds the icon name;
            // fewer make indexing throw. A malformed numeric cell makes int.Parse or float.Parse
            // throw.
            string[] dataArray = dataRow.Split('\t');
             m_ID = int.Parse(dataArray[0]);
            m_LevelupType = int.Parse(dataArray[1]);
            m_Exp = int.Parse(dataArray[2]);
            m_Type = int.Parse(dataArray[3]);
            m_MaxLevel = int.Parse(dataArray[4]);
            // Group i occupies columns 5+4i to 8+4i: ID, value, increment and range. Group i = 2
            // therefore reads columns 13, 14, 15 and 16.
            m_AttrIDList.Add(int.Parse(dataArray[5]));
            m_AttrValueList.Add(int.Parse(dataArray[6]));
            m_AttrValueIncList.Add(int.Parse(dataArray[7]));
            // The invariant culture makes "0.5" parse as 0.5 even where the device culture uses a
            // comma as the decimal separator.
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[8], CultureInfo.InvariantCulture));
            m_AttrIDList.Add(int.Parse(dataArray[9]));
            m_AttrValueList.Add(int.Parse(dataArray[10]));
            m_AttrValueIncList.Add(int.Parse(dataArray[11]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[12], CultureInfo.InvariantCulture));
            m_AttrIDList.Add(int.Parse(dataArray[13]));
            m_AttrValueList.Add(int.Parse(dataArray[14]));
            m_AttrValueIncList.Add(int.Parse(dataArray[15]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[16], CultureInfo.InvariantCulture));
            m_AttrIDList.Add(int.Parse(dataArray[17]));
            m_AttrValueList.Add(int.Parse(dataArray[18]));
            m_AttrValueIncList.Add(int.Parse(dataArray[19]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[20], CultureInfo.InvariantCulture));
            // The icon cell is kept as raw text, so an empty cell gives an empty name rather than
            // an error.
            m_IconSpriteName = dataArray[21];
            mIsInit = true;
        }

		public int GetId() {
			return ID;
		}

		/// <summary>
		/// Init repeats the eager parse from column 1 on, because the ID was already read by the
		/// delayed Load.
		/// </summary>
		private void Init()
        {
		string[] dataArray = dataRow.Split('\t');
            m_LevelupType = int.Parse(dataArray[1]);
            m_Exp = int.Parse(dataArray[2]);
            m_Type = int.Parse(dataArray[3]);
            m_MaxLevel = int.Parse(dataArray[4]);
            // Init appends, so each list holds exactly four entries only if it was empty
            // beforehand.
            m_AttrIDList.Add(int.Parse(dataArray[5]));
            m_AttrValueList.Add(int.Parse(dataArray[6]));
            m_AttrValueIncList.Add(int.Parse(dataArray[7]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[8], CultureInfo.InvariantCulture));
            m_AttrIDList.Add(int.Parse(dataArray[9]));
            m_AttrValueList.Add(int.Parse(dataArray[10]));
            m_AttrValueIncList.Add(int.Parse(dataArray[11]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[12], CultureInfo.InvariantCulture));
            m_AttrIDList.Add(int.Parse(dataArray[13]));
            m_AttrValueList.Add(int.Parse(dataArray[14]));
            m_AttrValueIncList.Add(int.Parse(dataArray[15]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[16], CultureInfo.InvariantCulture));
            m_AttrIDList.Add(int.Parse(dataArray[17]));
            m_AttrValueList.Add(int.Parse(dataArray[18]));
            m_AttrValueIncList.Add(int.Parse(dataArray[19]));
            m_AttrValueIncRangeList.Add(float.Parse(dataArray[20], CultureInfo.InvariantCulture));
            m_IconSpriteName = dataArray[21];
            mIsInit = true;
            // The text is released after parsing; mIsInit being true prevents another split.
            dataRow = string.Empty;
        }
    }
}
