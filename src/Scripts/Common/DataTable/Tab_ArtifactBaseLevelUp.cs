/*
 * Turns one tab-separated text row into a record with a level key, a cost item id and count, and
 * five attribute id/value pairs. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the first column. In the
 * delayed case the first read of any property other than Id calls Init, which parses the rest of
 * the kept row, sets mIsInit and drops the text. The provider class adds nothing of its own to
 * DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ArtifactBaseLevelUp : IDataUnit
    {
        private int m_Id;                                   //等级
        
        private int m_CostItemId;                          //消耗物品ID
        
        private int m_CostItemCount;                       //消耗数量
        
        /// <summary>
        /// Entry i comes from column 3 + 2i and pairs with AttrValueList[i] from column 4 + 2i, so
        /// entry 2 uses columns 7 and 8; one successful parse leaves five entries in each list.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();  //属性一IDList
        
        private List<int> m_AttrValueList = new List<int>();//属性一ValueList
        
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Setters never touch this flag, so in delayed mode a field assigned before the first read
        /// is overwritten by Init when that read happens, or appended to if it is a list.
        /// </summary>
        private bool mIsInit = false;
        
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
            set { m_CostItemId = value; }
        }
        
        public int CostItemCount
        {
            get { if (!mIsInit) Init(); return m_CostItemCount; }
            set { m_CostItemCount = value; }
        }
        
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
            set { m_AttrIdList = value; }
        }
        
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
            set { m_AttrValueList = value; }
        }
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so "12\t..." gives 12; a row with
                // no tab makes IndexOf return -1 and Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var columnStr = dataRow.Split('\t');
                m_Id = int.Parse(columnStr[0]);
                m_CostItemId = int.Parse(columnStr[1]);
                m_CostItemCount = int.Parse(columnStr[2]);
                                m_AttrIdList.Add(int.Parse(columnStr[3]));
                                m_AttrValueList.Add(int.Parse(columnStr[4]));
                                m_AttrIdList.Add(int.Parse(columnStr[5]));
                                m_AttrValueList.Add(int.Parse(columnStr[6]));
                                m_AttrIdList.Add(int.Parse(columnStr[7]));
                                m_AttrValueList.Add(int.Parse(columnStr[8]));
                                m_AttrIdList.Add(int.Parse(columnStr[9]));
                                m_AttrValueList.Add(int.Parse(columnStr[10]));
                                m_AttrIdList.Add(int.Parse(columnStr[11]));
                                m_AttrValueList.Add(int.Parse(columnStr[12]));
                mIsInit = true;
            }
        }


        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Skips column 0 because Load already set m_Id; a short row or a non-numeric cell throws
        /// here, on the first property read, rather than in Load.
        /// </summary>
        private void Init()
        {
            var columnStr = dataRow.Split('\t');
            
            m_CostItemId = int.Parse(columnStr[1]);
            
            m_CostItemCount = int.Parse(columnStr[2]);
            
            m_AttrIdList.Add(int.Parse(columnStr[3]));
            
            m_AttrValueList.Add(int.Parse(columnStr[4]));
            
            m_AttrIdList.Add(int.Parse(columnStr[5]));
            
            m_AttrValueList.Add(int.Parse(columnStr[6]));
            
            m_AttrIdList.Add(int.Parse(columnStr[7]));
            
            m_AttrValueList.Add(int.Parse(columnStr[8]));
            
            m_AttrIdList.Add(int.Parse(columnStr[9]));
            
            m_AttrValueList.Add(int.Parse(columnStr[10]));
            
            m_AttrIdList.Add(int.Parse(columnStr[11]));
            
            m_AttrValueList.Add(int.Parse(columnStr[12]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ArtifactBaseLevelUpProvider : DataInstance<Tab_ArtifactBaseLevelUp>
    {
    }
}
