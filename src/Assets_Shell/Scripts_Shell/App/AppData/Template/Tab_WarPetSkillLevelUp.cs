/*
 * Holds one row of a level-up table: ID, level, cost item and count, and three integer description
 * parameters in columns 4 to 6. Load parses the row eagerly, or, when DataProvider.IsDelayLoad is
 * set, keeps the text and parses only the ID. In that case the first getter call runs Init, which
 * fills the rest and discards the text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetSkillLevelUp : IDataUnit
    {
        private int m_ID;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_SkillLevel;
        public int SkillLevel
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_SkillLevel;
            }
            set { m_SkillLevel = value; }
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

        private int m_CostItemNum;
        public int CostItemNum
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_CostItemNum;
            }
            set { m_CostItemNum = value; }
        }

        private List<int> m_DescParamList = new List<int>();
        public List<int> DescParamList
        {
            get
            {
                
                if (!mIsInit) Init();
                // Returns the stored list itself, so a caller that modifies it changes this row's
                // values.
                return m_DescParamList;
            }
            set { m_DescParamList = value; }
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here. Without a tab, Substring
                // throws ArgumentOutOfRangeException.
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            this.m_SkillLevel = Int32.Parse(data[1]);
this.m_CostItemId = Int32.Parse(data[2]);
this.m_CostItemNum = Int32.Parse(data[3]);
// DescParamList[k] comes from column 4 + k, giving three entries per eager Load on a fresh
// instance. The row needs at least seven cells.
m_DescParamList.Add(Int32.Parse(data[4]));
m_DescParamList.Add(Int32.Parse(data[5]));
m_DescParamList.Add(Int32.Parse(data[6]));
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            string[] data = dataRow.Split('\t');
            // Uses the same layout as Load. A getter read before any Load reaches this point with
            // an empty dataRow, and data[1] throws IndexOutOfRangeException.
            m_SkillLevel = Int32.Parse(data[1]);m_CostItemId = Int32.Parse(data[2]);m_CostItemNum = Int32.Parse(data[3]);m_DescParamList.Add(Int32.Parse(data[4]));m_DescParamList.Add(Int32.Parse(data[5]));m_DescParamList.Add(Int32.Parse(data[6]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
