/*
 * Parses a twelve-column tab-separated row into a record with an ID, a role base attribute ID, a
 * name, a type, an unlock level, six item IDs and a drop box value. When DataProvider.IsDelayLoad
 * is set, Load stores the row and parses only Id. The first read of another property then calls
 * Init, which parses columns 1 to 11 and empties the stored row. Otherwise Load parses all columns
 * immediately.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShengLingCopyScene : IDataUnit
    {
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }

        /// <summary>
        /// Comes from column 1, before Name; the column order does not match the property names'
        /// grouping.
        /// </summary>
        private int m_RoleBaseAttrId;
        public int RoleBaseAttrId
        {
            get
            {
                if (!mIsInit) Init();
                return m_RoleBaseAttrId;
            }
            set { m_RoleBaseAttrId = value; }
        }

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

        private int m_Type;
        public int Type
        {
            get
            {
                if (!mIsInit) Init();
                return m_Type;
            }
            set { m_Type = value; }
        }

        private int m_UnLockLevel;
        public int UnLockLevel
        {
            get
            {
                if (!mIsInit) Init();
                return m_UnLockLevel;
            }
            set { m_UnLockLevel = value; }
        }

        /// <summary>
        /// Holds exactly six entries from columns 5 to 10. For example, columns
        /// "11\t12\t13\t14\t15\t16" give [11, 12, 13, 14, 15, 16].
        /// </summary>
        private List<int> m_ItemList = new List<int>();
        public List<int> ItemList
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemList;
            }
            set { m_ItemList = value; }
        }

        private int m_DropBox;
        public int DropBox
        {
            get
            {
                if (!mIsInit) Init();
                return m_DropBox;
            }
            set { m_DropBox = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the leading value before the first tab; a row without a tab throws
                // from Substring.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns in order are Id, RoleBaseAttrId, Name, Type, UnLockLevel, six item columns,
            // then DropBox; fewer than twelve columns throws IndexOutOfRangeException.
            string[] args = dataRow.Split('\t');
            m_Id = int.Parse(args[0]);

            m_RoleBaseAttrId = int.Parse(args[1]);
            
            // The name is column 2 and is kept as raw text, unlike the surrounding int columns.
            m_Name = args[2];
            
            m_Type = int.Parse(args[3]);
            
            m_UnLockLevel = int.Parse(args[4]);
            
            m_ItemList.Add(int.Parse(args[5]));
            
            m_ItemList.Add(int.Parse(args[6]));
            
            m_ItemList.Add(int.Parse(args[7]));
            
            m_ItemList.Add(int.Parse(args[8]));
            
            m_ItemList.Add(int.Parse(args[9]));
            
            m_ItemList.Add(int.Parse(args[10]));
            
            // DropBox is read after the six item columns, so adding an item column would shift it.
            m_DropBox = int.Parse(args[11]);
            
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Mirrors the eager parse for columns 1 to 11; ItemList starts empty here, so it ends with
        /// six entries.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');
            
            m_RoleBaseAttrId = int.Parse(args[1]);
            
            m_Name = args[2];
            
            m_Type = int.Parse(args[3]);
            
            m_UnLockLevel = int.Parse(args[4]);
            
            m_ItemList.Add(int.Parse(args[5]));
            
            m_ItemList.Add(int.Parse(args[6]));
            
            m_ItemList.Add(int.Parse(args[7]));
            
            m_ItemList.Add(int.Parse(args[8]));
            
            m_ItemList.Add(int.Parse(args[9]));
            
            m_ItemList.Add(int.Parse(args[10]));
            
            m_DropBox = int.Parse(args[11]);
            
            mIsInit = true;
            // The stored row is dropped because mIsInit now skips Init on every later read.
            dataRow = string.Empty;
        }
    }

    public class Tab_ShengLingCopySceneProvider : DataInstance<Tab_ShengLingCopyScene>
    {
    }
}
