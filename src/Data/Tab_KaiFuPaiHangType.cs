/*
 * Parses one tab-separated row of 29 columns into a record keyed by column 0. The row holds two
 * goal values, a label, a page index, four job id and name pairs, five reward id, count and name
 * triples, and a flag. Load parses eagerly or, under DataProvider.IsDelayLoad, stores the row so
 * the first non-key getter runs Init on it. Related lists are appended in step, so one index
 * across them describes one entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Shark;

namespace Shark
{
    public class Tab_KaiFuPaiHangType : IDataUnit
    {
        #region properties
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }   //==>类型ID

        /// <summary>
        /// Two entries, from columns 1 and 2.
        /// </summary>
        private List<int> m_GoalList=new List<int>();
        public List<int> GoalList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_GoalList; 
            }
            set { m_GoalList = value; }
        }
      	//==>达成目标

        private string m_Label;
        public string Label
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_Label; 
            }
            set { m_Label = value; }
        }   //==>标签页

        private int m_PaiHangIndex;
        public int PaiHangIndex
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_PaiHangIndex; 
            }
            set { m_PaiHangIndex = value; }
        }   //==>页面index

        /// <summary>
        /// Paired with RewardByJobNameList. Entry i comes from column 5 + 2i and its name from
        /// column 6 + 2i, so entry 3 reads columns 11 and 12.
        /// </summary>
        private List<int> m_RewardByJobList=new List<int>();
        public List<int> RewardByJobList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RewardByJobList; 
            }
            set { m_RewardByJobList = value; }
        }
      	//==>给某个门派发奖励

        private List<string> m_RewardByJobNameList=new List<string>();
        public List<string> RewardByJobNameList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RewardByJobNameList; 
            }
            set { m_RewardByJobNameList = value; }
        }
      	//==>门派名字

        private List<int> m_RewardList=new List<int>();
        /// <summary>
        /// RewardList, RewardNumList and RewardNameList are filled as triples. Entry i reads
        /// columns 13 + 3i, 14 + 3i and 15 + 3i, so entry 2 comes from columns 19, 20 and 21, and
        /// five entries result.
        /// </summary>
        public List<int> RewardList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RewardList; 
            }
            set { m_RewardList = value; }
        }
      	//==>给前三名给物品

        private List<int> m_RewardNumList=new List<int>();
        public List<int> RewardNumList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RewardNumList; 
            }
            set { m_RewardNumList = value; }
        }
      	//==>物品的数量

        private List<string> m_RewardNameList=new List<string>();
        public List<string> RewardNameList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RewardNameList; 
            }
            set { m_RewardNameList = value; }
        }
      	//==>物品名字

        private bool m_IsBind;
        /// <summary>
        /// True only when column 28, upper-cased, equals "TRUE". So "true" and "True" give true,
        /// while "1", "yes" or an empty cell give false rather than throwing.
        /// </summary>
        public bool IsBind
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_IsBind; 
            }
            set { m_IsBind = value; }
        }   //==>是否绑定

        #endregion

        public void Load(string dataRow)
        {

            // Delayed branch: parses only the key before the first tab and keeps the row for Init.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                m_ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                // Eager branch. A row shorter than 29 columns throws IndexOutOfRangeException at
                // the first missing index. A repeated Load appends further entries to every list.
                string[] values = dataRow.Split('\t');

                m_ID = int.Parse(values[0]);
                m_GoalList.Add(int.Parse(values[1]));
                m_GoalList.Add(int.Parse(values[2]));
                m_Label = values[3];
                m_PaiHangIndex = int.Parse(values[4]);
                m_RewardByJobList.Add(int.Parse(values[5]));
                m_RewardByJobNameList.Add(values[6]);
                m_RewardByJobList.Add(int.Parse(values[7]));
                m_RewardByJobNameList.Add(values[8]);
                m_RewardByJobList.Add(int.Parse(values[9]));
                m_RewardByJobNameList.Add(values[10]);
                m_RewardByJobList.Add(int.Parse(values[11]));
                m_RewardByJobNameList.Add(values[12]);
                m_RewardList.Add(int.Parse(values[13]));
                m_RewardNumList.Add(int.Parse(values[14]));
                m_RewardNameList.Add(values[15]);
                m_RewardList.Add(int.Parse(values[16]));
                m_RewardNumList.Add(int.Parse(values[17]));
                m_RewardNameList.Add(values[18]);
                m_RewardList.Add(int.Parse(values[19]));
                m_RewardNumList.Add(int.Parse(values[20]));
                m_RewardNameList.Add(values[21]);
                m_RewardList.Add(int.Parse(values[22]));
                m_RewardNumList.Add(int.Parse(values[23]));
                m_RewardNameList.Add(values[24]);
                m_RewardList.Add(int.Parse(values[25]));
                m_RewardNumList.Add(int.Parse(values[26]));
                m_RewardNameList.Add(values[27]);
                // The conditional with 1 : 0 and the comparison with != 0 produce the same bool as
                // the Equals call alone.
                m_IsBind = (values[28].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
                mIsInit = true;
            }
        }
    public int GetId()
    {
        return ID;
    }

    	/// <summary>
    	/// Repeats the eager parse for columns 1 to 28 on the stored row. An exception partway
    	/// leaves mIsInit false and keeps any entries already appended.
    	/// </summary>
    	private void Init()
	{
		string[] values = dataRow.Split('\t');

		  m_GoalList.Add(int.Parse(values[1]));
		  m_GoalList.Add(int.Parse(values[2]));
		  m_Label = values[3];
		  m_PaiHangIndex = int.Parse(values[4]);
		  m_RewardByJobList.Add(int.Parse(values[5]));
		  m_RewardByJobNameList.Add(values[6]);
		  m_RewardByJobList.Add(int.Parse(values[7]));
		  m_RewardByJobNameList.Add(values[8]);
		  m_RewardByJobList.Add(int.Parse(values[9]));
		  m_RewardByJobNameList.Add(values[10]);
		  m_RewardByJobList.Add(int.Parse(values[11]));
		  m_RewardByJobNameList.Add(values[12]);
		  m_RewardList.Add(int.Parse(values[13]));
		  m_RewardNumList.Add(int.Parse(values[14]));
		  m_RewardNameList.Add(values[15]);
		  m_RewardList.Add(int.Parse(values[16]));
		  m_RewardNumList.Add(int.Parse(values[17]));
		  m_RewardNameList.Add(values[18]);
		  m_RewardList.Add(int.Parse(values[19]));
		  m_RewardNumList.Add(int.Parse(values[20]));
		  m_RewardNameList.Add(values[21]);
		  m_RewardList.Add(int.Parse(values[22]));
		  m_RewardNumList.Add(int.Parse(values[23]));
		  m_RewardNameList.Add(values[24]);
		  m_RewardList.Add(int.Parse(values[25]));
		  m_RewardNumList.Add(int.Parse(values[26]));
		  m_RewardNameList.Add(values[27]);
		  m_IsBind = (values[28].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
		  mIsInit = true;
		  // Set after mIsInit, so the cleared row is never split again.
		  dataRow = string.Empty;
	}

	private string dataRow = string.Empty;
	private bool mIsInit = false;
    }
}
