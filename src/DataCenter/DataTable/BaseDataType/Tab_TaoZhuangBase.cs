/*
 * Parses one tab-separated row of 32 columns into a record with two string fields up front, four
 * integers, four six-entry integer lists and two trailing string fields. Load reads
 * DataProvider.IsDelayLoad at call time: either it parses every column now, or it stores the row
 * and parses only the ID before the first tab. In the delayed case, the first read of any property
 * other than ID calls Init, which parses the rest, sets mIsInit and clears the stored row. Because
 * nothing resets mIsInit, parsing happens once. The provider class pairs this row type with
 * DataInstance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shark.Asset;

namespace Shark
{
    /// <summary>
    /// Only ID is usable without a full parse; every other getter may trigger Init.
    /// </summary>
    public class Tab_TaoZhuangBase : IDataUnit
    {
        /// <summary>
        /// Column 0, set by both branches of Load, so it never triggers Init.
        /// </summary>
        private int m_ID;
        /// <summary>
        /// Column 1 is stored as raw text, so an empty cell gives an empty name instead of an
        /// exception.
        /// </summary>
        private string m_Name;
        private int m_Icon;
        private int m_Level;
        private int m_Quantity;
        private int m_ModelID;
        /// <summary>
        /// The four lists each take six consecutive columns in declaration order. List n (0 to 3)
        /// holds columns 6+6n to 11+6n; for example, MenPaiWeaponList is n = 3, covering columns 24
        /// to 29.
        /// </summary>
        private List<int> m_ItemIdList = new List<int>();
        private List<int> m_MenPaiHairList = new List<int>();
        private List<int> m_MenPaiClothesList = new List<int>();
        private List<int> m_MenPaiWeaponList = new List<int>();
        /// <summary>
        /// Columns 30 and 31 are kept as raw text; column 31 is the last one read, so a row needs
        /// 32 columns.
        /// </summary>
        private string m_PeiShiQiPao;
        private string m_PeiShiTouXiang;

        /// <summary>
        /// Raw row kept between a delayed Load and the first Init; empty at all other times.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string Name
        {
            get
            {
                // Lazy parse on first read. Setters do not set mIsInit, so in delayed mode a value
                // assigned before the first read is replaced by Init's parse of the stored row.
                if (!mIsInit)
                    Init();

                return m_Name;
            }
            set { m_Name = value; }
        }
        public int Icon
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Icon;
            }
            set { m_Icon = value; }
        }
        public int Level
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Level;
            }
            set { m_Level = value; }
        }
        public int Quantity
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Quantity;
            }
            set { m_Quantity = value; }
        }
        public int ModelID
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ModelID;
            }
            set { m_ModelID = value; }
        }
        public List<int> ItemIdList
        {
            get
            {
                // Returns the live list, so caller edits persist; a list assigned through the
                // setter before Init runs gets Init's six entries appended.
                if (!mIsInit)
                    Init();

                return m_ItemIdList;
            }
            set { m_ItemIdList = value; }
        }
        public List<int> MenPaiHairList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_MenPaiHairList;
            }
            set { m_MenPaiHairList = value; }
        }
        public List<int> MenPaiClothesList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_MenPaiClothesList;
            }
            set { m_MenPaiClothesList = value; }
        }
        public List<int> MenPaiWeaponList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_MenPaiWeaponList;
            }
            set { m_MenPaiWeaponList = value; }
        }
        public string PeiShiQiPao
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_PeiShiQiPao;
            }
            set { m_PeiShiQiPao = value; }
        }
        public string PeiShiTouXiang
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_PeiShiTouXiang;
            }
            set { m_PeiShiTouXiang = value; }
        }

        /// <summary>
        /// In eager mode, a row shorter than 32 columns throws IndexOutOfRangeException, and a
        /// non-integer or empty cell in an integer column makes int.Parse throw. In delayed mode,
        /// the same problems appear at the first non-ID property read.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // With no tab in the row, IndexOf returns -1 and the following Substring(0, -1)
                // throws.
                int splitIndex = dataRow.IndexOf('\t');
                m_ID = int.Parse(dataRow.Substring(0, splitIndex));
            }
            else
            {
                // Cells are read by fixed index, so the order of the lines below must match the
                // table's column order.
                string[] rows = dataRow.Split('\t');
                m_ID = int.Parse(rows[0]);
                m_Name = rows[1];
                m_Icon = int.Parse(rows[2]);
                m_Level = int.Parse(rows[3]);
                m_Quantity = int.Parse(rows[4]);
                m_ModelID = int.Parse(rows[5]);
                m_ItemIdList.Add(int.Parse(rows[6]));
                m_ItemIdList.Add(int.Parse(rows[7]));
                m_ItemIdList.Add(int.Parse(rows[8]));
                m_ItemIdList.Add(int.Parse(rows[9]));
                m_ItemIdList.Add(int.Parse(rows[10]));
                m_ItemIdList.Add(int.Parse(rows[11]));
                m_MenPaiHairList.Add(int.Parse(rows[12]));
                m_MenPaiHairList.Add(int.Parse(rows[13]));
                m_MenPaiHairList.Add(int.Parse(rows[14]));
                m_MenPaiHairList.Add(int.Parse(rows[15]));
                m_MenPaiHairList.Add(int.Parse(rows[16]));
                m_MenPaiHairList.Add(int.Parse(rows[17]));
                m_MenPaiClothesList.Add(int.Parse(rows[18]));
                m_MenPaiClothesList.Add(int.Parse(rows[19]));
                m_MenPaiClothesList.Add(int.Parse(rows[20]));
                m_MenPaiClothesList.Add(int.Parse(rows[21]));
                m_MenPaiClothesList.Add(int.Parse(rows[22]));
                m_MenPaiClothesList.Add(int.Parse(rows[23]));
                m_MenPaiWeaponList.Add(int.Parse(rows[24]));
                m_MenPaiWeaponList.Add(int.Parse(rows[25]));
                m_MenPaiWeaponList.Add(int.Parse(rows[26]));
                m_MenPaiWeaponList.Add(int.Parse(rows[27]));
                m_MenPaiWeaponList.Add(int.Parse(rows[28]));
                m_MenPaiWeaponList.Add(int.Parse(rows[29]));
                m_PeiShiQiPao = rows[30];
                m_PeiShiTouXiang = rows[31];
                // Without this flag, a getter would call Init on the empty dataRow and fail on
                // rows[1].
                mIsInit = true;
            }
        }

        /// <summary>
        /// Reads ID directly, so it never forces the full parse.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed load using the eager mapping minus column 0. It appends to the
        /// lists, so mIsInit must keep it to one run per object. Called before any Load, it splits
        /// an empty string and rows[1] throws.
        /// </summary>
        private void Init()
        {
            string[] rows = dataRow.Split('\t');
            m_Name = rows[1];
            m_Icon = int.Parse(rows[2]);
            m_Level = int.Parse(rows[3]);
            m_Quantity = int.Parse(rows[4]);
            m_ModelID = int.Parse(rows[5]);
            m_ItemIdList.Add(int.Parse(rows[6]));
            m_ItemIdList.Add(int.Parse(rows[7]));
            m_ItemIdList.Add(int.Parse(rows[8]));
            m_ItemIdList.Add(int.Parse(rows[9]));
            m_ItemIdList.Add(int.Parse(rows[10]));
            m_ItemIdList.Add(int.Parse(rows[11]));
            m_MenPaiHairList.Add(int.Parse(rows[12]));
            m_MenPaiHairList.Add(int.Parse(rows[13]));
            m_MenPaiHairList.Add(int.Parse(rows[14]));
            m_MenPaiHairList.Add(int.Parse(rows[15]));
            m_MenPaiHairList.Add(int.Parse(rows[16]));
            m_MenPaiHairList.Add(int.Parse(rows[17]));
            m_MenPaiClothesList.Add(int.Parse(rows[18]));
            m_MenPaiClothesList.Add(int.Parse(rows[19]));
            m_MenPaiClothesList.Add(int.Parse(rows[20]));
            m_MenPaiClothesList.Add(int.Parse(rows[21]));
            m_MenPaiClothesList.Add(int.Parse(rows[22]));
            m_MenPaiClothesList.Add(int.Parse(rows[23]));
            m_MenPaiWeaponList.Add(int.Parse(rows[24]));
            m_MenPaiWeaponList.Add(int.Parse(rows[25]));
            m_MenPaiWeaponList.Add(int.Parse(rows[26]));
            m_MenPaiWeaponList.Add(int.Parse(rows[27]));
            m_MenPaiWeaponList.Add(int.Parse(rows[28]));
            m_MenPaiWeaponList.Add(int.Parse(rows[29]));
            m_PeiShiQiPao = rows[30];
            m_PeiShiTouXiang = rows[31];
            mIsInit = true;
            // Drops the row text now that every value lives in a field; mIsInit stops a second
            // Init on the empty string.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Declares nothing itself; it fixes DataInstance to this row type.
    /// </summary>
    public class Tab_TaoZhuangBaseProvider : DataInstance<Tab_TaoZhuangBase>
    {

    }
}
