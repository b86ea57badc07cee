/*
 * Holds one row of a tab-separated skill add-value table as thirty integers. Column 0 is the key,
 * and columns 1 to 29 fill the fields in the order they are declared. Load takes the raw row: when
 * DataProvider.IsDelayLoad is set it parses only the key and keeps the text, otherwise it parses
 * every column at once. Under delayed loading, each getter except ID calls Init on its first read;
 * Init parses the kept row, marks the object initialized and drops the text. GetId reads the key
 * without forcing that parse.
 */
using System;

namespace Shark
{
    /// <summary>
    /// Implements IDataUnit through Load and GetId; every other public member is an int property
    /// backed by one column of the row.
    /// </summary>
    public class Tab_SkillAddValue : IDataUnit
    {
        /// <summary>
        /// Key column, index 0. Both branches of Load fill it, so it is valid before Init has run.
        /// </summary>
        private int m_ID;
        /// <summary>
        /// Fields from here to m_FengHaoValue map to columns 1 through 29 in declaration order,
        /// e.g. m_RuneJieValue is column 9 and m_FengHaoValue column 29. Under delayed loading they
        /// hold 0 until Init runs.
        /// </summary>
        private int m_TianFuId;
        private int m_TianFuLevelValue;
        private int m_BloodId;
        private int m_BloodLevelValue;
        private int m_ZhuanJingId;
        private int m_ZhuanJingLevelValue;
        private int m_RuneId;
        private int m_RuneLevelValue;
        private int m_RuneJieValue;
        private int m_LingGangId;
        private int m_LingGangLevelValue;
        private int m_HunJiangJiBanId;
        private int m_HunJiangJiBanValue;
        private int m_DestinySkillID;
        private int m_DestinyValue;
        private int m_SevenStartSkillID;
        private int m_SevenStartValue;
        private int m_WarPetSkillTabId;
        private int m_WarPetValue;
        private int m_ShenShiId;
        private int m_ShenShiValue;
        private int m_ShenShiSystemId;
        /// <summary>
        /// This field is column 23, between the two ShenShiSystem columns, so its place in the row
        /// follows declaration order rather than the name grouping.
        /// </summary>
        private int m_YuanShenLevelAddValue;
        private int m_ShenShiSystemValue;
        private int m_XuanJiTianFuId;
        private int m_XuanJiTianFuValue;
        private int m_CampId;
        private int m_CampValue;
        private int m_FengHaoValue;

        /// <summary>
        /// The only getter without the mIsInit check, so reading the key never triggers parsing of
        /// the other columns.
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

        /// <summary>
        /// Each getter from here on runs Init on its first read of a delay-loaded row; once mIsInit
        /// is true, reads return the stored field directly. Setters only assign the field and leave
        /// mIsInit unchanged.
        /// </summary>
        public int TianFuId
        {
            get
            {
                if (!mIsInit) Init();
                return m_TianFuId;
            }
            set
            {
               m_TianFuId = value;
            }
        }

        public int TianFuLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_TianFuLevelValue;
            }
            set
            {
               m_TianFuLevelValue = value;
            }
        }

        public int BloodId
        {
            get
            {
                if (!mIsInit) Init();
                return m_BloodId;
            }
            set
            {
               m_BloodId = value;
            }
        }

        public int BloodLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_BloodLevelValue;
            }
            set
            {
               m_BloodLevelValue = value;
            }
        }

        public int ZhuanJingId
        {
            get
            {
                if (!mIsInit) Init();
                return m_ZhuanJingId;
            }
            set
            {
               m_ZhuanJingId = value;
            }
        }

        public int ZhuanJingLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_ZhuanJingLevelValue;
            }
            set
            {
               m_ZhuanJingLevelValue = value;
            }
        }

        public int RuneId
        {
            get
            {
                if (!mIsInit) Init();
                return m_RuneId;
            }
            set
            {
               m_RuneId = value;
            }
        }

        public int RuneLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_RuneLevelValue;
            }
            set
            {
               m_RuneLevelValue = value;
            }
        }

        public int RuneJieValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_RuneJieValue;
            }
            set
            {
               m_RuneJieValue = value;
            }
        }

        public int LingGangId
        {
            get
            {
                if (!mIsInit) Init();
                return m_LingGangId;
            }
            set
            {
               m_LingGangId = value;
            }
        }

        public int LingGangLevelValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_LingGangLevelValue;
            }
            set
            {
               m_LingGangLevelValue = value;
            }
        }

        public int HunJiangJiBanId
        {
            get
            {
                if (!mIsInit) Init();
                return m_HunJiangJiBanId;
            }
            set
            {
               m_HunJiangJiBanId = value;
            }
        }

        public int HunJiangJiBanValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_HunJiangJiBanValue;
            }
            set
            {
               m_HunJiangJiBanValue = value;
            }
        }

        public int DestinySkillID
        {
            get
            {
                if (!mIsInit) Init();
                return m_DestinySkillID;
            }
            set
            {
               m_DestinySkillID = value;
            }
        }

        public int DestinyValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_DestinyValue;
            }
            set
            {
               m_DestinyValue = value;
            }
        }

        public int SevenStartSkillID
        {
            get
            {
                if (!mIsInit) Init();
                return m_SevenStartSkillID;
            }
            set
            {
               m_SevenStartSkillID = value;
            }
        }

        public int SevenStartValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_SevenStartValue;
            }
            set
            {
               m_SevenStartValue = value;
            }
        }

        public int WarPetSkillTabId
        {
            get
            {
                if (!mIsInit) Init();
                return m_WarPetSkillTabId;
            }
            set
            {
               m_WarPetSkillTabId = value;
            }
        }

        public int WarPetValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_WarPetValue;
            }
            set
            {
               m_WarPetValue = value;
            }
        }

        public int ShenShiId
        {
            get
            {
                if (!mIsInit) Init();
                return m_ShenShiId;
            }
            set
            {
               m_ShenShiId = value;
            }
        }

        public int ShenShiValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_ShenShiValue;
            }
            set
            {
               m_ShenShiValue = value;
            }
        }

        public int ShenShiSystemId
        {
            get
            {
                if (!mIsInit) Init();
                return m_ShenShiSystemId;
            }
            set
            {
               m_ShenShiSystemId = value;
            }
        }

        public int YuanShenLevelAddValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_YuanShenLevelAddValue;
            }
            set
            {
               m_YuanShenLevelAddValue = value;
            }
        }

        public int ShenShiSystemValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_ShenShiSystemValue;
            }
            set
            {
               m_ShenShiSystemValue = value;
            }
        }

        public int XuanJiTianFuId
        {
            get
            {
                if (!mIsInit) Init();
                return m_XuanJiTianFuId;
            }
            set
            {
               m_XuanJiTianFuId = value;
            }
        }

        public int XuanJiTianFuValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_XuanJiTianFuValue;
            }
            set
            {
               m_XuanJiTianFuValue = value;
            }
        }

        public int CampId
        {
            get
            {
                if (!mIsInit) Init();
                return m_CampId;
            }
            set
            {
               m_CampId = value;
            }
        }

        public int CampValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_CampValue;
            }
            set
            {
               m_CampValue = value;
            }
        }

        public int FengHaoValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_FengHaoValue;
            }
            set
            {
               m_FengHaoValue = value;
            }
        }

        /// <summary>
        /// Raw tab-separated row, kept only under delayed loading. Init resets it to empty after
        /// parsing, so the text is not held once the fields are filled.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until every column has been parsed, either by the eager branch of Load or by Init;
        /// getters test it to decide whether to parse.
        /// </summary>
        private bool mIsInit = false;
		/// <summary>
		/// Splits on the tab character. In the eager branch, a row with fewer than 30 columns
		/// throws IndexOutOfRangeException, a non-integer column makes int.Parse throw
		/// FormatException, and a value outside the int range throws OverflowException. Columns
		/// past index 29 are ignored.
		/// </summary>
		public void Load(string dataRow)
		{
			// The flag is read when Load runs, so each row's loading mode is fixed by the flag's
			// value at that moment.
			if (DataProvider.IsDelayLoad)
			{
				 // The parameter shadows the field of the same name, so the this. prefix is what
				 // keeps the row for Init.
				 this.dataRow = dataRow;
                 // Takes the text before the first tab as the key, e.g. "42\t7\t..." gives ID 42.
                 // A row without a tab makes IndexOf return -1, and Substring then throws
                 // ArgumentOutOfRangeException.
                 m_ID = (int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))));
			}
			else
			{
				// Eager path: every field is filled here and mIsInit is set, so Init never runs
				// for this object.
				string[] arrayStr = dataRow.Split('\t');
                m_ID = (int.Parse(arrayStr[0]));
                m_TianFuId = (int.Parse(arrayStr[1]));
                m_TianFuLevelValue = (int.Parse(arrayStr[2]));
                m_BloodId = (int.Parse(arrayStr[3]));
                m_BloodLevelValue = (int.Parse(arrayStr[4]));
                m_ZhuanJingId = (int.Parse(arrayStr[5]));
                m_ZhuanJingLevelValue = (int.Parse(arrayStr[6]));
                m_RuneId = (int.Parse(arrayStr[7]));
                m_RuneLevelValue = (int.Parse(arrayStr[8]));
                m_RuneJieValue = (int.Parse(arrayStr[9]));
                m_LingGangId = (int.Parse(arrayStr[10]));
                m_LingGangLevelValue = (int.Parse(arrayStr[11]));
                m_HunJiangJiBanId = (int.Parse(arrayStr[12]));
                m_HunJiangJiBanValue = (int.Parse(arrayStr[13]));
                m_DestinySkillID = (int.Parse(arrayStr[14]));
                m_DestinyValue = (int.Parse(arrayStr[15]));
                m_SevenStartSkillID = (int.Parse(arrayStr[16]));
                m_SevenStartValue = (int.Parse(arrayStr[17]));
                m_WarPetSkillTabId = (int.Parse(arrayStr[18]));
                m_WarPetValue = (int.Parse(arrayStr[19]));
                m_ShenShiId = (int.Parse(arrayStr[20]));
                m_ShenShiValue = (int.Parse(arrayStr[21]));
                m_ShenShiSystemId = (int.Parse(arrayStr[22]));
                m_YuanShenLevelAddValue = (int.Parse(arrayStr[23]));
                m_ShenShiSystemValue = (int.Parse(arrayStr[24]));
                m_XuanJiTianFuId = (int.Parse(arrayStr[25]));
                m_XuanJiTianFuValue = (int.Parse(arrayStr[26]));
                m_CampId = (int.Parse(arrayStr[27]));
                m_CampValue = (int.Parse(arrayStr[28]));
                m_FengHaoValue = (int.Parse(arrayStr[29]));
                // Reached only after all 30 parses succeed. If one throws, mIsInit stays false
                // while dataRow stays empty, so a later getter would call Init on an empty row and
                // throw IndexOutOfRangeException.
                mIsInit = true;
			}
		}
		
		/// <summary>
		/// Returns the key through ID, which skips the mIsInit check, so the key of a delay-loaded
		/// row can be read without parsing its other 29 columns.
		/// </summary>
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Runs only when a getter finds mIsInit false. It parses columns 1 to 29 of the kept row
		/// with the same indices as the eager branch of Load; both blocks must change together when
		/// a column is added or moved. Column 0 is skipped because Load already parsed the key.
		/// </summary>
		private void Init()
		{
			string[] arrayStr = dataRow.Split('\t');
            m_TianFuId = (int.Parse(arrayStr[1]));
            m_TianFuLevelValue = (int.Parse(arrayStr[2]));
            m_BloodId = (int.Parse(arrayStr[3]));
            m_BloodLevelValue = (int.Parse(arrayStr[4]));
            m_ZhuanJingId = (int.Parse(arrayStr[5]));
            m_ZhuanJingLevelValue = (int.Parse(arrayStr[6]));
            m_RuneId = (int.Parse(arrayStr[7]));
            m_RuneLevelValue = (int.Parse(arrayStr[8]));
            m_RuneJieValue = (int.Parse(arrayStr[9]));
            m_LingGangId = (int.Parse(arrayStr[10]));
            m_LingGangLevelValue = (int.Parse(arrayStr[11]));
            m_HunJiangJiBanId = (int.Parse(arrayStr[12]));
            m_HunJiangJiBanValue = (int.Parse(arrayStr[13]));
            m_DestinySkillID = (int.Parse(arrayStr[14]));
            m_DestinyValue = (int.Parse(arrayStr[15]));
            m_SevenStartSkillID = (int.Parse(arrayStr[16]));
            m_SevenStartValue = (int.Parse(arrayStr[17]));
            m_WarPetSkillTabId = (int.Parse(arrayStr[18]));
            m_WarPetValue = (int.Parse(arrayStr[19]));
            m_ShenShiId = (int.Parse(arrayStr[20]));
            m_ShenShiValue = (int.Parse(arrayStr[21]));
            m_ShenShiSystemId = (int.Parse(arrayStr[22]));
            m_YuanShenLevelAddValue = (int.Parse(arrayStr[23]));
            m_ShenShiSystemValue = (int.Parse(arrayStr[24]));
            m_XuanJiTianFuId = (int.Parse(arrayStr[25]));
            m_XuanJiTianFuValue = (int.Parse(arrayStr[26]));
            m_CampId = (int.Parse(arrayStr[27]));
            m_CampValue = (int.Parse(arrayStr[28]));
            m_FengHaoValue = (int.Parse(arrayStr[29]));
            // Set before the row is cleared. Once it is true, later getters skip Init, so the
            // cleared dataRow is never parsed again.
            mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
