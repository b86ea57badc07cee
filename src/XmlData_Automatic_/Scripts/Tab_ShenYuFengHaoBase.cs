/*
 * Holds one tab-separated row of 45 columns keyed by SceneID: a name, point values, two title IDs,
 * Discount, and reward item ID/count pairs for the win, lose, score and second groups. Each group
 * is kept as two parallel lists, where index i of the ID list goes with index i of the count list.
 * Load parses the row at once, or under DataProvider.IsDelayLoad reads only SceneID and keeps the
 * row. The first getter of any other column then calls Init, which parses columns 1 to 44, sets
 * mIsInit and empties the stored text.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 神域封号冲榜表
/// </summary>
namespace Shark
{
    public class Tab_ShenYuFengHaoBase : IDataUnit
    {
        #region Property
        
        /// <summary>
        /// 场景ID
        /// </summary>
        private int m_SceneID;
        /// <summary>
        /// SceneID:场景ID
        /// </summary>
        public int SceneID
        {
            // SceneID is column 0; Load fills it in both modes, so this getter never needs Init.
            get { return m_SceneID; }
            set { m_SceneID = value; }
        }
 
        /// <summary>
        /// 名称
        /// </summary>
        private string m_Name;
        /// <summary>
        /// Name:名称
        /// </summary>
        public string Name
        {
            // In delayed mode, any of these getters can throw on first use, because Init parses
            // all columns at once; for example, a non-numeric count raises FormatException.
            get { 
                if (!mIsInit)
                    Init();
                return m_Name; }
            set { m_Name = value; }
        }
 
        /// <summary>
        /// 积分
        /// </summary>
        private int m_Point;
        /// <summary>
        /// Point:积分
        /// </summary>
        public int Point
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_Point; }
            set { m_Point = value; }
        }
 
        /// <summary>
        /// 每日上限
        /// </summary>
        private int m_MaxDayPoint;
        /// <summary>
        /// MaxDayPoint:每日上限
        /// </summary>
        public int MaxDayPoint
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_MaxDayPoint; }
            set { m_MaxDayPoint = value; }
        }
 
        /// <summary>
        /// 单人赛第一名称号
        /// </summary>
        private int m_SingleSeasionTitleId;
        /// <summary>
        /// SingleSeasionTitleId:单人赛第一名称号
        /// </summary>
        public int SingleSeasionTitleId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_SingleSeasionTitleId; }
            set { m_SingleSeasionTitleId = value; }
        }
 
        /// <summary>
        /// 双人赛第一名称号
        /// </summary>
        private int m_DoubleSeasionTitleId;
        /// <summary>
        /// DoubleSeasionTitleId:双人赛第一名称号
        /// </summary>
        public int DoubleSeasionTitleId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_DoubleSeasionTitleId; }
            set { m_DoubleSeasionTitleId = value; }
        }
 

        /// <summary>
        /// Gets IDs from columns 6, 8, 10, 12 and 14: five entries once parsed.
        /// </summary>
        private List<int> m_WinItemIdList = new List<int>();
        public List<int> WinItemIdList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_WinItemIdList; 
            }
            set 
            {
                // Assigning a list here does not mark the row as parsed; in delayed mode the next
                // getter still runs Init.
                m_WinItemIdList = value; 
            }
        }

        /// <summary>
        /// Counts from the odd columns 7 to 15, paired by index with WinItemIdList.
        /// </summary>
        private List<int> m_WinItemCountList = new List<int>();
        public List<int> WinItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_WinItemCountList;
            }
            set
            {
                m_WinItemCountList = value;
            }
        }

        /// <summary>
        /// IDs from columns 16, 18, 20, 22 and 24; LoseItemCountList holds their counts at the same
        /// indexes.
        /// </summary>
        private List<int> m_LoseItemIdList = new List<int>();
        public List<int> LoseItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LoseItemIdList;
            }
            set
            {
                m_LoseItemIdList = value;
            }
        }

        private List<int> m_LoseItemCountList = new List<int>();
        /// <summary>
        /// Counts from the odd columns 17 to 25.
        /// </summary>
        public List<int> LoseItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_LoseItemCountList;
            }
            set
            {
                m_LoseItemCountList = value;
            }
        }

        /// <summary>
        /// Only four score pairs exist, in columns 26 to 33, so these lists hold four entries: one
        /// fewer than the win, lose and second groups.
        /// </summary>
        private List<int> m_ScoreItemIdList = new List<int>();
        public List<int> ScoreItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ScoreItemIdList;
            }
            set
            {
                m_ScoreItemIdList = value;
            }
        }

        private List<int> m_ScoreItemCountList = new List<int>();
        /// <summary>
        /// Counts from columns 27, 29, 31 and 33.
        /// </summary>
        public List<int> ScoreItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ScoreItemCountList;
            }
            set
            {
                m_ScoreItemCountList = value;
            }
        }
 
        /// <summary>
        /// 副本掠夺折扣（精灵死亡后复活坐标）
        /// </summary>
        private int m_Discount;
        /// <summary>
        /// Discount:副本掠夺折扣（精灵死亡后复活坐标）
        /// </summary>
        public int Discount
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_Discount; }
            set { m_Discount = value; }
        }


        /// <summary>
        /// IDs from columns 35, 37, 39, 41 and 43; this block comes after Discount in column 34,
        /// which separates it from the score block.
        /// </summary>
        private List<int> m_SecondItemIdList = new List<int>();
        public List<int> SecondItemIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SecondItemIdList;
            }
            set
            {
                m_SecondItemIdList = value;
            }
        }

        /// <summary>
        /// Counts from the even columns 36 to 44, paired by index with SecondItemIdList.
        /// </summary>
        private List<int> m_SecondItemCountList = new List<int>();
        public List<int> SecondItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_SecondItemCountList;
            }
            set
            {
                m_SecondItemCountList = value;
            }
        }

        #endregion //Property


        #region Load
        private string dataRow = string.Empty;
        /// <summary>
        /// Read by every getter except SceneID; it is true after an eager Load or after Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "3001\tx\t...", IndexOf gives 4 and SceneID becomes 3001. A row without a
                // tab throws here, because Substring receives length -1.
                m_SceneID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 45 fields. Column 1 is the only text column; all the
                // others go through Int32.Parse.
                string[] arrayString = dataRow.Split('\t');
                m_SceneID = Int32.Parse(arrayString[0]);
                m_Name = arrayString[1];
                m_Point = Int32.Parse(arrayString[2]);
                m_MaxDayPoint = Int32.Parse(arrayString[3]);
                m_SingleSeasionTitleId = Int32.Parse(arrayString[4]);
                m_DoubleSeasionTitleId = Int32.Parse(arrayString[5]);
                // Each group alternates ID then count: win uses 6/7 to 14/15, lose 16/17 to 24/25,
                // score 26/27 to 32/33, and second 35/36 to 43/44.
                m_WinItemIdList.Add(Int32.Parse(arrayString[6]));
                m_WinItemCountList.Add(Int32.Parse(arrayString[7]));
                m_WinItemIdList.Add(Int32.Parse(arrayString[8]));
                m_WinItemCountList.Add(Int32.Parse(arrayString[9]));
                m_WinItemIdList.Add(Int32.Parse(arrayString[10]));
                m_WinItemCountList.Add(Int32.Parse(arrayString[11]));
                m_WinItemIdList.Add(Int32.Parse(arrayString[12]));
                m_WinItemCountList.Add(Int32.Parse(arrayString[13]));
                m_WinItemIdList.Add(Int32.Parse(arrayString[14]));
                m_WinItemCountList.Add(Int32.Parse(arrayString[15]));
                // For the third lose pair, columns 20 and 21 go to index 2 of the ID and count
                // lists.
                m_LoseItemIdList.Add(Int32.Parse(arrayString[16]));
                m_LoseItemCountList.Add(Int32.Parse(arrayString[17]));
                m_LoseItemIdList.Add(Int32.Parse(arrayString[18]));
                m_LoseItemCountList.Add(Int32.Parse(arrayString[19]));
                m_LoseItemIdList.Add(Int32.Parse(arrayString[20]));
                m_LoseItemCountList.Add(Int32.Parse(arrayString[21]));
                m_LoseItemIdList.Add(Int32.Parse(arrayString[22]));
                m_LoseItemCountList.Add(Int32.Parse(arrayString[23]));
                m_LoseItemIdList.Add(Int32.Parse(arrayString[24]));
                m_LoseItemCountList.Add(Int32.Parse(arrayString[25]));
                m_ScoreItemIdList.Add(Int32.Parse(arrayString[26]));
                m_ScoreItemCountList.Add(Int32.Parse(arrayString[27]));
                m_ScoreItemIdList.Add(Int32.Parse(arrayString[28]));
                m_ScoreItemCountList.Add(Int32.Parse(arrayString[29]));
                m_ScoreItemIdList.Add(Int32.Parse(arrayString[30]));
                m_ScoreItemCountList.Add(Int32.Parse(arrayString[31]));
                m_ScoreItemIdList.Add(Int32.Parse(arrayString[32]));
                m_ScoreItemCountList.Add(Int32.Parse(arrayString[33]));
                // Discount is a single integer between the score and second blocks; moving it
                // would shift all ten second-group columns.
                m_Discount = Int32.Parse(arrayString[34]);
                m_SecondItemIdList.Add(Int32.Parse(arrayString[35]));
                m_SecondItemCountList.Add(Int32.Parse(arrayString[36]));
                m_SecondItemIdList.Add(Int32.Parse(arrayString[37]));
                m_SecondItemCountList.Add(Int32.Parse(arrayString[38]));
                m_SecondItemIdList.Add(Int32.Parse(arrayString[39]));
                m_SecondItemCountList.Add(Int32.Parse(arrayString[40]));
                m_SecondItemIdList.Add(Int32.Parse(arrayString[41]));
                m_SecondItemCountList.Add(Int32.Parse(arrayString[42]));
                m_SecondItemIdList.Add(Int32.Parse(arrayString[43]));
                m_SecondItemCountList.Add(Int32.Parse(arrayString[44]));
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns SceneID, the key this table uses instead of an ID column.
        /// </summary>
        public int GetId()
        {
            return SceneID; 
        }

        /// <summary>
        /// Mirrors the eager branch of Load from column 1 on. The two mappings must stay identical,
        /// or the same row would parse differently depending on the load mode.
        /// </summary>
        void Init()
        {
            string[] arrayString = dataRow.Split('\t');
            m_Name = arrayString[1];
            m_Point = Int32.Parse(arrayString[2]);
            m_MaxDayPoint = Int32.Parse(arrayString[3]);
            m_SingleSeasionTitleId = Int32.Parse(arrayString[4]);
            m_DoubleSeasionTitleId = Int32.Parse(arrayString[5]);
            // Appends to the lists as they are held now. If a setter replaced a list before the
            // first get, these entries go into that new list.
            m_WinItemIdList.Add(Int32.Parse(arrayString[6]));
            m_WinItemCountList.Add(Int32.Parse(arrayString[7]));
            m_WinItemIdList.Add(Int32.Parse(arrayString[8]));
            m_WinItemCountList.Add(Int32.Parse(arrayString[9]));
            m_WinItemIdList.Add(Int32.Parse(arrayString[10]));
            m_WinItemCountList.Add(Int32.Parse(arrayString[11]));
            m_WinItemIdList.Add(Int32.Parse(arrayString[12]));
            m_WinItemCountList.Add(Int32.Parse(arrayString[13]));
            m_WinItemIdList.Add(Int32.Parse(arrayString[14]));
            m_WinItemCountList.Add(Int32.Parse(arrayString[15]));
            m_LoseItemIdList.Add(Int32.Parse(arrayString[16]));
            m_LoseItemCountList.Add(Int32.Parse(arrayString[17]));
            m_LoseItemIdList.Add(Int32.Parse(arrayString[18]));
            m_LoseItemCountList.Add(Int32.Parse(arrayString[19]));
            m_LoseItemIdList.Add(Int32.Parse(arrayString[20]));
            m_LoseItemCountList.Add(Int32.Parse(arrayString[21]));
            m_LoseItemIdList.Add(Int32.Parse(arrayString[22]));
            m_LoseItemCountList.Add(Int32.Parse(arrayString[23]));
            m_LoseItemIdList.Add(Int32.Parse(arrayString[24]));
            m_LoseItemCountList.Add(Int32.Parse(arrayString[25]));
            m_ScoreItemIdList.Add(Int32.Parse(arrayString[26]));
            m_ScoreItemCountList.Add(Int32.Parse(arrayString[27]));
            m_ScoreItemIdList.Add(Int32.Parse(arrayString[28]));
            m_ScoreItemCountList.Add(Int32.Parse(arrayString[29]));
            m_ScoreItemIdList.Add(Int32.Parse(arrayString[30]));
            m_ScoreItemCountList.Add(Int32.Parse(arrayString[31]));
            m_ScoreItemIdList.Add(Int32.Parse(arrayString[32]));
            m_ScoreItemCountList.Add(Int32.Parse(arrayString[33]));
            // Column 34 is read between the score and second blocks, matching the eager branch.
            m_Discount = Int32.Parse(arrayString[34]);
            m_SecondItemIdList.Add(Int32.Parse(arrayString[35]));
            m_SecondItemCountList.Add(Int32.Parse(arrayString[36]));
            m_SecondItemIdList.Add(Int32.Parse(arrayString[37]));
            m_SecondItemCountList.Add(Int32.Parse(arrayString[38]));
            m_SecondItemIdList.Add(Int32.Parse(arrayString[39]));
            m_SecondItemCountList.Add(Int32.Parse(arrayString[40]));
            m_SecondItemIdList.Add(Int32.Parse(arrayString[41]));
            m_SecondItemCountList.Add(Int32.Parse(arrayString[42]));
            m_SecondItemIdList.Add(Int32.Parse(arrayString[43]));
            m_SecondItemCountList.Add(Int32.Parse(arrayString[44]));
            mIsInit = true;
            // mIsInit is already true, so the emptied row is never parsed again.
            dataRow = string.Empty;
        }
        #endregion
    }
}
