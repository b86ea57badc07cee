/*
 * Holds one row of a ten-column tab-separated location table: an id, a use time, two text fields
 * and six integers, including scene and position values. When DataProvider.IsDelayLoad is set,
 * Load keeps the text and parses only the id; otherwise it parses every column and sets mIsInit.
 * All getters except Id call Init on first read, which parses columns 1 to 9, sets mIsInit and
 * clears the text. Column 1 is parsed as an integer, so a text cell there throws.
 */
using System;

namespace Shark
{
    /// <summary>
    /// ItemLocationTable.txt
    /// </summary>	
    public class Tab_ItemLocation : IDataUnit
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
        /// use_time
        /// </summary>	
        private int m_UseTime;
        public int UseTime
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_UseTime;
            }
            set { m_UseTime = value; }
        }

        /// <summary>
        /// show_text
        /// </summary>	
        private string m_ShowText;
        public string ShowText
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ShowText;
            }
            set { m_ShowText = value; }
        }

        /// <summary>
        /// icon
        /// </summary>	
        private string m_Icon;
        public string Icon
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Icon;
            }
            set { m_Icon = value; }
        }

        /// <summary>
        /// scene_id
        /// </summary>	
        private int m_SceneID;
        public int SceneID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SceneID;
            }
            set { m_SceneID = value; }
        }

        /// <summary>
        /// x
        /// </summary>	
        private int m_PosX;
        public int PosX
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_PosX;
            }
            set { m_PosX = value; }
        }

        /// <summary>
        /// y
        /// </summary>	
        private int m_PosZ;
        /// <summary>
        /// Filled from column 6, directly after PosX in column 5.
        /// </summary>
        public int PosZ
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_PosZ;
            }
            set { m_PosZ = value; }
        }

        /// <summary>
        /// role_id
        /// </summary>	
        private int m_RoleID;
        public int RoleID
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_RoleID;
            }
            set { m_RoleID = value; }
        }

        /// <summary>
        /// area
        /// </summary>	
        private int m_Area;
        public int Area
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Area;
            }
            set { m_Area = value; }
        }

        /// <summary>
        /// progress_base
        /// </summary>	
        private int m_ProgressBase;
        public int ProgressBase
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ProgressBase;
            }
            set { m_ProgressBase = value; }
        }

        private string dataRow = string.Empty;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; a row with no tab throws from
                // Substring.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least ten cells, indices 0 to 9. Column 1 goes through int.Parse, so a
                // non-numeric cell there throws during loading.
                string[] strArr = dataRow.Split('\t');
                this.m_Id = int.Parse(strArr[0]);
                this.m_UseTime = int.Parse(strArr[1]);
                this.m_ShowText = strArr[2];
                this.m_Icon = strArr[3];
                this.m_SceneID = int.Parse(strArr[4]);
                this.m_PosX = int.Parse(strArr[5]);
                this.m_PosZ = int.Parse(strArr[6]);
                this.m_RoleID = int.Parse(strArr[7]);
                this.m_Area = int.Parse(strArr[8]);
                this.m_ProgressBase = int.Parse(strArr[9]);
                this.mIsInit = true;
            }
        }

        /// <summary>
        /// Reads Id through a property that never calls Init.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        private bool mIsInit = false;

        /// <summary>
        /// Parses the same columns as the eager branch, 1 to 9, and must change with it; bad cells
        /// throw from whichever getter is read first.
        /// </summary>
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            this.m_UseTime = int.Parse(strArr[1]);
            this.m_ShowText = strArr[2];
            this.m_Icon = strArr[3];
            this.m_SceneID = int.Parse(strArr[4]);
            this.m_PosX = int.Parse(strArr[5]);
            this.m_PosZ = int.Parse(strArr[6]);
            this.m_RoleID = int.Parse(strArr[7]);
            this.m_Area = int.Parse(strArr[8]);
            this.m_ProgressBase = int.Parse(strArr[9]);
            this.mIsInit = true;
            // Cleared because mIsInit now keeps Init from running again.
            this.dataRow = string.Empty;
        }
    }
}
