/*
 * Holds one section reward row of fifteen tab-separated columns: an ID, four text fields, three
 * reward slots and a tips string. Each slot spans three columns (an item id, an amount and a
 * show-effect flag), and the slots fill three parallel lists, so index i of each list describes
 * the same slot. DataProvider.IsDelayLoad makes Load keep the raw row and parse only ID, and the
 * first read of any other property then runs Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionSectionReward : IDataUnit
    {

        /// <summary>
        /// Parallel with RewardItemNumList and ShowEffectList. Example: columns 5 to 13 holding
        /// 101, 2, TRUE, 102, 1, false, 103, 5, True give ids [101, 102, 103], amounts [2, 1, 5]
        /// and effects [true, false, true].
        /// </summary>
        List<int> m_RewardItemIDList = new List<int>();
        List<int> m_RewardItemNumList = new List<int>();
        List<bool> m_ShowEffectList = new List<bool>();
        private int m_ID ;
        /// <summary>
        /// SectionOrder is kept as text rather than parsed as a number, so any text in column 1 is
        /// accepted without a parse error.
        /// </summary>
        private string m_SectionOrder  ;
        private string m_Name  ;
        private string m_SectionDesc  ;
        private string m_Icon  ;
        private string m_RewardTips  ;
        public int ID
        {
            // ID reads the field directly; Load sets it in both modes, so GetId never forces a
            // full parse.
            get { return m_ID; }
		    set { m_ID = value; }
        }
        public string SectionOrder
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_SectionOrder; 
            }
		    set { m_SectionOrder = value; }
        }
        public string Name
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Name; 
            }
		    set { m_Name = value; }
        }
        public string SectionDesc
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_SectionDesc; 
            }
		    set { m_SectionDesc = value; }
        }
        public string Icon
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Icon; 
            }
		    set { m_Icon = value; }
        }
        public List<int> RewardItemIDList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RewardItemIDList; 
            }
		    set { m_RewardItemIDList = value; }
        }
        public List<int> RewardItemNumList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RewardItemNumList; 
            }
		    set { m_RewardItemNumList = value; }
        }
        public List<bool> ShowEffectList
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ShowEffectList; 
            }
		    set { m_ShowEffectList = value; }
        }
        public string RewardTips
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RewardTips; 
            }
		    set { m_RewardTips = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab throws here because IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_ID = int.Parse(content[0]);
            m_SectionOrder = content[1];
            m_Name = content[2];
            m_SectionDesc = content[3];
            m_Icon = content[4];
            m_RewardItemIDList.Add(int.Parse(content[5]));
            m_RewardItemNumList.Add(int.Parse(content[6]));
            // A flag is true only for text that upper-cases to TRUE; anything else, even an empty
            // cell, gives false.
            m_ShowEffectList.Add(content[7].ToUpper().Equals("TRUE"));
            m_RewardItemIDList.Add(int.Parse(content[8]));
            m_RewardItemNumList.Add(int.Parse(content[9]));
            m_ShowEffectList.Add(content[10].ToUpper().Equals("TRUE"));
            m_RewardItemIDList.Add(int.Parse(content[11]));
            m_RewardItemNumList.Add(int.Parse(content[12]));
            m_ShowEffectList.Add(content[13].ToUpper().Equals("TRUE"));
            // Column 14 is read as-is; a row with fewer than fifteen columns throws
            // IndexOutOfRangeException before mIsInit is set.
            m_RewardTips = content[14];
            mIsInit = true;
        }
        public int GetId()
        {
            return ID; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            m_SectionOrder = content[1];
            m_Name = content[2];
            m_SectionDesc = content[3];
            m_Icon = content[4];
            m_RewardItemIDList.Add(int.Parse(content[5]));
            m_RewardItemNumList.Add(int.Parse(content[6]));
            m_ShowEffectList.Add(content[7].ToUpper().Equals("TRUE"));
            m_RewardItemIDList.Add(int.Parse(content[8]));
            m_RewardItemNumList.Add(int.Parse(content[9]));
            m_ShowEffectList.Add(content[10].ToUpper().Equals("TRUE"));
            m_RewardItemIDList.Add(int.Parse(content[11]));
            m_RewardItemNumList.Add(int.Parse(content[12]));
            m_ShowEffectList.Add(content[13].ToUpper().Equals("TRUE"));
            m_RewardTips = content[14];
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
} 
