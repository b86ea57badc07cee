/*
 * Holds one row of a tab-separated table keyed by Id. The row carries a name, type codes, model
 * and quality values, an unlock type with two unlock parameters, an equip string, a boolean flag,
 * two icon button strings, an icon, an object id, and a story title and text. Load either parses
 * all 17 columns immediately or, when DataProvider.IsDelayLoad is set, stores the line and parses
 * only the key. In delayed mode every property except Id calls Init on its first read, and Init
 * parses the full row and clears the stored text.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_HuanJingBase : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Load sets this in both modes, so reading it never parses the rest of the row.
        /// </summary>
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
        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name; 
            }
            set
            {
                m_Name = value; 
            }
        }
        private int m_Type;
        public int Type
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Type; 
            }
            set
            {
                m_Type = value; 
            }
        }
        private int m_TypeMini;
        public int TypeMini
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_TypeMini; 
            }
            set
            {
                m_TypeMini = value; 
            }
        }
        private int m_Modle;
        public int Modle
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Modle; 
            }
            set
            {
                m_Modle = value; 
            }
        }
        private int m_Quality;
        public int Quality
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Quality; 
            }
            set
            {
                m_Quality = value; 
            }
        }
        private int m_UnlockType;
        public int UnlockType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UnlockType; 
            }
            set
            {
                m_UnlockType = value; 
            }
        }
        private int m_UnlockParam;
        public int UnlockParam
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UnlockParam; 
            }
            set
            {
                m_UnlockParam = value; 
            }
        }
        private int m_UnlockParamSec;
        public int UnlockParamSec
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UnlockParamSec; 
            }
            set
            {
                m_UnlockParamSec = value; 
            }
        }
        /// <summary>
        /// Stored as the raw cell text; no conversion is applied to it.
        /// </summary>
        private string m_HuanJingEquip;
        public string HuanJingEquip
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingEquip; 
            }
            set
            {
                m_HuanJingEquip = value; 
            }
        }
        /// <summary>
        /// True only when column 10 reads TRUE in any letter case; "1", "yes" or an empty cell give
        /// false.
        /// </summary>
        private bool m_HuanJingJiBan;
        public bool HuanJingJiBan
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingJiBan; 
            }
            set
            {
                m_HuanJingJiBan = value; 
            }
        }
        /// <summary>
        /// Two entries, from columns 11 and 12 in that order; empty cells are kept as empty
        /// strings.
        /// </summary>
        private List<string> m_IconButtonList = new List<string>();
        public List<string> IconButtonList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_IconButtonList; 
            }
            set
            {
                m_IconButtonList = value; 
            }
        }
        private string m_Icon;
        public string Icon
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Icon; 
            }
            set
            {
                m_Icon = value; 
            }
        }
        private int m_FakeObjId;
        public int FakeObjId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_FakeObjId; 
            }
            set
            {
                m_FakeObjId = value; 
            }
        }
        private string m_StoryTitle;
        public string StoryTitle
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_StoryTitle; 
            }
            set
            {
                m_StoryTitle = value; 
            }
        }
        private string m_StoryInfo;
        public string StoryInfo
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_StoryInfo; 
            }
            set
            {
                m_StoryInfo = value; 
            }
        }
    
        /// <summary>
        /// Raw line stored by a delayed Load; Init empties it after parsing.
        /// </summary>
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the key from the text before the first tab, so "101\tName\t..." gives 101.
                // Without a tab, IndexOf returns -1 and Substring throws.
                m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so columns stay in position. The line needs at least 17
                // columns, and columns 2 to 8 and 14 must hold integers or Int32.Parse throws.
                string[] splitStr = dataRow.Split('\t');
                m_Id = Int32.Parse(splitStr[0]);
                m_Name=  splitStr[1];
                m_Type=  Int32.Parse(splitStr[2]);
                m_TypeMini=  Int32.Parse(splitStr[3]);
                m_Modle=  Int32.Parse(splitStr[4]);
                m_Quality=  Int32.Parse(splitStr[5]);
                m_UnlockType=  Int32.Parse(splitStr[6]);
                m_UnlockParam=  Int32.Parse(splitStr[7]);
                m_UnlockParamSec=  Int32.Parse(splitStr[8]);
                m_HuanJingEquip=  splitStr[9];
                // Any casing of TRUE counts, such as "True"; any other text is false.
                m_HuanJingJiBan=  splitStr[10].ToUpper().Equals("TRUE");
                m_IconButtonList.Add(splitStr[11]);
                m_IconButtonList.Add(splitStr[12]);
                m_Icon=  splitStr[13];
                m_FakeObjId=  Int32.Parse(splitStr[14]);
                m_StoryTitle=  splitStr[15];
                m_StoryInfo=  splitStr[16];

                // Marks the row parsed so no getter calls Init on the empty dataRow.
                mIsInit = true;
            }
        }
       
        /// <summary>
        /// Relies only on the eagerly parsed key.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        #region 延迟加载方案

        /// <summary>
        /// Stays false after a delayed Load until Init finishes. Setters do not touch it, so values
        /// set before the first read are replaced by the row's values when Init runs.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Uses the same column mapping as Load's eager branch for columns 1 to 16, skipping the
        /// key already parsed; any layout change must be applied to both.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_Name=  splitStr[1];
                m_Type=  Int32.Parse(splitStr[2]);
                m_TypeMini=  Int32.Parse(splitStr[3]);
                m_Modle=  Int32.Parse(splitStr[4]);
                m_Quality=  Int32.Parse(splitStr[5]);
                m_UnlockType=  Int32.Parse(splitStr[6]);
                m_UnlockParam=  Int32.Parse(splitStr[7]);
                m_UnlockParamSec=  Int32.Parse(splitStr[8]);
                m_HuanJingEquip=  splitStr[9];
                m_HuanJingJiBan=  splitStr[10].ToUpper().Equals("TRUE");
                m_IconButtonList.Add(splitStr[11]);
                m_IconButtonList.Add(splitStr[12]);
                m_Icon=  splitStr[13];
                m_FakeObjId=  Int32.Parse(splitStr[14]);
                m_StoryTitle=  splitStr[15];
                m_StoryInfo=  splitStr[16];
            mIsInit = true;
            // Releases the raw line once every column is stored.
            dataRow = string.Empty;
        }
        #endregion
    }
}
