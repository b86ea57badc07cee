/*
 * Turns one tab-separated row into a Tab_ChatWordExpression record: column 0 is the Id, column 1
 * the Name, and columns 2 and 3 become the two entries of ContentList. In delay-load mode Load
 * parses only the Id and defers the rest to Init, which runs on the first read of Name or
 * ContentList.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_ChatWordExpression : IDataUnit
    {

        int m_Id;
        string m_Name;
        List<string> m_ContentList = new List<string>();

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

        /// <summary>
        /// Returns the live list, so changes made by callers show up in this record.
        /// </summary>
        public List<string> ContentList 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ContentList;
            }
            set { this.m_ContentList = value; }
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
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_Name = s[1];
                // Add appends, so a new instance holds two entries after one load; a second Load
                // on the same instance would make it four.
                m_ContentList.Add(s[2]);
                m_ContentList.Add(s[3]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] s = this.dataRow.Split('\t');
            m_Name = s[1];
            m_ContentList.Add(s[2]);
            m_ContentList.Add(s[3]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
