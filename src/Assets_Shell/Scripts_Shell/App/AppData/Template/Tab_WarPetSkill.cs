/*
 * Holds one row of a skill table: an ID plus a name, an icon and five integer columns, laid out in
 * columns 0 to 7. Load parses the row eagerly, or, under DataProvider.IsDelayLoad, stores the text
 * and parses only the ID. The remaining columns are left to Init on the first property read, and
 * Init then clears the stored text.
 */
using System;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetSkill : IDataUnit
    {
        private int m_ID;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        public string Name
        {
            get
            {
                
                // After a delayed Load, the first call to any getter other than ID's runs Init
                // once, and that call fills all seven lazy fields together.
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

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

        private int m_SkillDesc;
        public int SkillDesc
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_SkillDesc;
            }
            set { m_SkillDesc = value; }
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

        private int m_SkillId;
        public int SkillId
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_SkillId;
            }
            set { m_SkillId = value; }
        }

        private int m_Quality;
        public int Quality
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Quality;
            }
            set { m_Quality = value; }
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// Declared after the load state but read from the last column, 7, in both parse paths.
        /// </summary>
        private int m_MaxLevel;
        public int MaxLevel
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_MaxLevel;
            }
            set { m_MaxLevel = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes the ID. A row without a tab makes
                // Substring throw ArgumentOutOfRangeException.
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            // Name and Icon keep the raw cell text, neither trimmed nor parsed, so an empty cell
            // gives an empty string.
            this.m_Name = data[1];
this.m_Icon = data[2];
this.m_SkillDesc = Int32.Parse(data[3]);
this.m_Type = Int32.Parse(data[4]);
this.m_SkillId = Int32.Parse(data[5]);
this.m_Quality = Int32.Parse(data[6]);
// The row needs eight cells. A shorter row throws IndexOutOfRangeException, and a non-numeric cell
// in columns 3 to 7 throws FormatException.
this.m_MaxLevel = Int32.Parse(data[7]);
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            string[] data = dataRow.Split('\t');
            // Mirrors the eager branch column for column, so changing the layout means editing
            // both.
            m_Name = data[1];m_Icon = data[2];m_SkillDesc = Int32.Parse(data[3]);m_Type = Int32.Parse(data[4]);m_SkillId = Int32.Parse(data[5]);m_Quality = Int32.Parse(data[6]);m_MaxLevel = Int32.Parse(data[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
