/*
 * Holds one row of a tab-separated table: an integer key in column 0, a name in column 1 and
 * thirty integers in columns 2 to 31 gathered into a list. Load either parses the whole row at
 * once or, when DataProvider.IsDelayLoad is set, keeps the raw string and reads only the key.
 * Every getter except Id checks mIsInit and calls Init on first use. Init parses the saved row and
 * then drops it, so the key is there from the start while the other fields are filled on demand.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ShopClass : IDataUnit
    {
        /// <summary>
        /// Lazily filled list of the thirty integers from columns 2 through 31, in column order; a
        /// row with fewer than 32 fields throws IndexOutOfRangeException when parsed.
        /// </summary>
        public List<int> TypeIDList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TypeIDList;
            }
            set
            {
                m_TypeIDList = value;
			}
		}
		private List<int> m_TypeIDList = new List<int>();
		private int m_Id;
		private string m_Name;
		/// <summary>
		/// Raw row text, kept only between a delayed Load and the first Init; Init empties it
		/// afterwards.
		/// </summary>
		private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Read without Init because both Load branches parse the key up front.
        /// </summary>
        public int Id
        {
            get
            {
				return m_Id;
			}
			set
			{
                m_Id = value;
			}
		}

		public string Name
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_Name;
			}
			set
			{
                m_Name = value;
			}
		}

		/// <summary>
		/// In delayed mode the key is the text before the first tab: for a row starting "7" then a
		/// tab, IndexOf returns 1 and the key is 7, while a row with no tab makes Substring throw.
		/// The eager branch fills every field and sets mIsInit, so later getters never reach Init.
		/// </summary>
		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{   this.dataRow = dataRow; m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); }
			else
			{
				string[] t = dataRow.Split('\t');
				m_Id = int.Parse(t[0]); 
				m_Name = t[1]; 
				m_TypeIDList.Add(int.Parse(t[2]));
				m_TypeIDList.Add(int.Parse(t[3]));
				m_TypeIDList.Add(int.Parse(t[4]));
				m_TypeIDList.Add(int.Parse(t[5]));
				m_TypeIDList.Add(int.Parse(t[6]));
				m_TypeIDList.Add(int.Parse(t[7]));
				m_TypeIDList.Add(int.Parse(t[8]));
				m_TypeIDList.Add(int.Parse(t[9]));
				m_TypeIDList.Add(int.Parse(t[10]));
				m_TypeIDList.Add(int.Parse(t[11]));
				m_TypeIDList.Add(int.Parse(t[12]));
				m_TypeIDList.Add(int.Parse(t[13]));
				m_TypeIDList.Add(int.Parse(t[14]));
				m_TypeIDList.Add(int.Parse(t[15]));
				m_TypeIDList.Add(int.Parse(t[16]));
				m_TypeIDList.Add(int.Parse(t[17]));
				m_TypeIDList.Add(int.Parse(t[18]));
				m_TypeIDList.Add(int.Parse(t[19]));
				m_TypeIDList.Add(int.Parse(t[20]));
				m_TypeIDList.Add(int.Parse(t[21]));
				m_TypeIDList.Add(int.Parse(t[22]));
				m_TypeIDList.Add(int.Parse(t[23]));
				m_TypeIDList.Add(int.Parse(t[24]));
				m_TypeIDList.Add(int.Parse(t[25]));
				m_TypeIDList.Add(int.Parse(t[26]));
				m_TypeIDList.Add(int.Parse(t[27]));
				m_TypeIDList.Add(int.Parse(t[28]));
				m_TypeIDList.Add(int.Parse(t[29]));
				m_TypeIDList.Add(int.Parse(t[30]));
				m_TypeIDList.Add(int.Parse(t[31]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Column 0 is skipped here since Load already stored the key.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_Name = t[1]; 
			m_TypeIDList.Add(int.Parse(t[2]));
			m_TypeIDList.Add(int.Parse(t[3]));
			m_TypeIDList.Add(int.Parse(t[4]));
			m_TypeIDList.Add(int.Parse(t[5]));
			m_TypeIDList.Add(int.Parse(t[6]));
			m_TypeIDList.Add(int.Parse(t[7]));
			m_TypeIDList.Add(int.Parse(t[8]));
			m_TypeIDList.Add(int.Parse(t[9]));
			m_TypeIDList.Add(int.Parse(t[10]));
			m_TypeIDList.Add(int.Parse(t[11]));
			m_TypeIDList.Add(int.Parse(t[12]));
			m_TypeIDList.Add(int.Parse(t[13]));
			m_TypeIDList.Add(int.Parse(t[14]));
			m_TypeIDList.Add(int.Parse(t[15]));
			m_TypeIDList.Add(int.Parse(t[16]));
			m_TypeIDList.Add(int.Parse(t[17]));
			m_TypeIDList.Add(int.Parse(t[18]));
			m_TypeIDList.Add(int.Parse(t[19]));
			m_TypeIDList.Add(int.Parse(t[20]));
			m_TypeIDList.Add(int.Parse(t[21]));
			m_TypeIDList.Add(int.Parse(t[22]));
			m_TypeIDList.Add(int.Parse(t[23]));
			m_TypeIDList.Add(int.Parse(t[24]));
			m_TypeIDList.Add(int.Parse(t[25]));
			m_TypeIDList.Add(int.Parse(t[26]));
			m_TypeIDList.Add(int.Parse(t[27]));
			m_TypeIDList.Add(int.Parse(t[28]));
			m_TypeIDList.Add(int.Parse(t[29]));
			m_TypeIDList.Add(int.Parse(t[30]));
			m_TypeIDList.Add(int.Parse(t[31]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
