/*
 * Holds one row of a tab-separated guild permission table: an integer key, a name, 22 boolean
 * permission flags and a float dividend rate. Load either parses the whole row at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw text and parses only the key. In the second case,
 * the first read of any lazy property runs Init to parse the rest. The mIsInit flag and the
 * dataRow field carry that state between Load, Init and the getters. Once Init completes, mIsInit
 * stays true and the stored row is dropped.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_GuildPermission : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Load fills in Id in both modes, so this getter, unlike the others, never triggers Init.
        /// </summary>
        public int Id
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
        private string m_Name;
        /// <summary>
        /// In delayed mode the first read calls Init, which parses every remaining column, not just
        /// this one.
        /// </summary>
        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name; 
            }
            set
            {
                m_Name = value; 
            }
        }
        /// <summary>
        /// Index i holds column i + 2 of the row, so the table yields 22 flags from columns 2 to
        /// 23; for example, PermissionList[0] comes from column 2.
        /// </summary>
        private List<bool> m_PermissionList = new List<bool>();
        public List<bool> PermissionList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_PermissionList; 
            }
            set
            {
                m_PermissionList = value; 
            }
        }
        private float m_DividendRate;
        public float DividendRate
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_DividendRate; 
            }
            set
            {
                m_DividendRate = value; 
            }
        }
    
        /// <summary>
        /// The raw row is kept only between a delayed Load and Init; Init resets it to empty once
        /// parsed.
        /// </summary>
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so "12\tLeader\t..." gives 12. A
                // row with no tab makes IndexOf return -1, and Substring then throws.
                m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so "1\t\tTRUE" still puts TRUE at index 2. The row
                // needs at least 25 columns, or indexing throws IndexOutOfRangeException.
                string[] splitStr = dataRow.Split('\t');
                m_Id = Int32.Parse(splitStr[0]);
                m_Name=  splitStr[1];
                // A flag is true only when the cell reads TRUE in any letter case, such as "true"
                // or "True"; "1", "yes" or an empty cell give false.
                m_PermissionList.Add(splitStr[2].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[3].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[4].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[5].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[6].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[7].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[8].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[9].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[10].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[11].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[12].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[13].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[14].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[15].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[16].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[17].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[18].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[19].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[20].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[21].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[22].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[23].ToUpper().Equals("TRUE"));
                // The invariant culture makes "0.25" parse as 0.25 whatever the local decimal
                // separator.
                m_DividendRate=  Single.Parse(splitStr[24], CultureInfo.InvariantCulture);

                // Marks the row as fully parsed so the getters never call Init, which would
                // otherwise split the empty dataRow.
                mIsInit = true;
            }
        }
       
        /// <summary>
        /// Reads through Id, so it works before any lazy field has been parsed.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        #region 延迟加载方案

        /// <summary>
        /// False after a delayed Load; set by Init or by a non-delayed Load. Setters do not change
        /// it, so in delayed mode a value set before the first read is overwritten when Init parses
        /// the row.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1 to 24 with the same layout as Load's eager branch. Column 0 is skipped
        /// because Load already stored the key, and any layout change must be made in both places.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_Name=  splitStr[1];
                m_PermissionList.Add(splitStr[2].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[3].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[4].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[5].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[6].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[7].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[8].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[9].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[10].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[11].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[12].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[13].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[14].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[15].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[16].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[17].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[18].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[19].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[20].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[21].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[22].ToUpper().Equals("TRUE"));
                m_PermissionList.Add(splitStr[23].ToUpper().Equals("TRUE"));
                m_DividendRate=  Single.Parse(splitStr[24], CultureInfo.InvariantCulture);
            mIsInit = true;
            // Drops the raw text once its values are stored, so this object no longer references
            // it.
            dataRow = string.Empty;
        }
        #endregion
    }
}
