/*
 * Reads a 22-column tab-separated row into a random-model record made of an ID, a group count and
 * twenty group IDs. Load parses everything right away unless DataProvider.IsDelayLoad is set. In
 * that case it keeps the row and parses only the ID, leaving GroupsNum and GroupList to Init,
 * which runs on the first read of either.
 */
namespace Shark
{
    /// <remarks> 
    /// ID	ID	int		随机模型	[NotNull][Unique]
	/// GroupsNum	GroupsNum	int		随机组数量	
	/// GroupID	GroupList	int		随机组列表，可配置0个到20个随机组，所有随机组顺序执行一次保底。	参数[0]:第1个随机组	参数[1]:第2个随机组	参数[2]:第3个随机组	参数[3]:第4个随机组	参数[4]:第5个随机组	参数[5]:第6个随机组	参数[6]:第7个随机组	参数[7]:第8个随机组	参数[8]:第9个随机组	参数[9]:第10个随机组	参数[10]:第11个随机组	参数[11]:第12个随机组	参数[12]:第13个随机组	参数[13]:第14个随机组	参数[14]:第15个随机组	参数[15]:第16个随机组	参数[16]:第17个随机组	参数[17]:第18个随机组	参数[18]:第19个随机组	参数[19]:第20个随机组		[Ref:Tab_StarmapRandomGroup]
    /// </remarks>


using System.Collections.Generic;


/// <summary> 
/// Tab_StarmapRandom
/// </summary> 
public class Tab_StarmapRandom : IDataUnit
{
        private int m_ID;
        /// <summary> 
        /// 随机模型
        /// </summary> 
        public int ID 
        { 
	 	    get{ return m_ID; } 
	 	    set{ m_ID = value; } 
	    } 

        private int m_GroupsNum;
        /// <summary> 
        /// 随机组数量
        /// </summary> 
        public int GroupsNum 
        { 
	 	    // GroupsNum is parsed separately from GroupList, and the list always receives all
	 	    // twenty cells. A row with GroupsNum 3 still yields a GroupList with Count 20, and the
	 	    // entries from index 3 on keep whatever their cells hold.
	 	    get{ if (!mIsInit) Init(); return m_GroupsNum; } 
	 	    set{ m_GroupsNum = value; } 
	    } 

        /// <summary>
        /// Every one of the twenty cells must hold an integer, because an empty cell makes
        /// int.Parse throw. Unused slots therefore still need a numeric value in the data.
        /// </summary>
        private List<int> m_GroupList = new List<int>();
        /// <summary> 
        /// 参数[0]:第1个随机组	参数[1]:第2个随机组	参数[2]:第3个随机组	参数[3]:第4个随机组	参数[4]:第5个随机组	参数[5]:第6个随机组	参数[6]:第7个随机组	参数[7]:第8个随机组	参数[8]:第9个随机组	参数[9]:第10个随机组	参数[10]:第11个随机组	参数[11]:第12个随机组	参数[12]:第13个随机组	参数[13]:第14个随机组	参数[14]:第15个随机组	参数[15]:第16个随机组	参数[16]:第17个随机组	参数[17]:第18个随机组	参数[18]:第19个随机组	参数[19]:第20个随机组
        /// </summary> 
        public List<int> GroupList 
        { 
	 	    get{ if (!mIsInit) Init(); return m_GroupList; } 
	 	    set{ m_GroupList = value; } 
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
                // Only column 0 is parsed here; the count and the twenty group cells stay as raw
                // text until Init.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] row = dataRow.Split('\t');
                this.m_ID = int.Parse(row[0]);
                this.m_GroupsNum = int.Parse(row[1]);
                // Columns 2 through 21 map to list indexes 0 through 19, so GroupList[i] comes
                // from row[i + 2]. For example, GroupList[19] is row[21].
                this.m_GroupList.Add(int.Parse(row[2]));
                this.m_GroupList.Add(int.Parse(row[3]));
                this.m_GroupList.Add(int.Parse(row[4]));
                this.m_GroupList.Add(int.Parse(row[5]));
                this.m_GroupList.Add(int.Parse(row[6]));
                this.m_GroupList.Add(int.Parse(row[7]));
                this.m_GroupList.Add(int.Parse(row[8]));
                this.m_GroupList.Add(int.Parse(row[9]));
                this.m_GroupList.Add(int.Parse(row[10]));
                this.m_GroupList.Add(int.Parse(row[11]));
                this.m_GroupList.Add(int.Parse(row[12]));
                this.m_GroupList.Add(int.Parse(row[13]));
                this.m_GroupList.Add(int.Parse(row[14]));
                this.m_GroupList.Add(int.Parse(row[15]));
                this.m_GroupList.Add(int.Parse(row[16]));
                this.m_GroupList.Add(int.Parse(row[17]));
                this.m_GroupList.Add(int.Parse(row[18]));
                this.m_GroupList.Add(int.Parse(row[19]));
                this.m_GroupList.Add(int.Parse(row[20]));
                this.m_GroupList.Add(int.Parse(row[21]));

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
            // Uses the same mapping as the eager branch: column 1 goes to GroupsNum and columns 2
            // to 21 are appended in order. Any change to one branch has to be copied to the other.
            string[] row = this.dataRow.Split('\t');
            this.m_GroupsNum = int.Parse(row[1]);
            this.m_GroupList.Add(int.Parse(row[2]));
            this.m_GroupList.Add(int.Parse(row[3]));
            this.m_GroupList.Add(int.Parse(row[4]));
            this.m_GroupList.Add(int.Parse(row[5]));
            this.m_GroupList.Add(int.Parse(row[6]));
            this.m_GroupList.Add(int.Parse(row[7]));
            this.m_GroupList.Add(int.Parse(row[8]));
            this.m_GroupList.Add(int.Parse(row[9]));
            this.m_GroupList.Add(int.Parse(row[10]));
            this.m_GroupList.Add(int.Parse(row[11]));
            this.m_GroupList.Add(int.Parse(row[12]));
            this.m_GroupList.Add(int.Parse(row[13]));
            this.m_GroupList.Add(int.Parse(row[14]));
            this.m_GroupList.Add(int.Parse(row[15]));
            this.m_GroupList.Add(int.Parse(row[16]));
            this.m_GroupList.Add(int.Parse(row[17]));
            this.m_GroupList.Add(int.Parse(row[18]));
            this.m_GroupList.Add(int.Parse(row[19]));
            this.m_GroupList.Add(int.Parse(row[20]));
            this.m_GroupList.Add(int.Parse(row[21]));

            mIsInit = true;
            // The emptied row cannot be parsed again because row[1] would be out of range. This
            // method therefore relies on mIsInit to keep it from running twice, which would also
            // double the list.
            this.dataRow = string.Empty;
        }

 }

/// <summary> 
/// Tab_StarmapRandomProvider
/// </summary> 
public class Tab_StarmapRandomProvider : DataInstance<Tab_StarmapRandom>
{
    
}
}
