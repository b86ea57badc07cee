/*
 * Holds one row of a tab-separated table with seven columns: an integer ID, a name string and five
 * integers. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * keeps the raw text and parses only the ID. In that case the first read of any other property
 * calls Init, which parses the remaining columns once and then discards the text.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 数据行
    /// </summary>
    public class Tab_HunJiangSkillValue : IDataUnit
    {
        private int m_ID;

        /// <summary>
        /// Reads the field directly without an Init check, because Load parses the ID in both
        /// modes.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;

        public string Name
        {
            get { if (!mIsInit)Init(); return m_Name; }
            set { m_Name = value; }
        }

        private int m_Quality;

        public int Quality
        {
            get { if (!mIsInit)Init(); return m_Quality; }
            set { m_Quality = value; }
        }

        private int m_RaceRequired;

        public int RaceRequired
        {
            get { if (!mIsInit)Init(); return m_RaceRequired; }
            set { m_RaceRequired = value; }
        }

        private int m_PassiveSkillId;

        public int PassiveSkillId
        {
            get { if (!mIsInit)Init(); return m_PassiveSkillId; }
            set { m_PassiveSkillId = value; }
        }

        private int m_RateOne;

        public int RateOne
        {
            get { if (!mIsInit)Init(); return m_RateOne; }
            set { m_RateOne = value; }
        }

        private int m_RateTwo;

        public int RateTwo
        {
            get { if (!mIsInit)Init(); return m_RateTwo; }
            set { m_RateTwo = value; }
        }

        #region DataFactory Create 10 Sep 2015 11:53:15 AM

        private string dataRow=string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab, so "42\tSword\t..." gives 42. A row without
                // a tab makes IndexOf return -1, and Substring then throws.
                m_ID =int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least seven columns; fewer throws IndexOutOfRangeException, and an
                // empty or non-numeric integer cell makes int.Parse throw.
                string[] arr = dataRow.Split('\t');

                m_ID = int.Parse(arr[0]);
				m_Name = arr[1];
				m_Quality = int.Parse(arr[2]);
				m_RaceRequired = int.Parse(arr[3]);
				m_PassiveSkillId = int.Parse(arr[4]);
				m_RateOne = int.Parse(arr[5]);
				m_RateTwo = int.Parse(arr[6]);

                // Without this flag the first getter would call Init on the empty dataRow and
                // throw.
                mIsInit = true;
            }
		}

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// If a property is read before Load has run, dataRow is still empty, so Split returns one
        /// element and arr[1] throws.
        /// </summary>
        private void Init()
        {
			string[] arr=dataRow.Split('\t');
            
			m_Name = arr[1];
			m_Quality = int.Parse(arr[2]);
			m_RaceRequired = int.Parse(arr[3]);
			m_PassiveSkillId = int.Parse(arr[4]);
			m_RateOne = int.Parse(arr[5]);
			m_RateTwo = int.Parse(arr[6]);

            mIsInit = true;
            // Clearing the text is harmless here because mIsInit now keeps Init from running
            // again.
            dataRow = string.Empty;
        }
        #endregion DataFactory Create 10 Sep 2015 11:53:15 AM
    }
}
