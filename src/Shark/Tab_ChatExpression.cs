/*
 * Turns one tab-separated row of five columns (Id, Name, Icon, Frames, Class) into a
 * Tab_ChatExpression record. With DataProvider.IsDelayLoad set, Load parses only the Id and stores
 * the row, and the first read of any other property calls Init to parse the rest once. Otherwise
 * Load parses all five columns.
 */
using System;

namespace Shark
{
    public class Tab_ChatExpression : IDataUnit
    {

        int m_Id;
        string m_Name;
        string m_Icon;
        int m_Frames;
        int m_Class;

        public int Id 
        {
            get { return this.m_Id; }
            set { this.m_Id = value; }
        }

        public string Name 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Name;
            }
            set { this.m_Name = value; }
        }

        public string Icon 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Icon;
            }
            set { this.m_Icon = value; }
        }

        public int Frames 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Frames;
            }
            set { this.m_Frames = value; }
        }

        public int Class 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Class;
            }
            set { this.m_Class = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes Substring throw ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least five fields; Frames and Class must be integers, or int.Parse
                // throws FormatException.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_Name = s[1];
                m_Icon = s[2];
                m_Frames = int.Parse(s[3]);
                m_Class = int.Parse(s[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 4, sets mIsInit, then drops the stored row; a value assigned through
        /// a setter before this runs is overwritten.
        /// </summary>
        private void Init()
        {
            string[] s = this.dataRow.Split('\t');
            m_Name = s[1];
            m_Icon = s[2];
            m_Frames = int.Parse(s[3]);
            m_Class = int.Parse(s[4]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
