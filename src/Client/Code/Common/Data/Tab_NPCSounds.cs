/*
 * Maps an int ID in column 0 to an int SoundID in column 1 of a tab-separated row, parsing SoundID
 * either in Load or, under DataProvider.IsDelayLoad, lazily on its first read through Init.
 */
using UnityEngine;
using System;
using Shark;

namespace Shark
{
    public class Tab_NPCSounds : IDataUnit
    {
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public int SoundID
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_SoundID; 
            }
            set { m_SoundID = value; }
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split('\t');
    
                m_ID = int.Parse (temp [0]);
                m_SoundID = int.Parse (temp [1]);
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Runs only from the SoundID getter. A row without a second column throws
        /// IndexOutOfRangeException, and a non-numeric one throws FormatException.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_SoundID = int.Parse (temp [1]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private int m_SoundID;
    }
    
    public class Tab_NPCSoundsProvider : DataInstance<Tab_NPCSounds>
    {
    }
}
