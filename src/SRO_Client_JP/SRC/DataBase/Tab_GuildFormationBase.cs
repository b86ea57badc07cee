/*
 * Holds one guild formation row read from tab-separated columns: attribute and buff values, two
 * paired cost lists and three further ids. Load parses everything at once, or, when
 * DataProvider.IsDelayLoad is true, keeps the row and parses only the Id from column 0. The other
 * getters call Init on first read; Init parses columns 1 to 13, sets mIsInit and clears the stored
 * row, after which the getters return cached values.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_GuildFormationBase : IDataUnit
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
        
        public int AttrType
        {
            get
            {
                if(!mIsInit) Init();
                return m_AttrType;
            } 
            set
            {
                m_AttrType = value;
            }
        }
        
        public int PersonAttr
        {
            get
            {
                if(!mIsInit) Init();
                return m_PersonAttr;
            } 
            set
            {
                m_PersonAttr = value;
            }
        }
        
        public int TeamAttr
        {
            get
            {
                if(!mIsInit) Init();
                return m_TeamAttr;
            } 
            set
            {
                m_TeamAttr = value;
            }
        }
        
        public int GuildAttr
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildAttr;
            } 
            set
            {
                m_GuildAttr = value;
            }
        }
        
        public int TeamBuffID
        {
            get
            {
                if(!mIsInit) Init();
                return m_TeamBuffID;
            } 
            set
            {
                m_TeamBuffID = value;
            }
        }
        
        public int GuildBuffID
        {
            get
            {
                if(!mIsInit) Init();
                return m_GuildBuffID;
            } 
            set
            {
                m_GuildBuffID = value;
            }
        }
        
        /// <summary>
        /// This list is index-aligned with CostMoneyList: entry i of each list forms one cost pair,
        /// because the source columns alternate type, amount, type, amount. The getter returns the
        /// field's own list.
        /// </summary>
        public List<Int32> CostTypeList
        {
            get
            {
                if(!mIsInit) Init();
                return m_CostTypeList;
            } 
            // A list assigned here before the first lazy read receives the two values that Init
            // appends.
            set
            {
                m_CostTypeList = value;
            }
        }
        
        public List<Int32> CostMoneyList
        {
            get
            {
                if(!mIsInit) Init();
                return m_CostMoneyList;
            } 
            set
            {
                m_CostMoneyList = value;
            }
        }
        
        public int DictID
        {
            get
            {
                if(!mIsInit) Init();
                return m_DictID;
            } 
            set
            {
                m_DictID = value;
            }
        }
        
        public int CurrID
        {
            get
            {
                if(!mIsInit) Init();
                return m_CurrID;
            } 
            set
            {
                m_CurrID = value;
            }
        }
        
        public int NextDictID
        {
            get
            {
                if(!mIsInit) Init();
                return m_NextDictID;
            } 
            set
            {
                m_NextDictID = value;
            }
        }
        
        /// <summary>
        /// Needs at least 14 tab-separated columns, and any columns past index 13 are ignored. An
        /// empty or non-numeric field makes int.Parse throw.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab, so the row must contain a tab.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                String[] arrStr = dataRow.Split('\t');
        
                m_Id = int.Parse(arrStr[0]);
                m_AttrType = int.Parse(arrStr[1]);
                m_PersonAttr = int.Parse(arrStr[2]);
                m_TeamAttr = int.Parse(arrStr[3]);
                m_GuildAttr = int.Parse(arrStr[4]);
                m_TeamBuffID = int.Parse(arrStr[5]);
                m_GuildBuffID = int.Parse(arrStr[6]);
                // Columns 7 to 10 alternate between the two lists. With values 1, 500, 2, 30,
                // CostTypeList becomes [1, 2] and CostMoneyList becomes [500, 30]. This Add order
                // is what keeps the pairs matched.
                m_CostTypeList.Add(int.Parse(arrStr[7]));
                m_CostMoneyList.Add(int.Parse(arrStr[8]));
                m_CostTypeList.Add(int.Parse(arrStr[9]));
                m_CostMoneyList.Add(int.Parse(arrStr[10]));
                // Columns 11 to 13 are read as three separate integers; nothing in this class
                // looks them up or links them to other rows.
                m_DictID = int.Parse(arrStr[11]);
                m_CurrID = int.Parse(arrStr[12]);
                m_NextDictID = int.Parse(arrStr[13]);
        
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Uses the same mapping as the eager path minus column 0. The interleaved Add order must
        /// stay identical to Load's so both modes build the same pairs.
        /// </summary>
        private void Init()
        {
            String[] arrStr = dataRow.Split('\t');
                m_AttrType = int.Parse(arrStr[1]);
                m_PersonAttr = int.Parse(arrStr[2]);
                m_TeamAttr = int.Parse(arrStr[3]);
                m_GuildAttr = int.Parse(arrStr[4]);
                m_TeamBuffID = int.Parse(arrStr[5]);
                m_GuildBuffID = int.Parse(arrStr[6]);
                m_CostTypeList.Add(int.Parse(arrStr[7]));
                m_CostMoneyList.Add(int.Parse(arrStr[8]));
                m_CostTypeList.Add(int.Parse(arrStr[9]));
                m_CostMoneyList.Add(int.Parse(arrStr[10]));
                m_DictID = int.Parse(arrStr[11]);
                m_CurrID = int.Parse(arrStr[12]);
                m_NextDictID = int.Parse(arrStr[13]);
        
                // Set only after every column parses, so a throw above leaves the flag false and
                // the next getter read calls Init again.
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        /// <summary> 阵法ID </summary>
        private int m_Id;
        /// <summary> 加成属性种类 </summary>
        private int m_AttrType;
        /// <summary> 个人加成属性 </summary>
        private int m_PersonAttr;
        /// <summary> 小队加成属性 </summary>
        private int m_TeamAttr;
        /// <summary> 军团加成属性 </summary>
        private int m_GuildAttr;
        /// <summary> 小队加成技能 </summary>
        private int m_TeamBuffID;
        /// <summary> 军团加成技能 </summary>
        private int m_GuildBuffID;
        /// <summary> 升级消耗种类 </summary>
        private List<Int32> m_CostTypeList = new List<Int32>();
        /// <summary> 升级消耗数量 </summary>
        private List<Int32> m_CostMoneyList = new List<Int32>();
        /// <summary> 军团字典ID </summary>
        private int m_DictID;
        /// <summary> 当前ID </summary>
        private int m_CurrID;
        /// <summary> 下一ID </summary>
        private int m_NextDictID;

        /// <summary>
        /// Raw row kept from a delay-mode Load until Init parses it.
        /// </summary>
        private string dataRow = String.Empty;
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildFormationBase
/// </summary>
public class Tab_GuildFormationBaseProvider : DataInstance<Tab_GuildFormationBase>
{
}
}
