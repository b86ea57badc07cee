/*
 * Holds a two-column row mapping an integer Id to a string. Load parses it all at once or, under
 * DataProvider.IsDelayLoad, leaves the string for Init to split out the first time StrDictionary
 * is read.
 */
using System;

namespace Shark
{
    public class Tab_StrDictionary : IDataUnit
    {
        private int m_Id;
		private string m_StrDictionary;
		private string dataRow = string.Empty;
        private bool mIsInit = false;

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

		public string StrDictionary
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_StrDictionary;
			}
			set
			{
                m_StrDictionary = value;
			}
		}

		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{   this.dataRow = dataRow; m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); }
			else
			{
				string[] t = dataRow.Split('\t');
				m_Id = int.Parse(t[0]); 
				// The string is stored as given, so an empty cell becomes an empty string rather
				// than null.
				m_StrDictionary = t[1]; 
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_StrDictionary = t[1]; 
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
