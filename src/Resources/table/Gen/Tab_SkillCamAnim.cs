/*
 * Holds a row keyed by an integer in column 0 with two floats, TotalTime and DelayTime, in columns
 * 1 and 2. Load parses everything at once, or under DataProvider.IsDelayLoad stores the raw row
 * and only the key, leaving the floats to be parsed by Init on the first getter call.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_SkillCamAnim : IDataUnit
    {
        public float TotalTime
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TotalTime;
            }
            set
            {
                m_TotalTime = value;
			}
		}
		public float DelayTime
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DelayTime;
            }
            set
            {
                m_DelayTime = value;
			}
		}
		private int m_Id;
		private float m_TotalTime;
		private float m_DelayTime;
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

		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{   this.dataRow = dataRow; m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t'))); }
			else
			{
				string[] t = dataRow.Split('\t');
				m_Id = int.Parse(t[0]); 
				// The invariant culture makes "0.5" parse as one half whatever the current culture
				// of the device is.
				m_TotalTime = float.Parse(t[1], CultureInfo.InvariantCulture); 
				m_DelayTime = float.Parse(t[2], CultureInfo.InvariantCulture); 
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
			m_TotalTime = float.Parse(t[1], CultureInfo.InvariantCulture); 
			m_DelayTime = float.Parse(t[2], CultureInfo.InvariantCulture); 
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
