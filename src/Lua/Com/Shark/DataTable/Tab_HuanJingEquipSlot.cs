/*
 * Holds one row of a tab-separated slot table: a key, a HuanJingBase id, a slot number, and a cost
 * item id and count, all integers. Load parses it at once, or under DataProvider.IsDelayLoad
 * stores the line and parses only the key. Init then parses the other four columns on the first
 * read of any other property.
 */
using System;
namespace Shark
{
    public class Tab_HuanJingEquipSlot : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Load sets this in both modes, so reading it never runs Init.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID; 
            }
            set
            {
                m_ID = value; 
            }
        }
        private int m_HuanJingBaseId;
        public int HuanJingBaseId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingBaseId; 
            }
            set
            {
                m_HuanJingBaseId = value; 
            }
        }
        private int m_Slot;
        public int Slot
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Slot; 
            }
            set
            {
                m_Slot = value; 
            }
        }
        private int m_CostItemId;
        public int CostItemId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemId; 
            }
            set
            {
                m_CostItemId = value; 
            }
        }
        private int m_CostItemCount;
        public int CostItemCount
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CostItemCount; 
            }
            set
            {
                m_CostItemCount = value; 
            }
        }
    
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab, so "9\t..." gives 9; a line without a tab
                // makes Substring throw.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 5 columns, each a valid integer, or indexing or Int32.Parse
                // throws.
                string[] splitStr = dataRow.Split('\t');
                m_ID = Int32.Parse(splitStr[0]);
                m_HuanJingBaseId=  Int32.Parse(splitStr[1]);
                m_Slot=  Int32.Parse(splitStr[2]);
                m_CostItemId=  Int32.Parse(splitStr[3]);
                m_CostItemCount=  Int32.Parse(splitStr[4]);

                mIsInit = true;
            }
        }
       
        public int GetId()
        {
            return ID;
        }

        #region 延迟加载方案

        private bool mIsInit = false;
        /// <summary>
        /// Reads columns 1 to 4 with the same layout as Load's eager branch, sets mIsInit and drops
        /// the stored line.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_HuanJingBaseId=  Int32.Parse(splitStr[1]);
                m_Slot=  Int32.Parse(splitStr[2]);
                m_CostItemId=  Int32.Parse(splitStr[3]);
                m_CostItemCount=  Int32.Parse(splitStr[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
