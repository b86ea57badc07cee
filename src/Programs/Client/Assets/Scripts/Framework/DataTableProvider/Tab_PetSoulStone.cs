/*
 * Reads a 13-column tab-separated row into Type, Level, ItemID, UnlockLimit and two attribute
 * lists of four entries each. Parsing happens in Load, or, when DataProvider.IsDelayLoad is true,
 * in Init on the first non-Id getter. Init sets mIsInit and clears the stored row, so it runs once
 * per entry.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_PetSoulStone : IDataUnit
    {
        private System.Int32 m_Id;
        
        /// <summary>
        /// Returned without checking mIsInit, since Load always sets m_Id.
        /// </summary>
        public System.Int32 Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
    
        private System.Int32 m_Type;
        
        public System.Int32 Type
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    
        private System.Int32 m_Level;
        
        public System.Int32 Level
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Level;
            }
            set
            {
                m_Level = value;
            }
        }
    
        private System.Int32 m_ItemID;
        
        public System.Int32 ItemID
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_ItemID;
            }
            set
            {
                m_ItemID = value;
            }
        }
    
        private System.Int32 m_UnlockLimit;
        
        public System.Int32 UnlockLimit
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_UnlockLimit;
            }
            set
            {
                m_UnlockLimit = value;
            }
        }
    
        /// <summary>
        /// Filled from columns 5 to 8 as one block, not interleaved with values as in the other
        /// attribute tables here. For example, if columns 5 to 12 hold 1,2,3,4,10,20,30,40, this
        /// list becomes [1,2,3,4].
        /// </summary>
        private List<System.Int32> m_AttrIDList = new List<System.Int32>();
        public List<System.Int32> AttrIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIDList;
            }
            set
            {
                m_AttrIDList = value;
            }
        }
        /// <summary>
        /// Filled from columns 9 to 12, so AttrList[i] comes from column 9+i and AttrIDList[i] from
        /// column 5+i. In the example above, AttrList is [10,20,30,40].
        /// </summary>
        private List<System.Int32> m_AttrList = new List<System.Int32>();
        public List<System.Int32> AttrList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrList;
            }
            set
            {
                m_AttrList = value;
            }
        }
    
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the first column is parsed now. The rest of the row is checked when Init
                // runs.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
            // Needs at least 13 columns. Fewer throws IndexOutOfRangeException, and extra columns
            // are ignored.
            string[] temp = dataRow.Split('\t');
            m_Id = int.Parse(temp[0]);
                m_Type = int.Parse(temp[1]);
                m_Level = int.Parse(temp[2]);
                m_ItemID = int.Parse(temp[3]);
                m_UnlockLimit = int.Parse(temp[4]);
                    m_AttrIDList.Add(int.Parse(temp[5]));
                    m_AttrIDList.Add(int.Parse(temp[6]));
                    m_AttrIDList.Add(int.Parse(temp[7]));
                    m_AttrIDList.Add(int.Parse(temp[8]));
                    m_AttrList.Add(int.Parse(temp[9]));
                    m_AttrList.Add(int.Parse(temp[10]));
                    m_AttrList.Add(int.Parse(temp[11]));
                    m_AttrList.Add(int.Parse(temp[12]));
            mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to both lists, so it must run only once, which mIsInit ensures.
        /// </summary>
        void Init()
        {
            string[] temp = dataRow.Split('\t');
                m_Type = int.Parse(temp[1]);
                m_Level = int.Parse(temp[2]);
                m_ItemID = int.Parse(temp[3]);
                m_UnlockLimit = int.Parse(temp[4]);
                    m_AttrIDList.Add(int.Parse(temp[5]));
                    m_AttrIDList.Add(int.Parse(temp[6]));
                    m_AttrIDList.Add(int.Parse(temp[7]));
                    m_AttrIDList.Add(int.Parse(temp[8]));
                    m_AttrList.Add(int.Parse(temp[9]));
                    m_AttrList.Add(int.Parse(temp[10]));
                    m_AttrList.Add(int.Parse(temp[11]));
                    m_AttrList.Add(int.Parse(temp[12]));
            mIsInit = true;
            // Discards the raw text now that every field holds its parsed value.
            dataRow = string.Empty;
        }
    }
}
