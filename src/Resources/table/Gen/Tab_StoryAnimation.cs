/*
 * Holds a six-column row keyed by an integer Id: four boolean flags and a float delay. Load parses
 * all of them, or under DataProvider.IsDelayLoad keeps the raw row and only reads Id. Each flag
 * and Delay getter calls Init on first access, which parses columns 1 to 5 and empties the saved
 * row.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_StoryAnimation : IDataUnit
    {
        private int m_Id;
		private bool m_IsCanSkip;
		private float m_Delay;
		private bool m_IsReplay;
		private bool m_IsOccupationDiff;
		private bool m_IsEndBlood;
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

		public bool IsCanSkip
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_IsCanSkip;
			}
			set
			{
                m_IsCanSkip = value;
			}
		}

		public float Delay
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_Delay;
			}
			set
			{
                m_Delay = value;
			}
		}

		public bool IsReplay
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_IsReplay;
			}
			set
			{
                m_IsReplay = value;
			}
		}

		public bool IsOccupationDiff
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_IsOccupationDiff;
			}
			set
			{
                m_IsOccupationDiff = value;
			}
		}

		public bool IsEndBlood
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_IsEndBlood;
			}
			set
			{
                m_IsEndBlood = value;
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
				// A flag is true only when the cell, uppercased, equals TRUE, so "true" and "True"
				// count while "1" or an empty cell yield false without an exception.
				m_IsCanSkip = (t[1].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				// Delay parses with the invariant culture, so "0.25" means a quarter on any
				// locale.
				m_Delay = float.Parse(t[2], CultureInfo.InvariantCulture); 
				m_IsReplay = (t[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				m_IsOccupationDiff = (t[4].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				m_IsEndBlood = (t[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Repeats the eager column mapping except Id, then sets mIsInit so later reads skip this
		/// step.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_IsCanSkip = (t[1].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			m_Delay = float.Parse(t[2], CultureInfo.InvariantCulture); 
			m_IsReplay = (t[3].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			m_IsOccupationDiff = (t[4].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			m_IsEndBlood = (t[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
