/*
 * Turns one tab-separated row of three integer columns (Id, LimitLevel, LimitMissionID) into a
 * Tab_ChatRobotBase record. In delay-load mode Load keeps the row and parses only the Id, and the
 * first getter for either limit calls Init to parse the other two. Otherwise Load parses all
 * three.
 */
using System;

namespace Shark
{
    public class Tab_ChatRobotBase : IDataUnit
    {

        int m_Id;
        int m_LimitLevel;
        int m_LimitMissionID;

        public int Id 
        {
            get { return this.m_Id; }
            set { this.m_Id = value; }
        }

        public int LimitLevel 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_LimitLevel;
            }
            set { this.m_LimitLevel = value; }
        }

        public int LimitMissionID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_LimitMissionID;
            }
            set { this.m_LimitMissionID = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // At least three fields are needed; any non-integer field makes int.Parse throw
                // FormatException.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_LimitLevel = int.Parse(s[1]);
                m_LimitMissionID = int.Parse(s[2]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Runs once: it sets mIsInit and then empties dataRow, so later getters return the stored
        /// fields.
        /// </summary>
        private void Init()
        {
            string[] s = this.dataRow.Split('\t');
            m_LimitLevel = int.Parse(s[1]);
            m_LimitMissionID = int.Parse(s[2]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
