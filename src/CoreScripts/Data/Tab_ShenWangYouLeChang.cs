/*
 * Holds one row of a tab-separated table with six columns: an ID, a monster name, integer X and Z
 * coordinates, and two role base IDs. Load parses the full row immediately or, under
 * DataProvider.IsDelayLoad, keeps it and parses only the ID. In the delayed case the first read of
 * any other property triggers Init, which fills the fields and sets mIsInit.
 * Tab_ShenWangYouLeChangProvider binds the type to DataInstance with no extra members.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    /// <summary>
    /// 诸神游乐场
    /// </summary>
    public class Tab_ShenWangYouLeChang : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            set { m_Id = value; }
            // No Init check, because the ID is parsed by Load in both modes.
            get { return m_Id; }
        }

        /// <summary>
        /// 怪物名称
        /// </summary>
        private string m_MonsterName;
        /// <summary>
        /// 怪物名称
        /// </summary>
        public string MonsterName
        {
            set { m_MonsterName = value; }
            get
            {
                // Before Init runs on a delayed row, m_MonsterName is null; the getter parses
                // first, so callers get the column text instead.
                if (!mIsInit) Init();
                return m_MonsterName;
            }
        }
        /// <summary>
        /// 坐标X
        /// </summary>
        private int m_PosX;
        /// <summary>
        /// 坐标X
        /// </summary>
        public int PosX
        {
            set { m_PosX = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PosX;
            }
        }
        /// <summary>
        /// 坐标Z
        /// </summary>
        private int m_PosZ;
        /// <summary>
        /// 坐标Z
        /// </summary>
        public int PosZ
        {
            set { m_PosZ = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PosZ;
            }
        }
        /// <summary>
        /// 作用角色ID
        /// </summary>
        private List<int> m_RoleBaseIDList = new List<int>();

        /// <summary>
        /// 作用角色ID
        /// </summary>
        public List<int> RoleBaseIDList
        {
            set { m_RoleBaseIDList = value; }
            get
            {
                // The list returned is the row's own instance, so caller edits persist.
                if (!mIsInit) Init();
                return m_RoleBaseIDList;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab; with no tab, Substring throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Reads columns 0 to 5; a shorter row throws IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                // The name is kept exactly as written, so an empty cell gives an empty string
                // rather than null.
                m_MonsterName = values[1];
                m_PosX = int.Parse(values[2]);
                m_PosZ = int.Parse(values[3]);
                // Add appends, so loading the same instance twice leaves four role IDs.
                m_RoleBaseIDList.Add(int.Parse(values[4]));
                m_RoleBaseIDList.Add(int.Parse(values[5]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Same columns as the eager branch of Load minus the ID; both must be kept in step.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_MonsterName = values[1];
            m_PosX = int.Parse(values[2]);
            m_PosZ = int.Parse(values[3]);
            m_RoleBaseIDList.Add(int.Parse(values[4]));
            m_RoleBaseIDList.Add(int.Parse(values[5]));
            mIsInit = true;
            // Clears the stored row once it is parsed; mIsInit stops a second Init.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_ShenWangYouLeChang to DataInstance without adding members.
    /// </summary>
    public class Tab_ShenWangYouLeChangProvider : DataInstance<Tab_ShenWangYouLeChang>
    {

    }
}
