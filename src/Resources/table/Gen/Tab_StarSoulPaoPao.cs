/*
 * Holds a six-column row keyed by an integer ID: a text string plus four integers for scene,
 * weight and a minimum and maximum level. Load parses all columns, or under
 * DataProvider.IsDelayLoad keeps the raw row and reads only ID. Any other getter then calls Init
 * once to parse columns 1 to 5 and clear the saved row.
 */
using System;

namespace Shark
{
    public class Tab_StarSoulPaoPao : IDataUnit
    {
        private int m_ID;
		private string m_Text;
		private int m_SceneID;
		private int m_Weight;
		private int m_LvlMin;
		private int m_LvlMax;
		private string dataRow = string.Empty;
        private bool mIsInit = false;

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

		public string Text
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_Text;
			}
			set
			{
                m_Text = value;
			}
		}

		public int SceneID
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_SceneID;
			}
			set
			{
                m_SceneID = value;
			}
		}

		public int Weight
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_Weight;
			}
			set
			{
                m_Weight = value;
			}
		}

		public int LvlMin
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_LvlMin;
			}
			set
			{
                m_LvlMin = value;
			}
		}

		public int LvlMax
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_LvlMax;
			}
			set
			{
                m_LvlMax = value;
			}
		}

		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{   this.dataRow = dataRow; m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); }
			else
			{
				string[] t = dataRow.Split('\t');
				m_ID = int.Parse(t[0]); 
				// Text is taken verbatim from column 1; since the row is split on tabs, the text
				// itself cannot contain a tab.
				m_Text = t[1]; 
				m_SceneID = int.Parse(t[2]); 
				m_Weight = int.Parse(t[3]); 
				m_LvlMin = int.Parse(t[4]); 
				m_LvlMax = int.Parse(t[5]); 
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Sets mIsInit before clearing dataRow, so later getters return the parsed values without
		/// splitting the now empty string.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_Text = t[1]; 
			m_SceneID = int.Parse(t[2]); 
			m_Weight = int.Parse(t[3]); 
			m_LvlMin = int.Parse(t[4]); 
			m_LvlMax = int.Parse(t[5]); 
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
