/*
 * Holds an int Id from column 0 and a Tips string from column 1 of a tab-separated row, with Tips
 * filled in Load or, under DataProvider.IsDelayLoad, by Init on its first read.
 */
using UnityEngine;
using System;
using Shark;

namespace Shark
{
    public class Tab_OperateResultTips : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public string Tips
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Tips; 
            }
            set { m_Tips = value; }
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
                m_Tips = temp [1];
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Runs from the Tips getter while mIsInit is false. An empty cell yields an empty string,
        /// but a row with only one column throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_Tips = temp [1];
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private string m_Tips;
    }
    
    public class Tab_OperateResultTipsProvider : DataInstance<Tab_OperateResultTips>
    {
    }
}
