/*
 * Parses a 73-column tab-separated row into a section record. The record holds names, unlock
 * level, icon, a capacity, a sort key, sixty-four starmap IDs, and the main grid style type and
 * resource name. Load either maps every column immediately or, with DataProvider.IsDelayLoad set,
 * stores the row and parses only the ID. In the delayed case Init fills the other fields on the
 * first read of any non-ID property. Init repeats the eager column mapping and then drops the
 * stored row, so the two mappings must be kept identical.
 */
namespace Shark
{
    /// <remarks> 
    /// ID	ID	int		区块ID	[NotNull][Unique]
	/// Ordername	OrderName	string		区块名称
	/// Name	Name	string		显示名字	[MultiLanguage]
	/// UnlockLevel	UnlockLevel	int		解锁等级
	/// IconName	IconName	string		图标名	[MultiLanguage]
	/// MaxStarmap	MaxStarmap	int		每个星图一层中船台数目上限
	/// SortID	SortID	int		排序ID
	/// StarmapID	StarmapList	int		星图列表，可配置0个到64个星图，大星图在前，小星图在后。	参数[0]:星图1	参数[1]:星图2	参数[2]:星图3	参数[3]:星图4	参数[4]:星图5	参数[5]:星图6	参数[6]:星图7	参数[7]:星图8	参数[8]:星图9	参数[9]:星图10	参数[10]:星图11	参数[11]:星图12	参数[12]:星图13	参数[13]:星图14	参数[14]:星图15	参数[15]:星图16	参数[16]:星图17	参数[17]:星图18	参数[18]:星图19	参数[19]:星图20	参数[20]:星图21	参数[21]:星图22	参数[22]:星图23	参数[23]:星图24	参数[24]:星图25	参数[25]:星图26	参数[26]:星图27	参数[27]:星图28	参数[28]:星图29	参数[29]:星图30	参数[30]:星图31	参数[31]:星图32	参数[32]:星图33	参数[33]:星图34	参数[34]:星图35	参数[35]:星图36	参数[36]:星图37	参数[37]:星图38	参数[38]:星图39	参数[39]:星图40	参数[40]:星图41	参数[41]:星图42	参数[42]:星图43	参数[43]:星图44	参数[44]:星图45	参数[45]:星图46	参数[46]:星图47	参数[47]:星图48	参数[48]:星图49	参数[49]:星图50	参数[50]:星图51	参数[51]:星图52	参数[52]:星图53	参数[53]:星图54	参数[54]:星图55	参数[55]:星图56	参数[56]:星图57	参数[57]:星图58	参数[58]:星图59	参数[59]:星图60	参数[60]:星图61	参数[61]:星图62	参数[62]:星图63	参数[63]:星图64		[Ref:Tab_Starmap]
	/// MainGridType	MainGridType	int		星图主图样式类型
	/// MainGridName	MainGridName	string		星图主图样式资源名		[MultiLanguage]
    /// </remarks>


using System.Collections.Generic;


/// <summary> 
/// Tab_StarmapSection
/// </summary> 
public class Tab_StarmapSection : IDataUnit
{
        private int m_ID;
        /// <summary> 
        /// 区块ID
        /// </summary> 
        public int ID 
        { 
	 	    // The ID getter bypasses mIsInit, so reading ID or calling GetId on a delayed record
	 	    // leaves the other seventy-two cells unparsed.
	 	    get{ return m_ID; } 
	 	    set{ m_ID = value; } 
	    } 

        private string m_OrderName;
        /// <summary> 
        /// 区块名称
        /// </summary> 
        public string OrderName 
        { 
	 	    // OrderName (column 1), Name (column 2), IconName (column 4) and MainGridName (column
	 	    // 72) are taken from their cells as-is, without trimming or conversion. An empty cell
	 	    // gives an empty string rather than null.
	 	    get{ if (!mIsInit) Init(); return m_OrderName; } 
	 	    set{ m_OrderName = value; } 
	    } 

        private string m_Name;
        /// <summary> 
        /// 显示名字
        /// </summary> 
        public string Name 
        { 
	 	    get{ if (!mIsInit) Init(); return m_Name; } 
	 	    set{ m_Name = value; } 
	    } 

        private int m_UnlockLevel;
        /// <summary> 
        /// 解锁等级
        /// </summary> 
        public int UnlockLevel 
        { 
	 	    get{ if (!mIsInit) Init(); return m_UnlockLevel; } 
	 	    set{ m_UnlockLevel = value; } 
	    } 

        private string m_IconName;
        /// <summary> 
        /// 图标名
        /// </summary> 
        public string IconName 
        { 
	 	    get{ if (!mIsInit) Init(); return m_IconName; } 
	 	    set{ m_IconName = value; } 
	    } 

        private int m_MaxStarmap;
        /// <summary> 
        /// 每个星图一层中船台数目上限
        /// </summary> 
        public int MaxStarmap 
        { 
	 	    // MaxStarmap (column 5) and SortID (column 6) go through int.Parse, so a decimal or
	 	    // empty cell throws FormatException. It throws at Load in eager mode, or at the first
	 	    // non-ID property read in delayed mode.
	 	    get{ if (!mIsInit) Init(); return m_MaxStarmap; } 
	 	    set{ m_MaxStarmap = value; } 
	    } 

        private int m_SortID;
        /// <summary> 
        /// 排序ID
        /// </summary> 
        public int SortID 
        { 
	 	    get{ if (!mIsInit) Init(); return m_SortID; } 
	 	    set{ m_SortID = value; } 
	    } 

        /// <summary>
        /// Starts empty and gets exactly sixty-four appends per parse, one for each cell in columns
        /// 7 to 70. Unused starmap slots still need an integer cell, or int.Parse throws.
        /// </summary>
        private List<int> m_StarmapList = new List<int>();
        /// <summary> 
        /// 参数[0]:星图1	参数[1]:星图2	参数[2]:星图3	参数[3]:星图4	参数[4]:星图5	参数[5]:星图6	参数[6]:星图7	参数[7]:星图8	参数[8]:星图9	参数[9]:星图10	参数[10]:星图11	参数[11]:星图12	参数[12]:星图13	参数[13]:星图14	参数[14]:星图15	参数[15]:星图16	参数[16]:星图17	参数[17]:星图18	参数[18]:星图19	参数[19]:星图20	参数[20]:星图21	参数[21]:星图22	参数[22]:星图23	参数[23]:星图24	参数[24]:星图25	参数[25]:星图26	参数[26]:星图27	参数[27]:星图28	参数[28]:星图29	参数[29]:星图30	参数[30]:星图31	参数[31]:星图32	参数[32]:星图33	参数[33]:星图34	参数[34]:星图35	参数[35]:星图36	参数[36]:星图37	参数[37]:星图38	参数[38]:星图39	参数[39]:星图40	参数[40]:星图41	参数[41]:星图42	参数[42]:星图43	参数[43]:星图44	参数[44]:星图45	参数[45]:星图46	参数[46]:星图47	参数[47]:星图48	参数[48]:星图49	参数[49]:星图50	参数[50]:星图51	参数[51]:星图52	参数[52]:星图53	参数[53]:星图54	参数[54]:星图55	参数[55]:星图56	参数[56]:星图57	参数[57]:星图58	参数[58]:星图59	参数[59]:星图60	参数[60]:星图61	参数[61]:星图62	参数[62]:星图63	参数[63]:星图64
        /// </summary> 
        public List<int> StarmapList 
        { 
	 	    // The live list is returned, so a caller that sorts or edits it changes it for every
	 	    // later reader of this record.
	 	    get{ if (!mIsInit) Init(); return m_StarmapList; } 
	 	    set{ m_StarmapList = value; } 
	    } 

        private int m_MainGridType;
        /// <summary> 
        /// 星图主图样式类型
        /// </summary> 
        public int MainGridType 
        { 
	 	    get{ if (!mIsInit) Init(); return m_MainGridType; } 
	 	    set{ m_MainGridType = value; } 
	    } 

        private string m_MainGridName;
        /// <summary> 
        /// 星图主图样式资源名
        /// </summary> 
        public string MainGridName 
        { 
	 	    get{ if (!mIsInit) Init(); return m_MainGridName; } 
	 	    set{ m_MainGridName = value; } 
	    } 

        /// <summary>
        /// Non-empty only between a delayed Load and the first Init, holding all 73 cells as one
        /// string until then.
        /// </summary>
        private string dataRow = string.Empty;//数据行内容
        /// <summary>
        /// False until a full parse finishes. The setters leave it unchanged, so in delayed mode a
        /// value assigned before the first read is overwritten when Init parses the row.
        /// </summary>
        private bool mIsInit = false;
        
        /// <summary> 
        /// Load
        /// </summary> 
        public void Load(string dataRow)
        {
            // The mode comes from DataProvider.IsDelayLoad at each call, so it is decided per
            // record.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row beginning "7\t..." the tab is at index 1, Substring(0, 1) is "7", and
                // m_ID becomes 7. A row without any tab makes IndexOf return -1, and Substring
                // then throws ArgumentOutOfRangeException.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split does not drop empty cells, so the row needs at least 73 cells to reach
                // row[72]. Extra trailing cells are ignored, and a shorter row throws
                // IndexOutOfRangeException.
                string[] row = dataRow.Split('\t');
                this.m_ID = int.Parse(row[0]);
                this.m_OrderName = row[1];
                this.m_Name = row[2];
                this.m_UnlockLevel = int.Parse(row[3]);
                this.m_IconName = row[4];
                this.m_MaxStarmap = int.Parse(row[5]);
                this.m_SortID = int.Parse(row[6]);
                // List index i comes from row[i + 7], so StarmapList[0] is row[7] and
                // StarmapList[63] is row[70].
                this.m_StarmapList.Add(int.Parse(row[7]));
                this.m_StarmapList.Add(int.Parse(row[8]));
                this.m_StarmapList.Add(int.Parse(row[9]));
                this.m_StarmapList.Add(int.Parse(row[10]));
                this.m_StarmapList.Add(int.Parse(row[11]));
                this.m_StarmapList.Add(int.Parse(row[12]));
                this.m_StarmapList.Add(int.Parse(row[13]));
                this.m_StarmapList.Add(int.Parse(row[14]));
                this.m_StarmapList.Add(int.Parse(row[15]));
                this.m_StarmapList.Add(int.Parse(row[16]));
                this.m_StarmapList.Add(int.Parse(row[17]));
                this.m_StarmapList.Add(int.Parse(row[18]));
                this.m_StarmapList.Add(int.Parse(row[19]));
                this.m_StarmapList.Add(int.Parse(row[20]));
                this.m_StarmapList.Add(int.Parse(row[21]));
                this.m_StarmapList.Add(int.Parse(row[22]));
                this.m_StarmapList.Add(int.Parse(row[23]));
                this.m_StarmapList.Add(int.Parse(row[24]));
                this.m_StarmapList.Add(int.Parse(row[25]));
                this.m_StarmapList.Add(int.Parse(row[26]));
                this.m_StarmapList.Add(int.Parse(row[27]));
                this.m_StarmapList.Add(int.Parse(row[28]));
                this.m_StarmapList.Add(int.Parse(row[29]));
                this.m_StarmapList.Add(int.Parse(row[30]));
                this.m_StarmapList.Add(int.Parse(row[31]));
                this.m_StarmapList.Add(int.Parse(row[32]));
                this.m_StarmapList.Add(int.Parse(row[33]));
                this.m_StarmapList.Add(int.Parse(row[34]));
                this.m_StarmapList.Add(int.Parse(row[35]));
                this.m_StarmapList.Add(int.Parse(row[36]));
                this.m_StarmapList.Add(int.Parse(row[37]));
                this.m_StarmapList.Add(int.Parse(row[38]));
                this.m_StarmapList.Add(int.Parse(row[39]));
                this.m_StarmapList.Add(int.Parse(row[40]));
                this.m_StarmapList.Add(int.Parse(row[41]));
                this.m_StarmapList.Add(int.Parse(row[42]));
                this.m_StarmapList.Add(int.Parse(row[43]));
                this.m_StarmapList.Add(int.Parse(row[44]));
                this.m_StarmapList.Add(int.Parse(row[45]));
                this.m_StarmapList.Add(int.Parse(row[46]));
                this.m_StarmapList.Add(int.Parse(row[47]));
                this.m_StarmapList.Add(int.Parse(row[48]));
                this.m_StarmapList.Add(int.Parse(row[49]));
                this.m_StarmapList.Add(int.Parse(row[50]));
                this.m_StarmapList.Add(int.Parse(row[51]));
                this.m_StarmapList.Add(int.Parse(row[52]));
                this.m_StarmapList.Add(int.Parse(row[53]));
                this.m_StarmapList.Add(int.Parse(row[54]));
                this.m_StarmapList.Add(int.Parse(row[55]));
                this.m_StarmapList.Add(int.Parse(row[56]));
                this.m_StarmapList.Add(int.Parse(row[57]));
                this.m_StarmapList.Add(int.Parse(row[58]));
                this.m_StarmapList.Add(int.Parse(row[59]));
                this.m_StarmapList.Add(int.Parse(row[60]));
                this.m_StarmapList.Add(int.Parse(row[61]));
                this.m_StarmapList.Add(int.Parse(row[62]));
                this.m_StarmapList.Add(int.Parse(row[63]));
                this.m_StarmapList.Add(int.Parse(row[64]));
                this.m_StarmapList.Add(int.Parse(row[65]));
                this.m_StarmapList.Add(int.Parse(row[66]));
                this.m_StarmapList.Add(int.Parse(row[67]));
                this.m_StarmapList.Add(int.Parse(row[68]));
                this.m_StarmapList.Add(int.Parse(row[69]));
                this.m_StarmapList.Add(int.Parse(row[70]));
                // Columns 71 and 72 follow the sixty-four starmap cells. Inserting or removing a
                // starmap column shifts these indexes, in both Load and Init.
                this.m_MainGridType = int.Parse(row[71]);
                // row[72] is the last cell read, so everything after the final tab becomes part of
                // MainGridName, including any line-ending characters still on the row.
                this.m_MainGridName = row[72];

                // Reached only when every parse above succeeded. A failure leaves the flag false
                // and the record partly filled.
                mIsInit = true;
            }
        }

        /// <summary> 
        /// DataID
        /// </summary> 
        public int GetId()
        {
            // Reads ID, which never triggers Init, so keying records by ID does not force the
            // deferred parse.
            return ID;
        }

        /// <summary> 
        /// Init
        /// </summary> 
        private void Init()
        {
            // Runs at most once, from the first non-ID getter in delayed mode. It skips column 0
            // because m_ID was set when Load stored the row.
            string[] row = this.dataRow.Split('\t');
            this.m_OrderName = row[1];
            this.m_Name = row[2];
            this.m_UnlockLevel = int.Parse(row[3]);
            this.m_IconName = row[4];
            this.m_MaxStarmap = int.Parse(row[5]);
            this.m_SortID = int.Parse(row[6]);
            // Appends rather than replaces, and relies on the list still being empty. That holds
            // because a delayed Load adds nothing to it.
            this.m_StarmapList.Add(int.Parse(row[7]));
            this.m_StarmapList.Add(int.Parse(row[8]));
            this.m_StarmapList.Add(int.Parse(row[9]));
            this.m_StarmapList.Add(int.Parse(row[10]));
            this.m_StarmapList.Add(int.Parse(row[11]));
            this.m_StarmapList.Add(int.Parse(row[12]));
            this.m_StarmapList.Add(int.Parse(row[13]));
            this.m_StarmapList.Add(int.Parse(row[14]));
            this.m_StarmapList.Add(int.Parse(row[15]));
            this.m_StarmapList.Add(int.Parse(row[16]));
            this.m_StarmapList.Add(int.Parse(row[17]));
            this.m_StarmapList.Add(int.Parse(row[18]));
            this.m_StarmapList.Add(int.Parse(row[19]));
            this.m_StarmapList.Add(int.Parse(row[20]));
            this.m_StarmapList.Add(int.Parse(row[21]));
            this.m_StarmapList.Add(int.Parse(row[22]));
            this.m_StarmapList.Add(int.Parse(row[23]));
            this.m_StarmapList.Add(int.Parse(row[24]));
            this.m_StarmapList.Add(int.Parse(row[25]));
            this.m_StarmapList.Add(int.Parse(row[26]));
            this.m_StarmapList.Add(int.Parse(row[27]));
            this.m_StarmapList.Add(int.Parse(row[28]));
            this.m_StarmapList.Add(int.Parse(row[29]));
            this.m_StarmapList.Add(int.Parse(row[30]));
            this.m_StarmapList.Add(int.Parse(row[31]));
            this.m_StarmapList.Add(int.Parse(row[32]));
            this.m_StarmapList.Add(int.Parse(row[33]));
            this.m_StarmapList.Add(int.Parse(row[34]));
            this.m_StarmapList.Add(int.Parse(row[35]));
            this.m_StarmapList.Add(int.Parse(row[36]));
            this.m_StarmapList.Add(int.Parse(row[37]));
            this.m_StarmapList.Add(int.Parse(row[38]));
            this.m_StarmapList.Add(int.Parse(row[39]));
            this.m_StarmapList.Add(int.Parse(row[40]));
            this.m_StarmapList.Add(int.Parse(row[41]));
            this.m_StarmapList.Add(int.Parse(row[42]));
            this.m_StarmapList.Add(int.Parse(row[43]));
            this.m_StarmapList.Add(int.Parse(row[44]));
            this.m_StarmapList.Add(int.Parse(row[45]));
            this.m_StarmapList.Add(int.Parse(row[46]));
            this.m_StarmapList.Add(int.Parse(row[47]));
            this.m_StarmapList.Add(int.Parse(row[48]));
            this.m_StarmapList.Add(int.Parse(row[49]));
            this.m_StarmapList.Add(int.Parse(row[50]));
            this.m_StarmapList.Add(int.Parse(row[51]));
            this.m_StarmapList.Add(int.Parse(row[52]));
            this.m_StarmapList.Add(int.Parse(row[53]));
            this.m_StarmapList.Add(int.Parse(row[54]));
            this.m_StarmapList.Add(int.Parse(row[55]));
            this.m_StarmapList.Add(int.Parse(row[56]));
            this.m_StarmapList.Add(int.Parse(row[57]));
            this.m_StarmapList.Add(int.Parse(row[58]));
            this.m_StarmapList.Add(int.Parse(row[59]));
            this.m_StarmapList.Add(int.Parse(row[60]));
            this.m_StarmapList.Add(int.Parse(row[61]));
            this.m_StarmapList.Add(int.Parse(row[62]));
            this.m_StarmapList.Add(int.Parse(row[63]));
            this.m_StarmapList.Add(int.Parse(row[64]));
            this.m_StarmapList.Add(int.Parse(row[65]));
            this.m_StarmapList.Add(int.Parse(row[66]));
            this.m_StarmapList.Add(int.Parse(row[67]));
            this.m_StarmapList.Add(int.Parse(row[68]));
            this.m_StarmapList.Add(int.Parse(row[69]));
            this.m_StarmapList.Add(int.Parse(row[70]));
            this.m_MainGridType = int.Parse(row[71]);
            this.m_MainGridName = row[72];

            // Once the flag is set the getters stop calling Init, so the cleared row is never
            // split again. Splitting the empty string would give a single cell and fail at row[1].
            mIsInit = true;
            this.dataRow = string.Empty;
        }

 }

/// <summary> 
/// Tab_StarmapSectionProvider
/// </summary> 
public class Tab_StarmapSectionProvider : DataInstance<Tab_StarmapSection>
{
    
}
}
