/*
 * Maps one tab-separated row of seven integer columns (ID, parmsec, LevelLimit, ItemID, Weight,
 * Index, RollType) onto properties. With DataProvider.IsDelayLoad set, Load stores the row and
 * parses only ID, and the first read of any other property calls Init to parse the rest. Otherwise
 * Load parses everything and marks the row initialized.
 */
using System;

namespace Shark
{
    public class Tab_LuckyRollAwardItem : IDataUnit
    {
        #region ID

        /// <summary>
        /// ID is filled in both load modes, and its getter skips Init.
        /// </summary>
        private int m_ID;

        /// <summary>
        /// 道具ID（内部）
        /// </summary>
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

        #endregion

        #region parmsec

        private int m_parmsec;

        

        public int parmsec
        {
            get
            {
                // mIsInit is shared by all getters, so one Init call serves every later property
                // read.
                if (!mIsInit) Init();
                return m_parmsec;
            }
            set
            {
                // Assigning through a setter leaves mIsInit false in delayed mode, so the first
                // getter call overwrites the assigned value from the stored row.
                m_parmsec = value;
            }
        }

        #endregion

        #region LevelLimit

        private int m_LevelLimit;

        

        public int LevelLimit
        {
            get
            {
                if (!mIsInit) Init();
                return m_LevelLimit;
            }
            set
            {
                m_LevelLimit = value;
            }
        }

        #endregion

        #region ItemID

        private int m_ItemID;

        

        public int ItemID
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemID;
            }
            set
            {
                m_ItemID = value;
            }
        }

        #endregion

        #region Weight

        private int m_Weight;

        

        public int Weight
        {
            get
            {
                if (!mIsInit) Init();
                return m_Weight;
            }
            set
            {
                m_Weight = value;
            }
        }

        #endregion

        #region Index

        private int m_Index;

        

        public int Index
        {
            get
            {
                if (!mIsInit) Init();
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }

        #endregion

        #region RollType

        private int m_RollType;

        

        public int RollType
        {
            get
            {
                if (!mIsInit) Init();
                return m_RollType;
            }
            set
            {
                m_RollType = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as ID. A row with no tab throws from
                // Substring because IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // All seven columns must be present and numeric: a short row throws
            // IndexOutOfRangeException, and a non-integer cell throws from int.Parse.
            string[] splitResult = dataRow.Split('\t');
            m_ID = int.Parse(splitResult[0]);
            m_parmsec = int.Parse(splitResult[1]);
            m_LevelLimit = int.Parse(splitResult[2]);
            m_ItemID = int.Parse(splitResult[3]);
            m_Weight = int.Parse(splitResult[4]);
            m_Index = int.Parse(splitResult[5]);
            m_RollType = int.Parse(splitResult[6]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

		/// <summary>
		/// Reads columns 1 to 6 only, matching the delayed branch of Load, which already set ID
		/// from column 0.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_parmsec = int.Parse(splitResult[1]);
            m_LevelLimit = int.Parse(splitResult[2]);
            m_ItemID = int.Parse(splitResult[3]);
            m_Weight = int.Parse(splitResult[4]);
            m_Index = int.Parse(splitResult[5]);
            m_RollType = int.Parse(splitResult[6]);
            // The flag is set first, then the row is cleared; once the flag is set no getter calls
            // Init again, so the emptied row is never split.
            mIsInit = true;
            dataRow = string.Empty;
        }
		
        
    }
}
