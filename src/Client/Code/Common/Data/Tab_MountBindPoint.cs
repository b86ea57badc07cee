/*
 * Parses a tab-separated row whose columns 1 to 8 alternate a bind-point string and an int,
 * filling two parallel lists after the int Id in column 0. Load fills the lists immediately, or,
 * under DataProvider.IsDelayLoad, keeps the row until the first read of either list property runs
 * Init. Each parse appends four entries per list to the lists the fields currently hold.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class Tab_MountBindPoint : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// Returns the live list, so a caller that adds or removes items changes the cached row for
        /// every later reader.
        /// </summary>
        public List<string> BindPointList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BindPointList; 
            }
            set { m_BindPointList = value; }
        }

        public List<int> BindPointAniIDList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BindPointAniIDList; 
            }
            set { m_BindPointAniIDList = value; }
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
                // Index i of BindPointList pairs with index i of BindPointAniIDList. For example,
                // "3\ta\t10\tb\t11\tc\t12\td\t13" gives [a,b,c,d] and [10,11,12,13].
                m_BindPointList.Add (temp [1]);
                m_BindPointAniIDList.Add (int.Parse (temp [2]));
                m_BindPointList.Add (temp [3]);
                m_BindPointAniIDList.Add (int.Parse (temp [4]));
                m_BindPointList.Add (temp [5]);
                m_BindPointAniIDList.Add (int.Parse (temp [6]));
                m_BindPointList.Add (temp [7]);
                m_BindPointAniIDList.Add (int.Parse (temp [8]));
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to whatever list the field holds at the time. If a setter replaced a list before
        /// the first read, the values go into that list; if it assigned null, Add throws
        /// NullReferenceException.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_BindPointList.Add (temp [1]);
            m_BindPointAniIDList.Add (int.Parse (temp [2]));
            m_BindPointList.Add (temp [3]);
            m_BindPointAniIDList.Add (int.Parse (temp [4]));
            m_BindPointList.Add (temp [5]);
            m_BindPointAniIDList.Add (int.Parse (temp [6]));
            m_BindPointList.Add (temp [7]);
            m_BindPointAniIDList.Add (int.Parse (temp [8]));
            mIsInit = true;
            // mIsInit blocks a second Init, which would append another four entries to each list.
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private List<string> m_BindPointList = new List<string>();
        private List<int> m_BindPointAniIDList = new List<int>();
    }
    
    public class Tab_MountBindPointProvider : DataInstance<Tab_MountBindPoint>
    {
    }
}
