/*
 * Parses a 28-column tab-separated row into a ship-type record. The record holds display texts,
 * quality, section, a requirement count with five required ship IDs, and two five-value attribute
 * blocks. It also holds two random group IDs, a power limit, two flags, a battle ID and an
 * experience value. Load picks eager or deferred parsing from DataProvider.IsDelayLoad. In
 * deferred mode only the ID is read up front, and the first access to any other property runs Init
 * once, which repeats the eager column mapping and drops the raw row. A column added or moved must
 * be changed in both Load and Init.
 */
namespace Shark
{
    /// <remarks> 
    /// ID	ID	int		船型ID	[NotNull][Unique]
	/// Name	Name	string		船名	[MultiLanguage]
	/// Tips	Tips	string		关于船的描述	[MultiLanguage]
	/// Quality	Quality	int		品质	
	/// SectionID	SectionID	int		章节	[Ref:Tab_StarmapSection]
	/// RequireNum	RequireNum	int		合成需求数量	
	/// RequireID	RequireIDList	int		条件船列表	参数[0]:条件船1	参数[1]:条件船2	参数[2]:条件船3	参数[3]:条件船4	参数[4]:条件船5		[Ref:Tab_StarmapBase]
	/// Attribute1ID	Attribute1ID	int		属性ID	[Ref:Tab_AttribType]
	/// Attribute1Value	Attribute1Value	int		固定属性值	
	/// Attribute1MinValue	Attribute1MinValue	int		普通随机属性值的下限
	/// Attribute1PowerValue	Attribute1PowerValue	int		超规随机属性值的下限
	/// Attribute1MaxValue	Attribute1MaxValue	int		属性值的上限
	/// Attribute2ID	Attribute2ID	int		属性ID	[Ref:Tab_AttribType]
	/// Attribute2Value	Attribute2Value	int		固定属性值	
	/// Attribute2MinValue	Attribute2MinValue	int		普通随机属性值的下限
	/// Attribute2PowerValue	Attribute2PowerValue	int		超规随机属性值的下限
	/// Attribute2MaxValue	Attribute2MaxValue	int		属性值的上限
	/// NormalRandomID	NormalRandomID	int		普通随机组ID	[Ref:Tab_ShipRandomGroup]
	/// PowerRandomID	PowerRandomID	int		超规随机组ID（首次超规）	[Ref:Tab_ShipRandomGroup]
	/// PowerMax	PowerMax	int		当次超规大于此值时转为成功超规属性	
	/// IsDoubleAttr	IsDoubleAttr	bool		双属性超规开关	
	/// IsBattle	IsBattle	bool		该船是否自带战斗	
	/// BattleID	BattleID	int		船只战船ID	[Ref:Tab_StarmapBattle]
	/// AdvancedExp	AdvancedExp	int		收购给予的经验值	
    /// </remarks>


using System.Collections.Generic;


/// <summary> 
/// Tab_StarmapBase
/// </summary> 
public class Tab_StarmapBase : IDataUnit
{
        /// <summary>
        /// m_ID is the only field filled at Load time in both modes, which is why the ID getter
        /// skips the mIsInit check.
        /// </summary>
        private int m_ID;
        /// <summary> 
        /// 船型ID
        /// </summary> 
        public int ID 
        { 
	 	    get{ return m_ID; } 
	 	    set{ m_ID = value; } 
	    } 

        private string m_Name;
        /// <summary> 
        /// 船名
        /// </summary> 
        public string Name 
        { 
	 	    // Name and Tips are copied from their cells with no conversion, so an empty cell
	 	    // yields an empty string rather than null. In delayed mode the backing field is null
	 	    // until Init runs, but the getter parses before returning.
	 	    get{ if (!mIsInit) Init(); return m_Name; } 
	 	    set{ m_Name = value; } 
	    } 

        private string m_Tips;
        /// <summary> 
        /// 关于船的描述
        /// </summary> 
        public string Tips 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Tips; } 
	 	    set{ m_Tips = value; } 
	    } 

        private int m_Quality;
        /// <summary> 
        /// 品质
        /// </summary> 
        public int Quality 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Quality; } 
	 	    set{ m_Quality = value; } 
	    } 

        private int m_SectionID;
        /// <summary> 
        /// 章节
        /// </summary> 
        public int SectionID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_SectionID; } 
	 	    set{ m_SectionID = value; } 
	    } 

        private int m_RequireNum;
        /// <summary> 
        /// 合成需求数量
        /// </summary> 
        public int RequireNum 
        { 
	 	    get{ if (!mIsInit) Init(); return m_RequireNum; } 
	 	    set{ m_RequireNum = value; } 
	    } 

        /// <summary>
        /// The list starts empty, and Load or Init appends the cells in columns 6 to 10. After one
        /// load it holds exactly five IDs in column order, whatever RequireNum says. Calling Load
        /// twice on the same object in eager mode appends another five.
        /// </summary>
        private List<int> m_RequireIDList = new List<int>();
        /// <summary> 
        /// 参数[0]:条件船1	参数[1]:条件船2	参数[2]:条件船3	参数[3]:条件船4	参数[4]:条件船5
        /// </summary> 
        public List<int> RequireIDList 
        { 
	 	    // The getter returns the live list, so a change made by one caller is seen by every
	 	    // later reader of this record.
	 	    get{ if (!mIsInit) Init(); return m_RequireIDList; } 
	 	    set{ m_RequireIDList = value; } 
	    } 

        /// <summary>
        /// Attribute block 1 occupies columns 11 to 15 in this order: ID, fixed value, normal lower
        /// bound, power lower bound, upper bound. Block 2 repeats the same order in columns 16 to
        /// 20.
        /// </summary>
        private int m_Attribute1ID;
        /// <summary> 
        /// 属性ID
        /// </summary> 
        public int Attribute1ID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute1ID; } 
	 	    set{ m_Attribute1ID = value; } 
	    } 

        private int m_Attribute1Value;
        /// <summary> 
        /// 固定属性值
        /// </summary> 
        public int Attribute1Value 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute1Value; } 
	 	    set{ m_Attribute1Value = value; } 
	    } 

        private int m_Attribute1MinValue;
        /// <summary> 
        /// 普通随机属性值的下限
        /// </summary> 
        public int Attribute1MinValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute1MinValue; } 
	 	    set{ m_Attribute1MinValue = value; } 
	    } 

        private int m_Attribute1PowerValue;
        /// <summary> 
        /// 超规随机属性值的下限
        /// </summary> 
        public int Attribute1PowerValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute1PowerValue; } 
	 	    set{ m_Attribute1PowerValue = value; } 
	    } 

        private int m_Attribute1MaxValue;
        /// <summary> 
        /// 属性值的上限
        /// </summary> 
        public int Attribute1MaxValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute1MaxValue; } 
	 	    set{ m_Attribute1MaxValue = value; } 
	    } 

        private int m_Attribute2ID;
        /// <summary> 
        /// 属性ID
        /// </summary> 
        public int Attribute2ID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute2ID; } 
	 	    set{ m_Attribute2ID = value; } 
	    } 

        private int m_Attribute2Value;
        /// <summary> 
        /// 固定属性值
        /// </summary> 
        public int Attribute2Value 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute2Value; } 
	 	    set{ m_Attribute2Value = value; } 
	    } 

        private int m_Attribute2MinValue;
        /// <summary> 
        /// 普通随机属性值的下限
        /// </summary> 
        public int Attribute2MinValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute2MinValue; } 
	 	    set{ m_Attribute2MinValue = value; } 
	    } 

        private int m_Attribute2PowerValue;
        /// <summary> 
        /// 超规随机属性值的下限
        /// </summary> 
        public int Attribute2PowerValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute2PowerValue; } 
	 	    set{ m_Attribute2PowerValue = value; } 
	    } 

        private int m_Attribute2MaxValue;
        /// <summary> 
        /// 属性值的上限
        /// </summary> 
        public int Attribute2MaxValue 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Attribute2MaxValue; } 
	 	    set{ m_Attribute2MaxValue = value; } 
	    } 

        private int m_NormalRandomID;
        /// <summary> 
        /// 普通随机组ID
        /// </summary> 
        public int NormalRandomID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_NormalRandomID; } 
	 	    set{ m_NormalRandomID = value; } 
	    } 

        private int m_PowerRandomID;
        /// <summary> 
        /// 超规随机组ID（首次超规）
        /// </summary> 
        public int PowerRandomID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_PowerRandomID; } 
	 	    set{ m_PowerRandomID = value; } 
	    } 

        private int m_PowerMax;
        /// <summary> 
        /// 当次超规大于此值时转为成功超规属性
        /// </summary> 
        public int PowerMax 
        { 
	 	    get{ if (!mIsInit) Init(); return m_PowerMax; } 
	 	    set{ m_PowerMax = value; } 
	    } 

        /// <summary>
        /// IsDoubleAttr (column 24) and IsBattle (column 25) are true only when the cell
        /// upper-cases to "TRUE". Any other text, including "1" or an empty cell, reads as false.
        /// </summary>
        private bool m_IsDoubleAttr;
        /// <summary> 
        /// 双属性超规开关
        /// </summary> 
        public bool IsDoubleAttr 
        { 
	 	    get{ if (!mIsInit) Init(); return m_IsDoubleAttr; } 
	 	    set{ m_IsDoubleAttr = value; } 
	    } 

        private bool m_IsBattle;
        /// <summary> 
        /// 该船是否自带战斗
        /// </summary> 
        public bool IsBattle 
        { 
	 	    get{ if (!mIsInit) Init(); return m_IsBattle; } 
	 	    set{ m_IsBattle = value; } 
	    } 

        private int m_BattleID;
        /// <summary> 
        /// 船只战船ID
        /// </summary> 
        public int BattleID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_BattleID; } 
	 	    set{ m_BattleID = value; } 
	    } 

        private int m_AdvancedExp;
        /// <summary> 
        /// 收购给予的经验值
        /// </summary> 
        public int AdvancedExp 
        { 
	 	    get{ if (!mIsInit) Init(); return m_AdvancedExp; } 
	 	    set{ m_AdvancedExp = value; } 
	    } 

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init. In eager mode it is
        /// never assigned and stays empty.
        /// </summary>
        private string dataRow = string.Empty;//数据行内容
        private bool mIsInit = false;
        
        /// <summary> 
        /// Load
        /// </summary> 
        public void Load(string dataRow)
        {
            // IsDelayLoad is read on each Load call, so the mode is fixed per record when it is
            // loaded. Records loaded in delayed mode still parse lazily even if the flag changes
            // later.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row starting "10203\t..." IndexOf finds the tab at index 5, Substring(0,
                // 5) gives "10203", and m_ID becomes 10203. The other 27 cells stay unparsed for
                // now.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so the row must have at least 28 cells. A shorter row
                // raises IndexOutOfRangeException at the first missing index, and cells beyond
                // index 27 are ignored.
                string[] row = dataRow.Split('\t');
                this.m_ID = int.Parse(row[0]);
                this.m_Name = row[1];
                this.m_Tips = row[2];
                this.m_Quality = int.Parse(row[3]);
                this.m_SectionID = int.Parse(row[4]);
                this.m_RequireNum = int.Parse(row[5]);
                this.m_RequireIDList.Add(int.Parse(row[6]));
                this.m_RequireIDList.Add(int.Parse(row[7]));
                this.m_RequireIDList.Add(int.Parse(row[8]));
                this.m_RequireIDList.Add(int.Parse(row[9]));
                this.m_RequireIDList.Add(int.Parse(row[10]));
                this.m_Attribute1ID = int.Parse(row[11]);
                this.m_Attribute1Value = int.Parse(row[12]);
                this.m_Attribute1MinValue = int.Parse(row[13]);
                this.m_Attribute1PowerValue = int.Parse(row[14]);
                this.m_Attribute1MaxValue = int.Parse(row[15]);
                this.m_Attribute2ID = int.Parse(row[16]);
                this.m_Attribute2Value = int.Parse(row[17]);
                this.m_Attribute2MinValue = int.Parse(row[18]);
                this.m_Attribute2PowerValue = int.Parse(row[19]);
                this.m_Attribute2MaxValue = int.Parse(row[20]);
                this.m_NormalRandomID = int.Parse(row[21]);
                this.m_PowerRandomID = int.Parse(row[22]);
                this.m_PowerMax = int.Parse(row[23]);
                this.m_IsDoubleAttr = row[24].ToUpper().Equals("TRUE") ? true : false;
                this.m_IsBattle = row[25].ToUpper().Equals("TRUE") ? true : false;
                this.m_BattleID = int.Parse(row[26]);
                this.m_AdvancedExp = int.Parse(row[27]);

                // Reached only after every column parsed without an exception.
                mIsInit = true;
            }
        }

        /// <summary> 
        /// DataID
        /// </summary> 
        public int GetId()
        {
            // Returns ID, which reads m_ID directly, so looking a record up by ID never forces the
            // deferred parse.
            return ID;
        }

        /// <summary> 
        /// Init
        /// </summary> 
        private void Init()
        {
            // Mirrors the eager branch of Load from column 1 onward. Column 0 is skipped because
            // m_ID was already set when the row was stored.
            string[] row = this.dataRow.Split('\t');
            this.m_Name = row[1];
            this.m_Tips = row[2];
            this.m_Quality = int.Parse(row[3]);
            this.m_SectionID = int.Parse(row[4]);
            this.m_RequireNum = int.Parse(row[5]);
            // Because the list is only appended to, Init must run at most once. The mIsInit check
            // in every non-ID getter ensures that.
            this.m_RequireIDList.Add(int.Parse(row[6]));
            this.m_RequireIDList.Add(int.Parse(row[7]));
            this.m_RequireIDList.Add(int.Parse(row[8]));
            this.m_RequireIDList.Add(int.Parse(row[9]));
            this.m_RequireIDList.Add(int.Parse(row[10]));
            this.m_Attribute1ID = int.Parse(row[11]);
            this.m_Attribute1Value = int.Parse(row[12]);
            this.m_Attribute1MinValue = int.Parse(row[13]);
            this.m_Attribute1PowerValue = int.Parse(row[14]);
            this.m_Attribute1MaxValue = int.Parse(row[15]);
            this.m_Attribute2ID = int.Parse(row[16]);
            this.m_Attribute2Value = int.Parse(row[17]);
            this.m_Attribute2MinValue = int.Parse(row[18]);
            this.m_Attribute2PowerValue = int.Parse(row[19]);
            this.m_Attribute2MaxValue = int.Parse(row[20]);
            this.m_NormalRandomID = int.Parse(row[21]);
            this.m_PowerRandomID = int.Parse(row[22]);
            this.m_PowerMax = int.Parse(row[23]);
            this.m_IsDoubleAttr = row[24].ToUpper().Equals("TRUE") ? true : false;
            this.m_IsBattle = row[25].ToUpper().Equals("TRUE") ? true : false;
            this.m_BattleID = int.Parse(row[26]);
            this.m_AdvancedExp = int.Parse(row[27]);

            // Clearing dataRow after setting the flag releases the row text. A second Init on the
            // empty string would fail at row[1], and the flag prevents that.
            mIsInit = true;
            this.dataRow = string.Empty;
        }

 }

/// <summary> 
/// Tab_StarmapBaseProvider
/// </summary> 
public class Tab_StarmapBaseProvider : DataInstance<Tab_StarmapBase>
{
    
}
}
