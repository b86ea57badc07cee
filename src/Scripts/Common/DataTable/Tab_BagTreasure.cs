/*
 * Reads one 22-column tab-separated row into a bag treasure record: ID, bag type, a two-entry
 * parameter list, a binding flag, three limit values and seven item/count pairs. Load parses all
 * columns unless DataProvider.IsDelayLoad is set. In that case it keeps the row and parses only
 * ID, and the first read of another property runs Init, which parses columns 1 to 21 and discards
 * the text. Field and property order differ from column order; Load and Init define the columns.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_BagTreasure : IDataUnit
    {
        private int m_ID;                                   //ID
        
        private int m_BagType;                              //背包枚举
        
        /// <summary>
        /// Column 4; true only for TRUE in any letter case, so 1 or yes reads as false.
        /// </summary>
        private bool m_IsBanding;                           //是否直接绑定
        
        private int m_LimitType;                            //限制类型
        
        private int m_VipLimit;                             //Vip限制
        
        private int m_LevelLimit;                           //等级限制
        
        
        /// <summary>
        /// Two entries, from columns 2 and 3, which sit between BagType and IsBanding in the row
        /// even though this field is declared after LevelLimit.
        /// </summary>
        private List<int> m_ParamList = new List<int>();        //参数
        
        /// <summary>
        /// Seven entries; ItemList[i] comes from column 8 + 2i and its count in ItemNumList[i] from
        /// column 9 + 2i, so pair 6 uses columns 20 and 21.
        /// </summary>
        private List<int> m_ItemList = new List<int>();         //物品ID
        
        private List<int> m_ItemNumList = new List<int>();      //扣取物品对应的数量
        
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Setters leave this false, so a value assigned in delayed mode before the first read is
        /// overwritten, or appended to for lists, by Init.
        /// </summary>
        private bool mIsInit = false;
        
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        public int BagType
        {
            get { if (!mIsInit) Init(); return m_BagType; }
            set { m_BagType = value; }
        }
        
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
            set { m_ParamList = value; }
        }
        
        public bool IsBanding
        {
            get { if (!mIsInit) Init(); return m_IsBanding; }
            set { m_IsBanding = value; }
        }
        
        public int LimitType
        {
            get { if (!mIsInit) Init(); return m_LimitType; }
            set { m_LimitType = value; }
        }
        
        public int VipLimit
        {
            get { if (!mIsInit) Init(); return m_VipLimit; }
            set { m_VipLimit = value; }
        }
        
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
            set { m_LevelLimit = value; }
        }
        
        public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
            set { m_ItemList = value; }
        }
        
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
            set { m_ItemNumList = value; }
        }
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes Substring(0, -1) throw ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_ID = int.Parse(columnStr[0]);
                m_BagType = int.Parse(columnStr[1]);
                                // Lists are appended to and never cleared, so a second Load on one
                                // instance doubles ParamList, ItemList and ItemNumList.
                                m_ParamList.Add(int.Parse(columnStr[2]));
                                m_ParamList.Add(int.Parse(columnStr[3]));
                m_IsBanding = columnStr[4].ToUpper().Equals("TRUE") ? true : false;
                m_LimitType = int.Parse(columnStr[5]);
                m_VipLimit = int.Parse(columnStr[6]);
                m_LevelLimit = int.Parse(columnStr[7]);
                
                                m_ItemList.Add(int.Parse(columnStr[8]));
                                m_ItemNumList.Add(int.Parse(columnStr[9]));
                                m_ItemList.Add(int.Parse(columnStr[10]));
                                m_ItemNumList.Add(int.Parse(columnStr[11]));
                                m_ItemList.Add(int.Parse(columnStr[12]));
                                m_ItemNumList.Add(int.Parse(columnStr[13]));
                                m_ItemList.Add(int.Parse(columnStr[14]));
                                m_ItemNumList.Add(int.Parse(columnStr[15]));
                                m_ItemList.Add(int.Parse(columnStr[16]));
                                m_ItemNumList.Add(int.Parse(columnStr[17]));
                                m_ItemList.Add(int.Parse(columnStr[18]));
                                m_ItemNumList.Add(int.Parse(columnStr[19]));
                                m_ItemList.Add(int.Parse(columnStr[20]));
                                m_ItemNumList.Add(int.Parse(columnStr[21]));
                // Without this, getters would call Init on the empty dataRow and throw at column
                // 1.
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Skips column 0 since Load set m_ID; a row shorter than 22 columns or a non-numeric cell
        /// throws here, on the first non-ID read.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_BagType = int.Parse(columnStr[1]);
            
            m_ParamList.Add(int.Parse(columnStr[2]));
            
            m_ParamList.Add(int.Parse(columnStr[3]));
            
            m_IsBanding = columnStr[4].ToUpper().Equals("TRUE") ? true : false;
            
            m_LimitType = int.Parse(columnStr[5]);
            
            m_VipLimit = int.Parse(columnStr[6]);
            
            m_LevelLimit = int.Parse(columnStr[7]);
            
            
            m_ItemList.Add(int.Parse(columnStr[8]));
            
            m_ItemNumList.Add(int.Parse(columnStr[9]));
            
            m_ItemList.Add(int.Parse(columnStr[10]));
            
            m_ItemNumList.Add(int.Parse(columnStr[11]));
            
            m_ItemList.Add(int.Parse(columnStr[12]));
            
            m_ItemNumList.Add(int.Parse(columnStr[13]));
            
            m_ItemList.Add(int.Parse(columnStr[14]));
            
            m_ItemNumList.Add(int.Parse(columnStr[15]));
            
            m_ItemList.Add(int.Parse(columnStr[16]));
            
            m_ItemNumList.Add(int.Parse(columnStr[17]));
            
            m_ItemList.Add(int.Parse(columnStr[18]));
            
            m_ItemNumList.Add(int.Parse(columnStr[19]));
            
            m_ItemList.Add(int.Parse(columnStr[20]));
            
            m_ItemNumList.Add(int.Parse(columnStr[21]));
            // If any parse above throws, this is never reached, so the next read runs Init again
            // and the lists get a second partial set.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Declares no members and only closes DataInstance over Tab_BagTreasure.
    /// </summary>
    public class Tab_BagTreasureProvider : DataInstance<Tab_BagTreasure>
    {
    }
}
