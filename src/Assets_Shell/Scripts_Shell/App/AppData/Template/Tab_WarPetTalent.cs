/*
 * Holds one row of a talent table across columns 0 to 12. The row has an ID, a name, an icon, a
 * description number, two attribute IDs and two attribute values in parallel lists, then five
 * integer columns. Load parses the row eagerly, or, when DataProvider.IsDelayLoad is set, keeps
 * the raw text and reads only the ID. In that case the first read of any other property calls Init
 * to finish parsing and clear the text; ID and GetId skip that step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetTalent : IDataUnit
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
                
                // After a delayed Load, the first call to any lazy getter fills every lazy field
                // at once, not just the one being read.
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

        /// <summary>
        /// AttrIdList and AttrValList are parallel: entry k of each comes from columns 4 + k and 6
        /// + k, so index 1 pairs columns 5 and 7.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        public List<int> AttrIdList
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_AttrIdList;
            }
            set { m_AttrIdList = value; }
        }

        private List<int> m_AttrValList = new List<int>();
        public List<int> AttrValList
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_AttrValList;
            }
            set { m_AttrValList = value; }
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

        private int m_AddImpact;
        public int AddImpact
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_AddImpact;
            }
            set { m_AddImpact = value; }
        }

        private int m_Component;
        public int Component
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Component;
            }
            set { m_Component = value; }
        }

        private int m_Level;
        public int Level
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Level;
            }
            set { m_Level = value; }
        }

        private int m_CostItemId;
        public int CostItemId
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_CostItemId;
            }
            set { m_CostItemId = value; }
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading ID cell is parsed now. A row without a tab throws
                // ArgumentOutOfRangeException from Substring.
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            this.m_Name = data[1];
this.m_Icon = data[2];
this.m_SkillDesc = Int32.Parse(data[3]);
// Both lists are appended to, so a second eager Load on one instance leaves four entries in each.
m_AttrIdList.Add(Int32.Parse(data[4]));
m_AttrIdList.Add(Int32.Parse(data[5]));
m_AttrValList.Add(Int32.Parse(data[6]));
m_AttrValList.Add(Int32.Parse(data[7]));
this.m_SkillId = Int32.Parse(data[8]);
this.m_AddImpact = Int32.Parse(data[9]);
this.m_Component = Int32.Parse(data[10]);
this.m_Level = Int32.Parse(data[11]);
// The row needs thirteen cells. Fewer cells throw IndexOutOfRangeException, and a non-integer cell
// in any numeric column throws FormatException.
this.m_CostItemId = Int32.Parse(data[12]);
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            string[] data = dataRow.Split('\t');
            // Uses the same column indexes as the eager branch, so edit both together when the
            // table layout changes.
            m_Name = data[1];m_Icon = data[2];m_SkillDesc = Int32.Parse(data[3]);m_AttrIdList.Add(Int32.Parse(data[4]));m_AttrIdList.Add(Int32.Parse(data[5]));m_AttrValList.Add(Int32.Parse(data[6]));m_AttrValList.Add(Int32.Parse(data[7]));m_SkillId = Int32.Parse(data[8]);m_AddImpact = Int32.Parse(data[9]);m_Component = Int32.Parse(data[10]);m_Level = Int32.Parse(data[11]);m_CostItemId = Int32.Parse(data[12]);
            mIsInit = true;
            // Clearing the raw text after parsing frees it, and mIsInit prevents a second Init.
            dataRow = string.Empty;
        }
    }
}
