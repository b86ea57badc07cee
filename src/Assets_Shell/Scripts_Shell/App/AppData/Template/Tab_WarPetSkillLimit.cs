/*
 * Holds one two-column row, an ID and a LimitLevel. Load either parses both at once or, under
 * DataProvider.IsDelayLoad, reads only the ID and leaves LimitLevel to Init on its first get.
 */
using System;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetSkillLimit : IDataUnit
    {
        private int m_ID;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_LimitLevel;
        public int LimitLevel
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_LimitLevel;
            }
            set { m_LimitLevel = value; }
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row lacking a tab makes Substring(0, -1) throw ArgumentOutOfRangeException.
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            this.m_LimitLevel = Int32.Parse(data[1]);
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            string[] data = dataRow.Split('\t');
            m_LimitLevel = Int32.Parse(data[1]);
            mIsInit = true;
            // Emptying dataRow after parsing releases the row text, and mIsInit keeps Init from
            // running again.
            dataRow = string.Empty;
        }
    }
}
