/*
 * Turns one tab-separated row of eleven columns into a Tab_ChatRobotContent record. Load parses
 * every column at once unless DataProvider.IsDelayLoad is set. In that case it parses only the Id
 * and keeps the row, and the first read of any other property calls Init, which parses columns 1
 * to 10, sets mIsInit and empties the stored row.
 */
using System;

namespace Shark
{
    /// <summary>
    /// Column layout: 0 Id, 1 Name, 2 MenPai, 3 Sex, 4 Level, 5 Vip, 6 ChatContent, 7 ChatDistance,
    /// 8 ChatGroupID, 9 HeadPeiShiID, 10 ChatPeiShiID. Only Name and ChatContent are kept as text;
    /// the other nine are integers.
    /// </summary>
    public class Tab_ChatRobotContent : IDataUnit
    {

        int m_Id;
        string m_Name;
        int m_MenPai;
        int m_Sex;
        int m_Level;
        int m_Vip;
        string m_ChatContent;
        int m_ChatDistance;
        int m_ChatGroupID;
        int m_HeadPeiShiID;
        int m_ChatPeiShiID;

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

        public int MenPai 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_MenPai;
            }
            set { this.m_MenPai = value; }
        }

        public int Sex 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Sex;
            }
            set { this.m_Sex = value; }
        }

        public int Level 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Level;
            }
            set { this.m_Level = value; }
        }

        public int Vip 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Vip;
            }
            set { this.m_Vip = value; }
        }

        /// <summary>
        /// Because rows are split on tabs, ChatContent can hold any text except a tab character; a
        /// tab inside it would shift every later column.
        /// </summary>
        public string ChatContent 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ChatContent;
            }
            set { this.m_ChatContent = value; }
        }

        public int ChatDistance 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ChatDistance;
            }
            set { this.m_ChatDistance = value; }
        }

        public int ChatGroupID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ChatGroupID;
            }
            set { this.m_ChatGroupID = value; }
        }

        public int HeadPeiShiID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_HeadPeiShiID;
            }
            set { this.m_HeadPeiShiID = value; }
        }

        public int ChatPeiShiID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ChatPeiShiID;
            }
            set { this.m_ChatPeiShiID = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is whatever precedes the first tab; without a tab, Substring throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least eleven fields, and extra fields are ignored; an empty or
                // non-integer numeric field makes int.Parse throw FormatException.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_Name = s[1];
                m_MenPai = int.Parse(s[2]);
                m_Sex = int.Parse(s[3]);
                m_Level = int.Parse(s[4]);
                m_Vip = int.Parse(s[5]);
                m_ChatContent = s[6];
                m_ChatDistance = int.Parse(s[7]);
                m_ChatGroupID = int.Parse(s[8]);
                m_HeadPeiShiID = int.Parse(s[9]);
                m_ChatPeiShiID = int.Parse(s[10]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Uses the same mapping as the eager branch, minus column 0. If a Parse throws, mIsInit
        /// stays false and the row is kept, so the next getter retries; when the parse succeeds, it
        /// overwrites any values assigned earlier through setters.
        /// </summary>
        private void Init()
        {
            string[] s = this.dataRow.Split('\t');
            m_Name = s[1];
            m_MenPai = int.Parse(s[2]);
            m_Sex = int.Parse(s[3]);
            m_Level = int.Parse(s[4]);
            m_Vip = int.Parse(s[5]);
            m_ChatContent = s[6];
            m_ChatDistance = int.Parse(s[7]);
            m_ChatGroupID = int.Parse(s[8]);
            m_HeadPeiShiID = int.Parse(s[9]);
            m_ChatPeiShiID = int.Parse(s[10]);
            mIsInit = true;
            // Emptied after the flag is set; from then on, getters return the parsed fields
            // without touching the row.
            this.dataRow = string.Empty;
        }
    }
}
