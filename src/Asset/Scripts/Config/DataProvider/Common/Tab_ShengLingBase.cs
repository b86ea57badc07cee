/*
 * Parses a sixteen-column tab-separated row into an ID, a name, an icon name, an unlock level, an
 * item ID and count, and ten int values in SpecialLevelList. Load parses the whole row
 * immediately, unless DataProvider.IsDelayLoad is set. In that case it stores the row and reads
 * only Id, and the first read of any other property runs Init, which parses columns 1 to 15. Id
 * and GetId are available without that parse.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShengLingBase : IDataUnit
    {
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }

        private string m_Name;
        public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        /// <summary>
        /// Taken verbatim from column 2, with no trimming or checks.
        /// </summary>
        private string m_Icon;
        public string Icon
        {
            get
            {
                if (!mIsInit) Init();
                return m_Icon;
            }
            set { m_Icon = value; }
        }

        private int m_UnlockLevel;
        public int UnlockLevel
        {
            get
            {
                if (!mIsInit) Init();
                return m_UnlockLevel;
            }
            set { m_UnlockLevel = value; }
        }

        private int m_ItemId;
        public int ItemId
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemId;
            }
            set { m_ItemId = value; }
        }

        private int m_ItemCount;
        public int ItemCount
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemCount;
            }
            set { m_ItemCount = value; }
        }

        /// <summary>
        /// Holds exactly ten values, from columns 6 to 15 in column order, so index 0 is column 6
        /// and index 9 is column 15.
        /// </summary>
        private List<int> m_SpecialLevelList = new List<int>();
        public List<int> SpecialLevelList
        {
            get
            {
                if (!mIsInit) Init();
                return m_SpecialLevelList;
            }
            set { m_SpecialLevelList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Everything before the first tab becomes the ID, e.g. "4\t..." gives 4. If the
                // row has no tab, IndexOf returns -1 and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns in order are Id, Name, Icon, UnlockLevel, ItemId, ItemCount, then ten
            // SpecialLevel values.
            string[] args = dataRow.Split('\t');
            m_Id = int.Parse(args[0]);

            m_Name = args[1];
            
            m_Icon = args[2];
            
            m_UnlockLevel = int.Parse(args[3]);
            
            m_ItemId = int.Parse(args[4]);
            
            m_ItemCount = int.Parse(args[5]);
            
            // Each of the ten columns must hold an integer; an empty cell throws FormatException
            // and leaves the list partly filled.
            m_SpecialLevelList.Add(int.Parse(args[6]));
            
            m_SpecialLevelList.Add(int.Parse(args[7]));
            
            m_SpecialLevelList.Add(int.Parse(args[8]));
            
            m_SpecialLevelList.Add(int.Parse(args[9]));
            
            m_SpecialLevelList.Add(int.Parse(args[10]));
            
            m_SpecialLevelList.Add(int.Parse(args[11]));
            
            m_SpecialLevelList.Add(int.Parse(args[12]));
            
            m_SpecialLevelList.Add(int.Parse(args[13]));
            
            m_SpecialLevelList.Add(int.Parse(args[14]));
            
            // Column 15 is the last one read; a row with only fifteen columns throws
            // IndexOutOfRangeException here.
            m_SpecialLevelList.Add(int.Parse(args[15]));
            
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Duplicates the eager parse for columns 1 to 15; the column layout here must stay in step
        /// with Load.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');
            
            m_Name = args[1];
            
            m_Icon = args[2];
            
            m_UnlockLevel = int.Parse(args[3]);
            
            m_ItemId = int.Parse(args[4]);
            
            m_ItemCount = int.Parse(args[5]);
            
            m_SpecialLevelList.Add(int.Parse(args[6]));
            
            m_SpecialLevelList.Add(int.Parse(args[7]));
            
            m_SpecialLevelList.Add(int.Parse(args[8]));
            
            m_SpecialLevelList.Add(int.Parse(args[9]));
            
            m_SpecialLevelList.Add(int.Parse(args[10]));
            
            m_SpecialLevelList.Add(int.Parse(args[11]));
            
            m_SpecialLevelList.Add(int.Parse(args[12]));
            
            m_SpecialLevelList.Add(int.Parse(args[13]));
            
            m_SpecialLevelList.Add(int.Parse(args[14]));
            
            m_SpecialLevelList.Add(int.Parse(args[15]));
            
            mIsInit = true;
            // Clears the stored row; the true mIsInit keeps getters from calling Init again.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass; all table behaviour comes from DataInstance applied to this row type.
    /// </summary>
    public class Tab_ShengLingBaseProvider : DataInstance<Tab_ShengLingBase>
    {
    }
}
