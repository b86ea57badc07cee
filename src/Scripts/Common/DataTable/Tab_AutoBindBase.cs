/*
 * Maps a six-column tab-separated row to an element record with an id, a name, an int type with
 * its name and an int class with its name. Load parses the whole row, or under
 * DataProvider.IsDelayLoad only the id. The first read of another property then calls Init for the
 * rest.
 */
using System;

namespace Shark
{
    public class Tab_AutoBindBase : IDataUnit
    {
        private int m_Id;                       //元素id
        
        /// <summary>
        /// Name, TypeName and ClassName are copied from columns 1, 3 and 5 unchanged; only the int
        /// columns 2 and 4 can make parsing throw.
        /// </summary>
        private string m_Name;                            //名称
        
        private int m_Type;                       //类型
        
        private string m_TypeName;                        //类型名称
        
        private int m_Class;                      //类别
        
        private string m_ClassName;                    //类别名称
        
        private string dataRow = string.Empty;
        
        private bool mIsInit = false;
        
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }
        
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
            set { m_Type = value; }
        }
        
        public string TypeName
        {
            get { if (!mIsInit) Init(); return m_TypeName; }
            set { m_TypeName = value; }
        }
        
        public int Class
        {
            get { if (!mIsInit) Init(); return m_Class; }
            set { m_Class = value; }
        }
        
        public string ClassName
        {
            get { if (!mIsInit) Init(); return m_ClassName; }
            set { m_ClassName = value; }
        }
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // IndexOf returns -1 on a row with no tab, and Substring then throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_Id = int.Parse(columnStr[0]);
                m_Name = columnStr[1];
                m_Type = int.Parse(columnStr[2]);
                m_TypeName = columnStr[3];
                m_Class = int.Parse(columnStr[4]);
                m_ClassName = columnStr[5];
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Starts from column 1 because m_Id is already set; the split must yield at least six
        /// parts.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_Name = columnStr[1];
            
            m_Type = int.Parse(columnStr[2]);
            
            m_TypeName = columnStr[3];
            
            m_Class = int.Parse(columnStr[4]);
            
            m_ClassName = columnStr[5];
            mIsInit = true;
            // Drops the kept text; mIsInit stops any later Init.
            dataRow = string.Empty;
        }
    }

    public class Tab_AutoBindBaseProvider : DataInstance<Tab_AutoBindBase>
    {
    }
}
