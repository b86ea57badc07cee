/*
 * Holds one row of a guild blessing table: an ID, a DictID and two three-entry integer lists read
 * from tab-separated columns. Load parses the whole row when DataProvider.IsDelayLoad is false.
 * Otherwise it keeps the row and parses only the ID, and Init fills the rest, sets mIsInit and
 * clears the stored row on the first read of DictID, RewardIDList or RewardNumList.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_GuildBlessBase : IDataUnit
    {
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
        
        /// <summary>
        /// Entry i comes from column 2+i, and entry i of RewardNumList comes from column 5+i, so
        /// the two lists line up by index. For example, columns 3 and 6 form the pair at index 1.
        /// </summary>
        public List<Int32> RewardIDList
        {
            get
            {
                if(!mIsInit) Init();
                return m_RewardIDList;
            } 
            set
            {
                m_RewardIDList = value;
            }
        }
        
        public List<Int32> RewardNumList
        {
            get
            {
                if(!mIsInit) Init();
                return m_RewardNumList;
            } 
            set
            {
                m_RewardNumList = value;
            }
        }
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is everything before the first tab, so the row must contain a tab or
                // Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The eager path needs at least eight columns. Columns beyond index 7 are ignored.
                String[] arrStr = dataRow.Split('\t');
        
                m_ID = int.Parse(arrStr[0]);
                m_DictID = int.Parse(arrStr[1]);
                m_RewardIDList.Add(int.Parse(arrStr[2]));
                m_RewardIDList.Add(int.Parse(arrStr[3]));
                m_RewardIDList.Add(int.Parse(arrStr[4]));
                m_RewardNumList.Add(int.Parse(arrStr[5]));
                m_RewardNumList.Add(int.Parse(arrStr[6]));
                m_RewardNumList.Add(int.Parse(arrStr[7]));
        
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// Parses columns 1 to 7 from the row stored by a delay-mode Load, marks the row parsed and
        /// releases the text. If a parse throws, mIsInit stays false and the next getter read calls
        /// Init again.
        /// </summary>
        private void Init()
        {
            String[] arrStr = dataRow.Split('\t');
                m_DictID = int.Parse(arrStr[1]);
                m_RewardIDList.Add(int.Parse(arrStr[2]));
                m_RewardIDList.Add(int.Parse(arrStr[3]));
                m_RewardIDList.Add(int.Parse(arrStr[4]));
                m_RewardNumList.Add(int.Parse(arrStr[5]));
                m_RewardNumList.Add(int.Parse(arrStr[6]));
                m_RewardNumList.Add(int.Parse(arrStr[7]));
        
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        /// <summary>
        /// Filled by Load in both modes, which is why the ID getter does not call Init.
        /// </summary>
        private int m_ID;
        /// <summary> 字典ID </summary>
        private int m_DictID;
        /// <summary> 奖励类型 </summary>
        private List<Int32> m_RewardIDList = new List<Int32>();
        /// <summary> 奖励数量 </summary>
        private List<Int32> m_RewardNumList = new List<Int32>();

        private string dataRow = String.Empty;
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildBlessBase
/// </summary>
public class Tab_GuildBlessBaseProvider : DataInstance<Tab_GuildBlessBase>
{
}
}
