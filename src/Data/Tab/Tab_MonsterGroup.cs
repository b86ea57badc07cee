/*
 * Parses one tab-separated row of forty-one columns into an ID, ten monster ids and ten
 * placements, each placement being a PosX, PosZ and Rotation float. The placements are stored
 * across three parallel lists, so index k of PosXList, PosZList and RotationList describes the
 * same placement, and each parse adds ten entries to every list. Load parses the whole row unless
 * DataProvider.IsDelayLoad is set. In that case only ID is read, and the first read of any list
 * property calls Init, which fills all four lists from the kept row and then discards the row.
 */
using System.Collections.Generic;
using System.Globalization;
using System;

namespace Shark
{
    public class Tab_MonsterGroup : IDataUnit
    {
        #region ID

        /// <summary>
        /// ID is the only field filled in delayed mode before Init, and its getter never calls
        /// Init.
        /// </summary>
        private int m_ID;

        /// <summary>
        /// 怪物组ID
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

        #region MonsterID

		/// <summary>
		/// 怪物ID
		/// </summary>
		private List<int> m_MonsterIdList = new List<int>();

        /// <summary>
        /// After one parse it holds ten ids from columns 1 to 10, with MonsterIdList[i] coming from
        /// column i + 1.
        /// </summary>
        public List<int> MonsterIdList
        {
            get
            {
                if (!mIsInit) Init();
                return m_MonsterIdList;
            }
            set
            {
                m_MonsterIdList = value;
            }
        }

        #endregion

        #region PosX

		/// <summary>
		/// 位置X
		/// </summary>
		private List<float> m_PosXList = new List<float>();

        /// <summary>
        /// Returns the stored list. All four lists are filled together, so reading any one of them
        /// also parses the other placement lists and the monster ids.
        /// </summary>
        public List<float> PosXList
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosXList;
            }
            set
            {
                // Replacing a list before the first read in delayed mode does not prevent Init
                // from running, and Init then appends its ten values to the new list.
                m_PosXList = value;
            }
        }

        #endregion

        #region PosZ

		/// <summary>
		/// 位置Z
		/// </summary>
		private List<float> m_PosZList = new List<float>();

        public List<float> PosZList
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosZList;
            }
            set
            {
                m_PosZList = value;
            }
        }

        #endregion

        #region Rotation

		/// <summary>
		/// 朝向
		/// </summary>
		private List<float> m_RotationList = new List<float>();

        public List<float> RotationList
        {
            get
            {
                if (!mIsInit) Init();
                return m_RotationList;
            }
            set
            {
                m_RotationList = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        /// <summary>
        /// IsDelayLoad is read on each call, so the mode in effect when a row is loaded decides
        /// whether its floats are parsed now or later.
        /// </summary>
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is the text before the first tab, so "301\t..." gives 301. A row with no tab
                // throws because IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // The row needs at least forty-one columns. A shorter row throws
            // IndexOutOfRangeException partway through, after some lists have already received
            // entries.
            string[] splitResult = dataRow.Split('\t');
            m_ID = int.Parse(splitResult[0]);
            // Monster ids are parsed with int.Parse, which uses the current culture, unlike the
            // float columns below.
            m_MonsterIdList.Add(int.Parse(splitResult[1]));
            m_MonsterIdList.Add(int.Parse(splitResult[2]));
            m_MonsterIdList.Add(int.Parse(splitResult[3]));
            m_MonsterIdList.Add(int.Parse(splitResult[4]));
            m_MonsterIdList.Add(int.Parse(splitResult[5]));
            m_MonsterIdList.Add(int.Parse(splitResult[6]));
            m_MonsterIdList.Add(int.Parse(splitResult[7]));
            m_MonsterIdList.Add(int.Parse(splitResult[8]));
            m_MonsterIdList.Add(int.Parse(splitResult[9]));
            m_MonsterIdList.Add(int.Parse(splitResult[10]));
            // Placement k (0 to 9) is in columns 11+3k, 12+3k and 13+3k; for k = 3 that is columns
            // 20, 21 and 22, giving PosXList[3], PosZList[3] and RotationList[3]. InvariantCulture
            // makes text like 12.5 parse the same on every machine, whatever its decimal separator
            // setting.
            m_PosXList.Add(float.Parse(splitResult[11], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[12], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[13], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[14], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[15], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[16], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[17], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[18], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[19], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[20], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[21], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[22], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[23], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[24], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[25], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[26], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[27], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[28], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[29], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[30], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[31], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[32], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[33], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[34], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[35], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[36], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[37], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[38], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[39], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[40], CultureInfo.InvariantCulture));
            // Set only after all forty columns parse, so a failure above leaves the instance
            // unmarked.
            mIsInit = true;
        }

        /// <summary>
        /// Returns ID without touching the lists, so indexing rows by id never forces float parsing
        /// in delayed mode.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

		/// <summary>
		/// Parses columns 1 to 40 exactly as the eager branch of Load does, leaving ID as Load set
		/// it.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            // Appends to the current lists, so values assigned through a setter before this call
            // keep their entries ahead of the ten parsed ones.
            m_MonsterIdList.Add(int.Parse(splitResult[1]));
            m_MonsterIdList.Add(int.Parse(splitResult[2]));
            m_MonsterIdList.Add(int.Parse(splitResult[3]));
            m_MonsterIdList.Add(int.Parse(splitResult[4]));
            m_MonsterIdList.Add(int.Parse(splitResult[5]));
            m_MonsterIdList.Add(int.Parse(splitResult[6]));
            m_MonsterIdList.Add(int.Parse(splitResult[7]));
            m_MonsterIdList.Add(int.Parse(splitResult[8]));
            m_MonsterIdList.Add(int.Parse(splitResult[9]));
            m_MonsterIdList.Add(int.Parse(splitResult[10]));
            // Uses InvariantCulture here too, so eager and delayed loading read the same float
            // text identically.
            m_PosXList.Add(float.Parse(splitResult[11], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[12], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[13], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[14], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[15], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[16], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[17], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[18], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[19], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[20], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[21], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[22], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[23], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[24], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[25], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[26], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[27], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[28], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[29], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[30], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[31], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[32], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[33], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[34], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[35], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[36], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[37], CultureInfo.InvariantCulture));
            m_PosXList.Add(float.Parse(splitResult[38], CultureInfo.InvariantCulture));
            m_PosZList.Add(float.Parse(splitResult[39], CultureInfo.InvariantCulture));
            m_RotationList.Add(float.Parse(splitResult[40], CultureInfo.InvariantCulture));
            // The flag is set before the row is cleared, and every getter checks it, so Init never
            // splits the cleared row.
            mIsInit = true;
            // Clearing dataRow drops the row text once its forty columns live in the lists.
            dataRow = string.Empty;
        }
		
        
    }
}
