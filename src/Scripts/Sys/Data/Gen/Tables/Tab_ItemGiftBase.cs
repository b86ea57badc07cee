/*
 * Holds one row of a five-column tab-separated gift table: an id, a name and three integers. When
 * DataProvider.IsDelayLoad is set, Load parses just the id and keeps the text; otherwise it parses
 * all five columns and sets mIsInit. Any getter but Id then triggers Init once, which parses
 * columns 1 to 4 and drops the text.
 */
using System;

namespace Shark
{
    /// <summary>
    /// ItemGiftBaseTable.txt
    /// </summary>	
    public class Tab_ItemGiftBase : IDataUnit
    {
        /// <summary>
        /// id
        /// </summary>	
        private int m_Id;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// name
        /// </summary>	
        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// type
        /// </summary>	
        private int m_Type;
        public int Type
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Type;
            }
            set { m_Type = value; }
        }

        /// <summary>
        /// param
        /// </summary>	
        private int m_Param;
        public int Param
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Param;
            }
            set { m_Param = value; }
        }

        /// <summary>
        /// gift_num
        /// </summary>	
        private int m_GiftNum;
        public int GiftNum
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_GiftNum;
            }
            set { m_GiftNum = value; }
        }

        private string dataRow = string.Empty;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting 42, tab, and so on, this yields 42; a row without a tab
                // throws from Substring.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least five cells: fewer makes an index throw, and a non-numeric integer
                // cell makes int.Parse throw.
                string[] strArr = dataRow.Split('\t');
                this.m_Id = int.Parse(strArr[0]);
                this.m_Name = strArr[1];
                this.m_Type = int.Parse(strArr[2]);
                this.m_Param = int.Parse(strArr[3]);
                this.m_GiftNum = int.Parse(strArr[4]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private bool mIsInit = false;

        /// <summary>
        /// Same mapping as the eager branch from column 1, and it must change with it; errors
        /// surface from the first getter read.
        /// </summary>
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            this.m_Name = strArr[1];
            this.m_Type = int.Parse(strArr[2]);
            this.m_Param = int.Parse(strArr[3]);
            this.m_GiftNum = int.Parse(strArr[4]);
            this.mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
