/*
 * Holds a row of thirteen tab-separated fields keyed by ID: an effect id, one passive skill id
 * wrapped in a list, six skill strings, a character model id and a three-part float position. Load
 * either parses all fields or, when DataProvider.IsDelayLoad is set, keeps the row and parses only
 * ID. Any other getter triggers Init once, which parses columns 1 to 12 and discards the stored
 * row.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_SkillDemonstration : IDataUnit
    {
        /// <summary>
        /// Lazily filled list holding the single integer from column 2.
        /// </summary>
        public List<int> PassiveSkillList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_PassiveSkillList;
            }
            set
            {
                m_PassiveSkillList = value;
			}
		}
		/// <summary>
		/// Lazily filled list of the six strings from columns 3 to 8, stored as text without
		/// parsing, so an empty cell becomes an empty string.
		/// </summary>
		public List<string> SkillList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_SkillList;
            }
            set
            {
                m_SkillList = value;
			}
		}
		private int m_ID;
		private int m_EffectId;
		private List<int> m_PassiveSkillList = new List<int>();
		private List<string> m_SkillList = new List<string>();
		private int m_CharModelId;
		private float m_PosX;
		private float m_PosY;
		private float m_PosZ;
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

		public int EffectId
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_EffectId;
			}
			set
			{
                m_EffectId = value;
			}
		}

		public int CharModelId
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_CharModelId;
			}
			set
			{
                m_CharModelId = value;
			}
		}

		public float PosX
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_PosX;
			}
			set
			{
                m_PosX = value;
			}
		}

		public float PosY
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_PosY;
			}
			set
			{
                m_PosY = value;
			}
		}

		public float PosZ
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_PosZ;
			}
			set
			{
                m_PosZ = value;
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
				m_EffectId = int.Parse(t[1]); 
				m_PassiveSkillList.Add(int.Parse(t[2]));
				m_SkillList.Add(t[3]);
				m_SkillList.Add(t[4]);
				m_SkillList.Add(t[5]);
				m_SkillList.Add(t[6]);
				m_SkillList.Add(t[7]);
				m_SkillList.Add(t[8]);
				m_CharModelId = int.Parse(t[9]); 
				// PosX, PosY and PosZ come from columns 10 to 12 and use the invariant culture, so
				// a dot is the decimal separator on every locale.
				m_PosX = float.Parse(t[10], CultureInfo.InvariantCulture); 
				m_PosY = float.Parse(t[11], CultureInfo.InvariantCulture); 
				m_PosZ = float.Parse(t[12], CultureInfo.InvariantCulture); 
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Mirrors the eager branch of Load minus column 0; under delayed loading, the first getter
		/// other than ID to be read lands here.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_EffectId = int.Parse(t[1]); 
			m_PassiveSkillList.Add(int.Parse(t[2]));
			m_SkillList.Add(t[3]);
			m_SkillList.Add(t[4]);
			m_SkillList.Add(t[5]);
			m_SkillList.Add(t[6]);
			m_SkillList.Add(t[7]);
			m_SkillList.Add(t[8]);
			m_CharModelId = int.Parse(t[9]); 
			m_PosX = float.Parse(t[10], CultureInfo.InvariantCulture); 
			m_PosY = float.Parse(t[11], CultureInfo.InvariantCulture); 
			m_PosZ = float.Parse(t[12], CultureInfo.InvariantCulture); 
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
