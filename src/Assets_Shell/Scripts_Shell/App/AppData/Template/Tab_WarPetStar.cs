/*
 * Holds one row with an ID, a name and an eight-entry StarExpList taken from columns 2 to 9. Load
 * parses the row directly, or, under DataProvider.IsDelayLoad, keeps the text and reads only the
 * ID. The name and list are then deferred to Init on the first getter call, after which the text
 * is cleared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetStar : IDataUnit
    {
        private int m_ID;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        public string Name
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        private List<int> m_StarExpList = new List<int>();
        public List<int> StarExpList
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_StarExpList;
            }
            set { m_StarExpList = value; }
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID text ends at the first tab. With no tab, Substring throws
                // ArgumentOutOfRangeException.
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            this.m_Name = data[1];
// StarExpList[k] comes from column 2 + k; for example, StarExpList[7] comes from column 9. Rows
// therefore need ten or more cells.
m_StarExpList.Add(Int32.Parse(data[2]));
m_StarExpList.Add(Int32.Parse(data[3]));
m_StarExpList.Add(Int32.Parse(data[4]));
m_StarExpList.Add(Int32.Parse(data[5]));
m_StarExpList.Add(Int32.Parse(data[6]));
m_StarExpList.Add(Int32.Parse(data[7]));
m_StarExpList.Add(Int32.Parse(data[8]));
m_StarExpList.Add(Int32.Parse(data[9]));
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            string[] data = dataRow.Split('\t');
            // Keep this in step with Load's column indexes, since changing one path alone makes
            // delayed and eager loading disagree.
            m_Name = data[1];m_StarExpList.Add(Int32.Parse(data[2]));m_StarExpList.Add(Int32.Parse(data[3]));m_StarExpList.Add(Int32.Parse(data[4]));m_StarExpList.Add(Int32.Parse(data[5]));m_StarExpList.Add(Int32.Parse(data[6]));m_StarExpList.Add(Int32.Parse(data[7]));m_StarExpList.Add(Int32.Parse(data[8]));m_StarExpList.Add(Int32.Parse(data[9]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
