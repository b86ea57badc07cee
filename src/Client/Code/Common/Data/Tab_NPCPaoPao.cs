/*
 * Parses a four-column tab-separated row: the int Id, two int description ids gathered into
 * StrDescIdList, and a float LeftTime. Under DataProvider.IsDelayLoad, Load stores the row and
 * parses only the Id, leaving the first read of StrDescIdList or LeftTime to run Init. Otherwise
 * Load parses every column at once.
 */
using UnityEngine;
using System.Globalization;
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_NPCPaoPao : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public List<int> StrDescIdList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_StrDescIdList; 
            }
            set { m_StrDescIdList = value; }
        }

        public float LeftTime
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_LeftTime; 
            }
            set { m_LeftTime = value; }
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split('\t');
    
                m_Id = int.Parse (temp [0]);
                // Columns 1 and 2 are appended in order, so StrDescIdList[0] comes from column 1
                // and StrDescIdList[1] from column 2. Starting from the empty initial list, it
                // holds exactly two entries.
                m_StrDescIdList.Add (int.Parse (temp [1]));
                m_StrDescIdList.Add (int.Parse (temp [2]));
                // InvariantCulture reads "2.5" as 2.5 regardless of the device's decimal
                // separator.
                m_LeftTime = float.Parse (temp [3], CultureInfo.InvariantCulture);
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to the list the field currently holds, so a list assigned through the setter
        /// before the first read receives these two entries.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_StrDescIdList.Add (int.Parse (temp [1]));
            m_StrDescIdList.Add (int.Parse (temp [2]));
            m_LeftTime = float.Parse (temp [3], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private List<int> m_StrDescIdList = new List<int>();
        private float m_LeftTime;
    }
    
    public class Tab_NPCPaoPaoProvider : DataInstance<Tab_NPCPaoPao>
    {
    }
}
