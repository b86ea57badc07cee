/*
 * Holds one guild formation type row: an Id, a Name and an Icon kept as raw text, and three
 * integers. Load parses the row at once or, when DataProvider.IsDelayLoad is true, stores it and
 * parses only the Id. The remaining getters call Init on first read, which fills the fields from
 * columns 1 to 5, sets mIsInit and clears the stored row.
 */
using System;
namespace Shark
{
    public class Tab_GuildFormationTypeNew : IDataUnit
    {
        /// <summary>
        /// Filled by Load in both modes, so this getter does not call Init.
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
        
        /// <summary>
        /// Taken from column 1 with no conversion, so an empty field gives an empty string rather
        /// than an exception.
        /// </summary>
        public string Name
        {
            get
            {
                if(!mIsInit) Init();
                return m_Name;
            } 
            set
            {
                m_Name = value;
            }
        }
        
        public string Icon
        {
            get
            {
                if(!mIsInit) Init();
                return m_Icon;
            } 
            set
            {
                m_Icon = value;
            }
        }
        
        /// <summary>
        /// Stored as an integer, so column 3 must hold a number, not description text.
        /// </summary>
        public int FormationDesc
        {
            get
            {
                if(!mIsInit) Init();
                return m_FormationDesc;
            } 
            set
            {
                m_FormationDesc = value;
            }
        }
        
        public int AttrDesc
        {
            get
            {
                if(!mIsInit) Init();
                return m_AttrDesc;
            } 
            set
            {
                m_AttrDesc = value;
            }
        }
        
        public int LevelLimit
        {
            get
            {
                if(!mIsInit) Init();
                return m_LevelLimit;
            } 
            set
            {
                m_LevelLimit = value;
            }
        }
        
        /// <summary>
        /// Needs six columns. Only columns 0 and 3 to 5 go through int.Parse, so only those can
        /// raise FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab; for "4\tName\t..." IndexOf returns 1
                // and Id becomes 4.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                String[] arrStr = dataRow.Split('\t');
        
                m_Id = int.Parse(arrStr[0]);
                m_Name = arrStr[1];
                m_Icon = arrStr[2];
                m_FormationDesc = int.Parse(arrStr[3]);
                m_AttrDesc = int.Parse(arrStr[4]);
                m_LevelLimit = int.Parse(arrStr[5]);
        
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Relies on the row stored by a delay-mode Load and mirrors the eager mapping for columns
        /// 1 to 5. If a parse throws, mIsInit stays false and the next getter read calls Init
        /// again.
        /// </summary>
        private void Init()
        {
            String[] arrStr = dataRow.Split('\t');
                m_Name = arrStr[1];
                m_Icon = arrStr[2];
                m_FormationDesc = int.Parse(arrStr[3]);
                m_AttrDesc = int.Parse(arrStr[4]);
                m_LevelLimit = int.Parse(arrStr[5]);
        
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        /// <summary> 阵法ID </summary>
        private int m_Id;
        /// <summary> 阵法名称 </summary>
        private string m_Name;
        /// <summary> 阵法图标 </summary>
        private string m_Icon;
        /// <summary> 阵法描述 </summary>
        private int m_FormationDesc;
        /// <summary> 增益描述 </summary>
        private int m_AttrDesc;
        /// <summary> 开启条件 </summary>
        private int m_LevelLimit;

        /// <summary>
        /// Raw row kept between a delay-mode Load and the first lazy read; it is empty otherwise.
        /// </summary>
        private string dataRow = String.Empty;
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildFormationTypeNew
/// </summary>
public class Tab_GuildFormationTypeNewProvider : DataInstance<Tab_GuildFormationTypeNew>
{
}
}
