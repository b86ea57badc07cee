/*
 * Holds one row linking an ItemID to a RoleID under an Id, read from three tab-separated columns.
 * Load parses all three unless DataProvider.IsDelayLoad is set; then it parses only Id and keeps
 * the row, and the first read of ItemID or RoleID runs Init.
 */
using System;

namespace Shark
{
    public class Tab_MissionUseItem : IDataUnit
    {

        private int m_Id ;
        private int m_ItemID ;
        private int m_RoleID ;
        public int Id
        {
            get { return m_Id; }
		    set { m_Id = value; }
        }
        public int ItemID
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ItemID; 
            }
		    set { m_ItemID = value; }
        }
        public int RoleID
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RoleID; 
            }
		    set { m_RoleID = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1 and Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_Id = int.Parse(content[0]);
            m_ItemID = int.Parse(content[1]);
            m_RoleID = int.Parse(content[2]);
            mIsInit = true;
        }
        public int GetId()
        {
            return Id; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            m_ItemID = int.Parse(content[1]);
            m_RoleID = int.Parse(content[2]);
            mIsInit = true;
            // Releases the stored row; mIsInit keeps the getters from calling Init again.
            dataRow = string.Empty;
        }

    }
} 
