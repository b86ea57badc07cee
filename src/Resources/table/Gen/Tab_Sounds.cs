/*
 * Holds a twelve-column row describing a sound, keyed by an integer Id: a path string, several
 * float levels and times, two flags, a follow-on sound id and an integer wait. Load parses the row
 * at once, or under DataProvider.IsDelayLoad keeps the raw text and extracts only Id. Each getter
 * other than Id calls Init on first use, which parses columns 1 to 11 and empties the stored row.
 * A delayed entry therefore costs one split the first time any of these attributes is read.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_Sounds : IDataUnit
    {
        private int m_Id;
		private string m_FullPathName;
		private float m_PanLevel;
		private float m_Volume;
		private float m_MinDistance;
		private bool m_IsLoop;
		private float m_Delay;
		private float m_FadeInTime;
		private float m_FadeOutTime;
		private int m_NextSoundId;
		private int m_WaitTime;
		private bool m_IsSceneBGM;
		/// <summary>
		/// Raw row text held between a delayed Load and the first Init; cleared afterwards.
		/// </summary>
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

		public string FullPathName
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_FullPathName;
			}
			set
			{
                m_FullPathName = value;
			}
		}

		public float PanLevel
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_PanLevel;
			}
			set
			{
                m_PanLevel = value;
			}
		}

		public float Volume
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_Volume;
			}
			set
			{
                m_Volume = value;
			}
		}

		public float MinDistance
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_MinDistance;
			}
			set
			{
                m_MinDistance = value;
			}
		}

		public bool IsLoop
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_IsLoop;
			}
			set
			{
                m_IsLoop = value;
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

		public float FadeInTime
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_FadeInTime;
			}
			set
			{
                m_FadeInTime = value;
			}
		}

		public float FadeOutTime
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_FadeOutTime;
			}
			set
			{
                m_FadeOutTime = value;
			}
		}

		public int NextSoundId
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_NextSoundId;
			}
			set
			{
                m_NextSoundId = value;
			}
		}

		public int WaitTime
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_WaitTime;
			}
			set
			{
                m_WaitTime = value;
			}
		}

		public bool IsSceneBGM
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_IsSceneBGM;
			}
			set
			{
                m_IsSceneBGM = value;
			}
		}

		/// <summary>
		/// Delayed mode takes the key from the text before the first tab, so a row starting "305"
		/// then a tab gives Id 305, and a row with no tab makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{   this.dataRow = dataRow; m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); }
			else
			{
				string[] t = dataRow.Split('\t');
				m_Id = int.Parse(t[0]); 
				m_FullPathName = t[1]; 
				m_PanLevel = float.Parse(t[2], CultureInfo.InvariantCulture); 
				m_Volume = float.Parse(t[3], CultureInfo.InvariantCulture); 
				m_MinDistance = float.Parse(t[4], CultureInfo.InvariantCulture); 
				// Only the text TRUE in any letter case gives true; "1", "yes" or an empty cell
				// all give false rather than throwing.
				m_IsLoop = (t[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				m_Delay = float.Parse(t[6], CultureInfo.InvariantCulture); 
				m_FadeInTime = float.Parse(t[7], CultureInfo.InvariantCulture); 
				m_FadeOutTime = float.Parse(t[8], CultureInfo.InvariantCulture); 
				// NextSoundId and WaitTime use int.Parse, so a decimal such as "1.5" in these
				// columns throws FormatException instead of being rounded.
				m_NextSoundId = int.Parse(t[9]); 
				m_WaitTime = int.Parse(t[10]); 
				m_IsSceneBGM = (t[11].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Column 0 is skipped since Load already stored Id; the flags use the same TRUE test as
		/// the eager path.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_FullPathName = t[1]; 
			m_PanLevel = float.Parse(t[2], CultureInfo.InvariantCulture); 
			m_Volume = float.Parse(t[3], CultureInfo.InvariantCulture); 
			m_MinDistance = float.Parse(t[4], CultureInfo.InvariantCulture); 
			m_IsLoop = (t[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			m_Delay = float.Parse(t[6], CultureInfo.InvariantCulture); 
			m_FadeInTime = float.Parse(t[7], CultureInfo.InvariantCulture); 
			m_FadeOutTime = float.Parse(t[8], CultureInfo.InvariantCulture); 
			m_NextSoundId = int.Parse(t[9]); 
			m_WaitTime = int.Parse(t[10]); 
			m_IsSceneBGM = (t[11].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
