/*
 * Turns one tab-separated row of the ShenShiKuangMai monster table into an integer ID and a list
 * of thirty role base IDs. When DataProvider.IsDelayLoad is true, Load keeps the raw row and
 * parses only the leading ID. Init then fills the list the first time RoleBaseIdList is read.
 * Otherwise Load parses every column at once. The dataRow string and the mIsInit flag are the
 * state shared by Load, the getter and Init, and a completed parse sets the flag so the row is not
 * parsed again. Tab_ShenShiKuangMaiMonsterProvider adds nothing to its DataInstance base beyond
 * fixing the row type.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    // 表格:神识矿脉怪物配置
    public class Tab_ShenShiKuangMaiMonster : IDataUnit
    {
        /// <summary>
        /// Set by Load in both modes, so the row's ID is known before any other column is parsed.
        /// </summary>
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private List<int> m_RoleBaseIdList = new List<int>();
        public List<int> RoleBaseIdList
        {
            // A read in delayed mode parses the stored row first. After that, or in eager mode,
            // the getter returns the list as it stands.
            get { if (!mIsInit) Init();return m_RoleBaseIdList; }
            set { m_RoleBaseIdList=value; }
        }

        /// <summary>
        /// Holds the unparsed line only between a delayed Load and Init. It is empty in eager mode
        /// and after Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until every column has been parsed, either at the end of an eager Load or at the
        /// end of Init.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// The row must have at least 31 tab-separated columns: the ID in column 0 and role base
        /// IDs in columns 1 to 30. A missing column throws IndexOutOfRangeException, and a
        /// non-numeric cell makes int.Parse throw FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so "5\t1001\t..." gives 5. A row with
                // no tab makes IndexOf return -1, and Substring then throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // In eager mode the row is split once and every column is parsed here, so Init is
            // never needed.
            string[] arrayTemp = dataRow.Split('\t');
            m_ID = int.Parse(arrayTemp[0]);
            // Columns 1 to 30 are appended in order, so RoleBaseIdList[i] comes from column i + 1
            // and the list ends with 30 entries.
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[1]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[2]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[3]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[4]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[5]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[6]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[7]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[8]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[9]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[10]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[11]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[12]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[13]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[14]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[15]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[16]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[17]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[18]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[19]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[20]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[21]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[22]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[23]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[24]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[25]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[26]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[27]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[28]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[29]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[30]));
            // Marks the row as fully parsed so the getter does not call Init.
            mIsInit = true;
        }

        /// <summary>
        /// Returns the ID without calling Init, so it is cheap in both load modes.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Does the parsing that a delayed Load skipped. It reads the row saved by Load and skips
        /// column 0 because the ID was already set.
        /// </summary>
        private void Init()
        {
            string[] arrayTemp = dataRow.Split('\t');
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[1]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[2]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[3]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[4]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[5]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[6]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[7]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[8]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[9]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[10]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[11]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[12]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[13]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[14]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[15]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[16]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[17]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[18]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[19]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[20]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[21]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[22]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[23]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[24]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[25]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[26]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[27]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[28]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[29]));
            m_RoleBaseIdList.Add( int.Parse(arrayTemp[30]));
            mIsInit = true;
            // Drops the raw line once its values are stored in the list.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表格实例化内部类
    /// </summary>
    public class Tab_ShenShiKuangMaiMonsterProvider : DataInstance<Tab_ShenShiKuangMaiMonster>
    {
    }
}
