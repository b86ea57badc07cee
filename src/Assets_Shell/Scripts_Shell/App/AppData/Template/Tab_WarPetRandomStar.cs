/*
 * Holds one tab-separated table row as typed fields: an integer ID, three parallel lists filled
 * from eight repeating column triplets, and an eight-entry StarLevelList. Load either parses the
 * whole row at once or, when DataProvider.IsDelayLoad is set, keeps the raw text and parses only
 * the ID. In the delayed case the first read of any list property calls Init, which finishes the
 * parse and drops the stored text. ID and GetId never trigger that parse, so a row can be found by
 * ID without parsing its other columns.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetRandomStar : IDataUnit
    {
        private int m_ID;

        /// <summary>
        /// Both branches of Load set ID, so unlike the other properties its getter needs no Init
        /// check.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private List<int> m_StarList = new List<int>();
        public List<int> StarList
        {
            get
            {
                
                // The first read after a delayed Load parses the stored row. Later reads see
                // mIsInit set and return the stored list without parsing again.
                if (!mIsInit) Init();
                return m_StarList;
            }
            // Assigning a list before the first read leaves mIsInit false, so a later getter still
            // runs Init and appends the eight parsed values to the assigned list.
            set { m_StarList = value; }
        }

        private List<int> m_WeightList = new List<int>();
        public List<int> WeightList
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_WeightList;
            }
            set { m_WeightList = value; }
        }

        private List<int> m_AttributeMultiplierList = new List<int>();
        public List<int> AttributeMultiplierList
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_AttributeMultiplierList;
            }
            set { m_AttributeMultiplierList = value; }
        }

        private List<int> m_StarLevelList = new List<int>();
        public List<int> StarLevelList
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_StarLevelList;
            }
            set { m_StarLevelList = value; }
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init, which resets it to
        /// empty.
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// Stays false after a delayed Load until Init runs. The eager branch of Load and Init both
        /// set it.
        /// </summary>
        private bool mIsInit = false;

        

        public void Load(string dataRow)
        {
            // Delayed mode parses only the text before the first tab. A row with no tab gives
            // IndexOf -1, and Substring(0, -1) then throws ArgumentOutOfRangeException.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            // The lists are appended to, never cleared, so a second eager Load on the same
            // instance leaves sixteen entries in each.
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            // Columns 1 to 24 form eight triplets. Triplet i fills StarList[i], WeightList[i] and
            // AttributeMultiplierList[i] from columns 1+3i, 2+3i and 3+3i; for example, i = 2
            // reads columns 7, 8 and 9.
            m_StarList.Add(Int32.Parse(data[1]));
m_WeightList.Add(Int32.Parse(data[2]));
m_AttributeMultiplierList.Add(Int32.Parse(data[3]));
m_StarList.Add(Int32.Parse(data[4]));
m_WeightList.Add(Int32.Parse(data[5]));
m_AttributeMultiplierList.Add(Int32.Parse(data[6]));
m_StarList.Add(Int32.Parse(data[7]));
m_WeightList.Add(Int32.Parse(data[8]));
m_AttributeMultiplierList.Add(Int32.Parse(data[9]));
m_StarList.Add(Int32.Parse(data[10]));
m_WeightList.Add(Int32.Parse(data[11]));
m_AttributeMultiplierList.Add(Int32.Parse(data[12]));
m_StarList.Add(Int32.Parse(data[13]));
m_WeightList.Add(Int32.Parse(data[14]));
m_AttributeMultiplierList.Add(Int32.Parse(data[15]));
m_StarList.Add(Int32.Parse(data[16]));
m_WeightList.Add(Int32.Parse(data[17]));
m_AttributeMultiplierList.Add(Int32.Parse(data[18]));
m_StarList.Add(Int32.Parse(data[19]));
m_WeightList.Add(Int32.Parse(data[20]));
m_AttributeMultiplierList.Add(Int32.Parse(data[21]));
m_StarList.Add(Int32.Parse(data[22]));
m_WeightList.Add(Int32.Parse(data[23]));
m_AttributeMultiplierList.Add(Int32.Parse(data[24]));
// Columns 25 to 32 become StarLevelList[0] to [7]. A row needs at least 33 cells or indexing
// throws IndexOutOfRangeException; extra cells are ignored.
m_StarLevelList.Add(Int32.Parse(data[25]));
m_StarLevelList.Add(Int32.Parse(data[26]));
m_StarLevelList.Add(Int32.Parse(data[27]));
m_StarLevelList.Add(Int32.Parse(data[28]));
m_StarLevelList.Add(Int32.Parse(data[29]));
m_StarLevelList.Add(Int32.Parse(data[30]));
m_StarLevelList.Add(Int32.Parse(data[31]));
m_StarLevelList.Add(Int32.Parse(data[32]));
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            // Uses the same column layout as the eager branch of Load, so a change to the layout
            // must be made in both places. If a getter runs before any Load, dataRow is empty,
            // splits into one element, and data[1] throws IndexOutOfRangeException.
            string[] data = dataRow.Split('\t');
            m_StarList.Add(Int32.Parse(data[1]));m_WeightList.Add(Int32.Parse(data[2]));m_AttributeMultiplierList.Add(Int32.Parse(data[3]));m_StarList.Add(Int32.Parse(data[4]));m_WeightList.Add(Int32.Parse(data[5]));m_AttributeMultiplierList.Add(Int32.Parse(data[6]));m_StarList.Add(Int32.Parse(data[7]));m_WeightList.Add(Int32.Parse(data[8]));m_AttributeMultiplierList.Add(Int32.Parse(data[9]));m_StarList.Add(Int32.Parse(data[10]));m_WeightList.Add(Int32.Parse(data[11]));m_AttributeMultiplierList.Add(Int32.Parse(data[12]));m_StarList.Add(Int32.Parse(data[13]));m_WeightList.Add(Int32.Parse(data[14]));m_AttributeMultiplierList.Add(Int32.Parse(data[15]));m_StarList.Add(Int32.Parse(data[16]));m_WeightList.Add(Int32.Parse(data[17]));m_AttributeMultiplierList.Add(Int32.Parse(data[18]));m_StarList.Add(Int32.Parse(data[19]));m_WeightList.Add(Int32.Parse(data[20]));m_AttributeMultiplierList.Add(Int32.Parse(data[21]));m_StarList.Add(Int32.Parse(data[22]));m_WeightList.Add(Int32.Parse(data[23]));m_AttributeMultiplierList.Add(Int32.Parse(data[24]));m_StarLevelList.Add(Int32.Parse(data[25]));m_StarLevelList.Add(Int32.Parse(data[26]));m_StarLevelList.Add(Int32.Parse(data[27]));m_StarLevelList.Add(Int32.Parse(data[28]));m_StarLevelList.Add(Int32.Parse(data[29]));m_StarLevelList.Add(Int32.Parse(data[30]));m_StarLevelList.Add(Int32.Parse(data[31]));m_StarLevelList.Add(Int32.Parse(data[32]));
            mIsInit = true;
            // Clearing the text releases it once parsed; mIsInit already stops Init from running
            // again.
            dataRow = string.Empty;
        }
    }
}
