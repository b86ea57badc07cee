/*
 * Turns one tab-separated table row into a reward record with an ID, two goal values, a label,
 * four job reward pairs, five reward triples and a bind flag. Load either parses every column at
 * once or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading ID.
 * In the deferred case, the first read of any other property calls Init. Init parses the stored
 * row, marks the record initialized and empties the row. Load must run before any property other
 * than ID is read, or Init splits an empty row into one element and parts[1] throws.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_CardRankRewardBase : IDataUnit
    {

        #region 字段
        private int		m_ID;		 
		// 属性
		
        public int  ID
        {
            // ID skips the Init check because both Load paths set m_ID directly.
            get { return m_ID; }
			set { m_ID = value; }
        } // 整型.


        /// <summary>
        /// Holds columns 1 and 2 in that order; it is filled only by Add, so it starts empty and
        /// gains two entries when the row is parsed.
        /// </summary>
        private List<int>		m_GoalList= new List<int>();		 
		// 属性
		
        public List<int> GoalList
        {
            get { if (mIsInit != true) Init(); return m_GoalList; }
			set { m_GoalList = value; }
        } // 整型数组.


        private string		m_Label;		 
		// 属性
		
        public string  Label
        {
            get { if (mIsInit != true) Init(); return m_Label; }
			set { m_Label = value; }
        } // 字符串.


        private List<int>		m_RewardByJobList= new List<int>();		 
		// 属性
		
        public List<int> RewardByJobList
        {
            get { if (mIsInit != true) Init(); return m_RewardByJobList; }
			set { m_RewardByJobList = value; }
        } // 整型数组.


        private List<string>		m_RewardByJobNameList= new List<string>();		 
		// 属性
		
        public List<string> RewardByJobNameList
        {
            get { if (mIsInit != true) Init(); return m_RewardByJobNameList; }
			set { m_RewardByJobNameList = value; }
        } // 字符串数组.


        private List<int>		m_RewardList= new List<int>();		 
		// 属性
		
        public List<int> RewardList
        {
            get { if (mIsInit != true) Init(); return m_RewardList; }
			set { m_RewardList = value; }
        } // 整型数组.


        private List<int>		m_RewardNumList= new List<int>();		 
		// 属性
		
        public List<int> RewardNumList
        {
            get { if (mIsInit != true) Init(); return m_RewardNumList; }
			set { m_RewardNumList = value; }
        } // 整型数组.


        private List<string>		m_RewardNameList= new List<string>();		 
		// 属性
		
        public List<string> RewardNameList
        {
            get { if (mIsInit != true) Init(); return m_RewardNameList; }
			set { m_RewardNameList = value; }
        } // 字符串数组.


        private bool		m_IsBind;		 
		// 属性
		
        public bool  IsBind
        {
            get { if (mIsInit != true) Init(); return m_IsBind; }
			set { m_IsBind = value; }
        } // 布尔.

        #endregion

        #region 数据处理
        public void  Load(string dataRow)
        {
            // Deferred path: keeps the row and parses only the text before the first tab. If the
            // row has no tab, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
               this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); // ID is always the first column.
               return;
            }
            string[] parts= dataRow.Split('\t');
            
            m_ID=int.Parse(parts[0]);

			m_GoalList.Add(int.Parse(parts[1]));
			m_GoalList.Add(int.Parse(parts[2]));
            
			m_Label=parts[3];

			// Columns 4 to 11 alternate between RewardByJobList and RewardByJobNameList, giving
			// four pairs where index i of one list matches index i of the other; for example,
			// columns 8 and 9 both land at index 2.
			m_RewardByJobList.Add(int.Parse(parts[4]));
			m_RewardByJobNameList.Add(parts[5]);
			m_RewardByJobList.Add(int.Parse(parts[6]));
			m_RewardByJobNameList.Add(parts[7]);
			m_RewardByJobList.Add(int.Parse(parts[8]));
			m_RewardByJobNameList.Add(parts[9]);
			m_RewardByJobList.Add(int.Parse(parts[10]));
			m_RewardByJobNameList.Add(parts[11]);

			// Columns 12 to 26 form five triples of reward, count and name, one per index across
			// the three lists; columns 18, 19 and 20 become index 2 of each.
			m_RewardList.Add(int.Parse(parts[12]));
			m_RewardNumList.Add(int.Parse(parts[13]));
			m_RewardNameList.Add(parts[14]);
			m_RewardList.Add(int.Parse(parts[15]));
			m_RewardNumList.Add(int.Parse(parts[16]));
			m_RewardNameList.Add(parts[17]);
			m_RewardList.Add(int.Parse(parts[18]));
			m_RewardNumList.Add(int.Parse(parts[19]));
			m_RewardNameList.Add(parts[20]);
			m_RewardList.Add(int.Parse(parts[21]));
			m_RewardNumList.Add(int.Parse(parts[22]));
			m_RewardNameList.Add(parts[23]);
			m_RewardList.Add(int.Parse(parts[24]));
			m_RewardNumList.Add(int.Parse(parts[25]));
			m_RewardNameList.Add(parts[26]);
            
			// Column 27 is upper-cased before the comparison, so "true" and "True" both give true,
			// while any other text, including "1", gives false.
			m_IsBind= (parts[27].ToUpper().Equals("TRUE") == true)?true:false;
            
            // Marks the record complete so no getter calls Init on this fully parsed instance.
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Runs on the first getter call after a deferred Load and repeats Load's column mapping,
        /// except column 0, which Load already parsed. A change to the column layout has to be made
        /// in both places.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_GoalList.Add(int.Parse(parts[1]));
			m_GoalList.Add(int.Parse(parts[2]));
			m_Label=parts[3];
			m_RewardByJobList.Add(int.Parse(parts[4]));
			m_RewardByJobNameList.Add(parts[5]);
			m_RewardByJobList.Add(int.Parse(parts[6]));
			m_RewardByJobNameList.Add(parts[7]);
			m_RewardByJobList.Add(int.Parse(parts[8]));
			m_RewardByJobNameList.Add(parts[9]);
			m_RewardByJobList.Add(int.Parse(parts[10]));
			m_RewardByJobNameList.Add(parts[11]);
			m_RewardList.Add(int.Parse(parts[12]));
			m_RewardNumList.Add(int.Parse(parts[13]));
			m_RewardNameList.Add(parts[14]);
			m_RewardList.Add(int.Parse(parts[15]));
			m_RewardNumList.Add(int.Parse(parts[16]));
			m_RewardNameList.Add(parts[17]);
			m_RewardList.Add(int.Parse(parts[18]));
			m_RewardNumList.Add(int.Parse(parts[19]));
			m_RewardNameList.Add(parts[20]);
			m_RewardList.Add(int.Parse(parts[21]));
			m_RewardNumList.Add(int.Parse(parts[22]));
			m_RewardNameList.Add(parts[23]);
			m_RewardList.Add(int.Parse(parts[24]));
			m_RewardNumList.Add(int.Parse(parts[25]));
			m_RewardNameList.Add(parts[26]);
			m_IsBind= (parts[27].ToUpper().Equals("TRUE") == true)?true:false;
            mIsInit=true;
            // Drops the stored row; mIsInit, set just above, keeps Init from running again on the
            // now empty string.
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        /// <summary>
        /// False until a full parse finishes; every getter except ID tests it to decide whether
        /// Init must run.
        /// </summary>
        private bool mIsInit = false;

        public Tab_CardRankRewardBase()
        {
			
		}

    } // clsTab_CardRankRewardBase.


    /// <summary>
    /// Typed DataInstance for this record; it adds no members of its own.
    /// </summary>
    public class Tab_CardRankRewardBaseProvider: DataInstance<Tab_CardRankRewardBase>
    {
        public Tab_CardRankRewardBaseProvider()
        {
        }
    }
} // namespace Shark
