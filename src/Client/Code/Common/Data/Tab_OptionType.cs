/*
 * Parses a tab-separated row into an int Id, a Name string and nine int options from columns 2 to
 * 10, collected in OptionList. Load parses every column right away, or, under
 * DataProvider.IsDelayLoad, keeps the row so that the first read of Name or OptionList runs Init.
 * Both paths append the nine options to the list the field currently holds.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_OptionType : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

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

        public List<int> OptionList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_OptionList; 
            }
            set { m_OptionList = value; }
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
                m_Name = temp [1];
                // Options keep their column order, so OptionList[0] is column 2 and OptionList[8]
                // is column 10. An empty option cell throws FormatException instead of being
                // skipped.
                m_OptionList.Add (int.Parse (temp [2]));
                m_OptionList.Add (int.Parse (temp [3]));
                m_OptionList.Add (int.Parse (temp [4]));
                m_OptionList.Add (int.Parse (temp [5]));
                m_OptionList.Add (int.Parse (temp [6]));
                m_OptionList.Add (int.Parse (temp [7]));
                m_OptionList.Add (int.Parse (temp [8]));
                m_OptionList.Add (int.Parse (temp [9]));
                m_OptionList.Add (int.Parse (temp [10]));
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to the current list instance. Running it on a list that already has entries,
        /// such as one assigned by the setter, leaves the old entries in front of the nine parsed
        /// ones.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_Name = temp [1];
            m_OptionList.Add (int.Parse (temp [2]));
            m_OptionList.Add (int.Parse (temp [3]));
            m_OptionList.Add (int.Parse (temp [4]));
            m_OptionList.Add (int.Parse (temp [5]));
            m_OptionList.Add (int.Parse (temp [6]));
            m_OptionList.Add (int.Parse (temp [7]));
            m_OptionList.Add (int.Parse (temp [8]));
            m_OptionList.Add (int.Parse (temp [9]));
            m_OptionList.Add (int.Parse (temp [10]));
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private string m_Name;
        private List<int> m_OptionList = new List<int>();
    }
    
    public class Tab_OptionTypeProvider : DataInstance<Tab_OptionType>
    {
    }
}
