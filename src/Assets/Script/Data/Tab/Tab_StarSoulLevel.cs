/*
 * Turns one tab-separated table row into a star-soul level record holding an ID, an experience
 * value and an attack bonus. Load either parses every cell at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only the ID. In that second case
 * the first read of Exp or AttackValue calls Init, which parses the remaining cells and discards
 * the row.
 */
namespace Shark
{
    /// <remarks> 
    /// ID	ID	int		星魂等级	[NotNull][Unique]
	/// StarSoulExp	Exp	int		星魂等级经验
	/// AttackValue	AttackValue	int		加成攻击力数值
    /// </remarks>




/// <summary> 
/// Tab_StarSoulLevel
/// </summary> 
public class Tab_StarSoulLevel : IDataUnit
{
        private int m_ID;
        /// <summary> 
        /// 星魂等级
        /// </summary> 
        public int ID 
        { 
	 	    get{ return m_ID; } 
	 	    set{ m_ID = value; } 
	    } 

        private int m_Exp;
        /// <summary> 
        /// 星魂等级经验
        /// </summary> 
        public int Exp 
        { 
	 	    // Reading Exp or AttackValue in delayed mode runs the full parse once. ID never does,
	 	    // so GetId stays cheap.
	 	    get{ if (!mIsInit) Init(); return m_Exp; } 
	 	    set{ m_Exp = value; } 
	    } 

        private int m_AttackValue;
        /// <summary> 
        /// 加成攻击力数值
        /// </summary> 
        public int AttackValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_AttackValue; } 
	 	    set{ m_AttackValue = value; } 
	    } 

        private string dataRow = string.Empty;//数据行内容
        private bool mIsInit = false;
        
        /// <summary> 
        /// Load
        /// </summary> 
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed. A row with no tab makes IndexOf
                // return -1, and Substring then throws.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] row = dataRow.Split('\t');
                this.m_ID = int.Parse(row[0]);
                this.m_Exp = int.Parse(row[1]);
                this.m_AttackValue = int.Parse(row[2]);

                mIsInit = true;
            }
        }

        /// <summary> 
        /// DataID
        /// </summary> 
        public int GetId()
        {
            return ID;
        }

        /// <summary> 
        /// Init
        /// </summary> 
        private void Init()
        {
            // Columns are 0 ID, 1 Exp and 2 AttackValue. Column 0 is skipped because Load already
            // set m_ID.
            string[] row = this.dataRow.Split('\t');
            this.m_Exp = int.Parse(row[1]);
            this.m_AttackValue = int.Parse(row[2]);

            // Once the flag is true the getters stop calling Init, so the emptied row, where
            // row[1] would not exist, is never split again.
            mIsInit = true;
            this.dataRow = string.Empty;
        }

 }

/// <summary> 
/// Tab_StarSoulLevelProvider
/// </summary> 
public class Tab_StarSoulLevelProvider : DataInstance<Tab_StarSoulLevel>
{
    
}
}
