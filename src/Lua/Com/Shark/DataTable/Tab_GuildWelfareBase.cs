/*
 * Holds one row of a tab-separated guild welfare table: a key, name, description, icon item id,
 * button name, logic type and parameter. Load parses all seven columns at once, or under
 * DataProvider.IsDelayLoad keeps the raw row, parses only the key and lets the first read of
 * another property run Init.
 */
using System;
namespace Shark
{
    public class Tab_GuildWelfareBase : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Load sets this in both modes, so reading it never triggers Init.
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
        private string m_Descript;
        public string Descript
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Descript; 
            }
            set
            {
                m_Descript = value; 
            }
        }
        private int m_IconItemId;
        public int IconItemId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_IconItemId; 
            }
            set
            {
                m_IconItemId = value; 
            }
        }
        private string m_BtnName;
        public string BtnName
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BtnName; 
            }
            set
            {
                m_BtnName = value; 
            }
        }
        private int m_LogicType;
        public int LogicType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LogicType; 
            }
            set
            {
                m_LogicType = value; 
            }
        }
        private int m_Param;
        public int Param
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Param; 
            }
            set
            {
                m_Param = value; 
            }
        }
    
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the key from the text before the first tab, so "4\tDaily\t..." gives 4.
                m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 7 columns. Columns 3, 5 and 6 must hold integers or Int32.Parse
                // throws, while string columns may be empty.
                string[] splitStr = dataRow.Split('\t');
                m_Id = Int32.Parse(splitStr[0]);
                m_Name=  splitStr[1];
                m_Descript=  splitStr[2];
                m_IconItemId=  Int32.Parse(splitStr[3]);
                m_BtnName=  splitStr[4];
                m_LogicType=  Int32.Parse(splitStr[5]);
                m_Param=  Int32.Parse(splitStr[6]);

                // Marks the row parsed so the getters do not call Init.
                mIsInit = true;
            }
        }
       
        /// <summary>
        /// Uses the key that Load always parses, so no lazy parsing happens.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        #region 延迟加载方案

        private bool mIsInit = false;
        /// <summary>
        /// Repeats Load's column layout for columns 1 to 6; both places must change together.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_Name=  splitStr[1];
                m_Descript=  splitStr[2];
                m_IconItemId=  Int32.Parse(splitStr[3]);
                m_BtnName=  splitStr[4];
                m_LogicType=  Int32.Parse(splitStr[5]);
                m_Param=  Int32.Parse(splitStr[6]);
            mIsInit = true;
            // Drops the raw row once its values are stored.
            dataRow = string.Empty;
        }
        #endregion
    }
}
