/*
 * Holds one row of eight tab-separated int columns: an ID and seven values, among them a Weight
 * and a CountLimit. Load parses everything at once, or, with DataProvider.IsDelayLoad set, stores
 * the row and parses only ID; each getter except ID then calls Init on its first read.
 */
using System;

namespace Shark
{
    public class Tab_MondayLuckDrawItem : IDataUnit
    {
        private int m_ID ;
        private int m_ItemCount ;
        private int m_RewardType ;
        /// <summary>
        /// Parsed with int.Parse like every column here, so a decimal or blank cell throws
        /// FormatException rather than becoming 0.
        /// </summary>
        private int m_Weight ;
        private int m_UnlockLevel ;
        private int m_CountLimit ;
        private int m_MDId ;
        private int m_ShowNewMDId ;
        public int ID
        {
            // ID skips the Init check, so reading it or calling GetId leaves the rest of the row
            // unparsed in delay mode.
            get { return m_ID; }
		    set { m_ID = value; }
        }
        public int ItemCount
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ItemCount; 
            }
		    set { m_ItemCount = value; }
        }
        public int RewardType
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RewardType; 
            }
		    set { m_RewardType = value; }
        }
        public int Weight
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Weight; 
            }
		    set { m_Weight = value; }
        }
        public int UnlockLevel
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_UnlockLevel; 
            }
		    set { m_UnlockLevel = value; }
        }
        public int CountLimit
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_CountLimit; 
            }
		    set { m_CountLimit = value; }
        }
        public int MDId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_MDId; 
            }
		    set { m_MDId = value; }
        }
        public int ShowNewMDId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ShowNewMDId; 
            }
		    set { m_ShowNewMDId = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab; without a tab, IndexOf gives -1 and
                // Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty cells, so each value stays at its fixed index; extra trailing
            // columns are ignored.
            string[] content = dataRow.Split('\t');
            m_ID = int.Parse(content[0]);
            m_ItemCount = int.Parse(content[1]);
            m_RewardType = int.Parse(content[2]);
            m_Weight = int.Parse(content[3]);
            m_UnlockLevel = int.Parse(content[4]);
            m_CountLimit = int.Parse(content[5]);
            m_MDId = int.Parse(content[6]);
            m_ShowNewMDId = int.Parse(content[7]);
            // Without this flag, the next getter would call Init on the empty dataRow and fail.
            mIsInit = true;
        }
        public int GetId()
        {
            return ID; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            m_ItemCount = int.Parse(content[1]);
            m_RewardType = int.Parse(content[2]);
            m_Weight = int.Parse(content[3]);
            m_UnlockLevel = int.Parse(content[4]);
            m_CountLimit = int.Parse(content[5]);
            m_MDId = int.Parse(content[6]);
            m_ShowNewMDId = int.Parse(content[7]);
            mIsInit = true;
            // Drops the stored row once all seven values are set.
            dataRow = string.Empty;
        }

    }
} 
