/*
 * Holds one row of a tab-separated equip table: a key, a title, title info text, a quality and a
 * list of three HuanJingBase ids. Load parses the row at once, or under DataProvider.IsDelayLoad
 * keeps it and parses only the key. Init then fills in the rest on the first read of another
 * property.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_HuanJingEquip : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Load parses this in both modes, so it never triggers Init.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID; 
            }
            set
            {
                m_ID = value; 
            }
        }
        private string m_TitleEquip;
        public string TitleEquip
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_TitleEquip; 
            }
            set
            {
                m_TitleEquip = value; 
            }
        }
        private string m_TitleEquipInfo;
        public string TitleEquipInfo
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_TitleEquipInfo; 
            }
            set
            {
                m_TitleEquipInfo = value; 
            }
        }
        private int m_Quality;
        public int Quality
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Quality; 
            }
            set
            {
                m_Quality = value; 
            }
        }
        /// <summary>
        /// Three ids from columns 4, 5 and 6, in column order; entry 0 is column 4.
        /// </summary>
        private List<int> m_HuanJingBaseIdList = new List<int>();
        public List<int> HuanJingBaseIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_HuanJingBaseIdList; 
            }
            set
            {
                m_HuanJingBaseIdList = value; 
            }
        }
    
        private string dataRow = string.Empty;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab, so "20\t..." gives 20.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 7 columns; columns 3 to 6 must be integers or Int32.Parse throws.
                string[] splitStr = dataRow.Split('\t');
                m_ID = Int32.Parse(splitStr[0]);
                m_TitleEquip=  splitStr[1];
                m_TitleEquipInfo=  splitStr[2];
                m_Quality=  Int32.Parse(splitStr[3]);
                m_HuanJingBaseIdList.Add(Int32.Parse(splitStr[4]));
                m_HuanJingBaseIdList.Add(Int32.Parse(splitStr[5]));
                m_HuanJingBaseIdList.Add(Int32.Parse(splitStr[6]));

                // Marks the row parsed so the getters skip Init.
                mIsInit = true;
            }
        }
       
        public int GetId()
        {
            return ID;
        }

        #region 延迟加载方案

        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1 to 6 exactly as Load's eager branch does, then clears the stored row;
        /// both must change together.
        /// </summary>
        private void Init()
        {
            string[] splitStr = dataRow.Split('\t');
                m_TitleEquip=  splitStr[1];
                m_TitleEquipInfo=  splitStr[2];
                m_Quality=  Int32.Parse(splitStr[3]);
                m_HuanJingBaseIdList.Add(Int32.Parse(splitStr[4]));
                m_HuanJingBaseIdList.Add(Int32.Parse(splitStr[5]));
                m_HuanJingBaseIdList.Add(Int32.Parse(splitStr[6]));
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
