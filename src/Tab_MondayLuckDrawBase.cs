/*
 * Holds one row made of an ID followed by eight item columns, collected in order into ItemList.
 * Load fills the list at once, or, with DataProvider.IsDelayLoad set, keeps the raw row and parses
 * only the ID until ItemList is first read.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MondayLuckDrawBase : IDataUnit
    {

        /// <summary>
        /// Columns 1 to 8 are appended in order, so ItemList[0] comes from column 1; for example, a
        /// row 3, 11, 12, 13, 14, 15, 16, 17, 18 gives [11, 12, 13, 14, 15, 16, 17, 18].
        /// </summary>
        List<int> m_ItemList = new List<int>();
        private int m_ID ;
        public int ID
        {
            get { return m_ID; }
		    set { m_ID = value; }
        }
        public List<int> ItemList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ItemList; 
            }
		    set { m_ItemList = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_ID = int.Parse(content[0]);
            m_ItemList.Add(int.Parse(content[1]));
            m_ItemList.Add(int.Parse(content[2]));
            m_ItemList.Add(int.Parse(content[3]));
            m_ItemList.Add(int.Parse(content[4]));
            m_ItemList.Add(int.Parse(content[5]));
            m_ItemList.Add(int.Parse(content[6]));
            m_ItemList.Add(int.Parse(content[7]));
            m_ItemList.Add(int.Parse(content[8]));
            // Set after all eight items are added, so the ItemList getter skips Init, which would
            // otherwise split the empty dataRow and throw.
            mIsInit = true;
        }
        public int GetId()
        {
            return ID; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            m_ItemList.Add(int.Parse(content[1]));
            m_ItemList.Add(int.Parse(content[2]));
            m_ItemList.Add(int.Parse(content[3]));
            m_ItemList.Add(int.Parse(content[4]));
            m_ItemList.Add(int.Parse(content[5]));
            m_ItemList.Add(int.Parse(content[6]));
            m_ItemList.Add(int.Parse(content[7]));
            m_ItemList.Add(int.Parse(content[8]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
} 
