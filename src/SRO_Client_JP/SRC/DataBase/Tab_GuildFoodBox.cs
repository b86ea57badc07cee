/*
 * Holds one four-column row of a guild food box table: an Id plus three integers read from
 * tab-separated text. Load parses the whole row, or in delay-load mode stores it and parses only
 * the Id. Foods, ExpBonus and MoneyBonus then call Init on first read, which parses columns 1 to
 * 3, sets mIsInit and clears the stored row.
 */
using System;
namespace Shark
{
    public class Tab_GuildFoodBox : IDataUnit
    {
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
        
        public int Foods
        {
            get
            {
                if(!mIsInit) Init();
                return m_Foods;
            } 
            set
            {
                m_Foods = value;
            }
        }
        
        public int ExpBonus
        {
            get
            {
                if(!mIsInit) Init();
                return m_ExpBonus;
            } 
            set
            {
                m_ExpBonus = value;
            }
        }
        
        public int MoneyBonus
        {
            get
            {
                if(!mIsInit) Init();
                return m_MoneyBonus;
            } 
            set
            {
                m_MoneyBonus = value;
            }
        }
        
        /// <summary>
        /// Needs at least four tab-separated columns. For example, "3\t100\t20\t50" gives Id 3,
        /// Foods 100, ExpBonus 20 and MoneyBonus 50 in either mode.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab; a row with no tab makes Substring
                // throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                String[] arrStr = dataRow.Split('\t');
        
                m_Id = int.Parse(arrStr[0]);
                m_Foods = int.Parse(arrStr[1]);
                m_ExpBonus = int.Parse(arrStr[2]);
                m_MoneyBonus = int.Parse(arrStr[3]);
        
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Relies on Load having stored the row. With dataRow empty, arrStr has a single element
        /// and arrStr[1] throws.
        /// </summary>
        private void Init()
        {
            String[] arrStr = dataRow.Split('\t');
                m_Foods = int.Parse(arrStr[1]);
                m_ExpBonus = int.Parse(arrStr[2]);
                m_MoneyBonus = int.Parse(arrStr[3]);
        
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        private int m_Id;
        /// <summary> 经验包含食物量 </summary>
        private int m_Foods;
        /// <summary> 加成经验 </summary>
        private int m_ExpBonus;
        /// <summary> 加成军团资金 </summary>
        private int m_MoneyBonus;

        private string dataRow = String.Empty;
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildFoodBox
/// </summary>
public class Tab_GuildFoodBoxProvider : DataInstance<Tab_GuildFoodBox>
{
}
}
