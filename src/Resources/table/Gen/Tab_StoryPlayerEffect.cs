/*
 * Holds a seven-column row keyed by an integer Id, with five integer effect ids in columns 1 to 5
 * gathered into a list and a label string in column 6. Load parses everything, or under
 * DataProvider.IsDelayLoad stores the row and parses only Id, leaving EffectIdList and NameLabel
 * to be filled by Init on first access.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_StoryPlayerEffect : IDataUnit
    {
        /// <summary>
        /// Holds five ids in column order, so EffectIdList[4] comes from column 5.
        /// </summary>
        public List<int> EffectIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_EffectIdList;
            }
            set
            {
                m_EffectIdList = value;
			}
		}
		private int m_Id;
		private List<int> m_EffectIdList = new List<int>();
		private string m_NameLabel;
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

		public string NameLabel
        {
            get
            {
				if (!mIsInit)
				{
					Init();
				}
				return m_NameLabel;
			}
			set
			{
                m_NameLabel = value;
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
				m_EffectIdList.Add(int.Parse(t[1]));
				m_EffectIdList.Add(int.Parse(t[2]));
				m_EffectIdList.Add(int.Parse(t[3]));
				m_EffectIdList.Add(int.Parse(t[4]));
				m_EffectIdList.Add(int.Parse(t[5]));
				m_NameLabel = t[6]; 
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Appends to the list that Load left empty in delayed mode, then drops the saved row.
		/// </summary>
		private void Init()
		{
			string[] t = dataRow.Split('\t');
			m_EffectIdList.Add(int.Parse(t[1]));
			m_EffectIdList.Add(int.Parse(t[2]));
			m_EffectIdList.Add(int.Parse(t[3]));
			m_EffectIdList.Add(int.Parse(t[4]));
			m_EffectIdList.Add(int.Parse(t[5]));
			m_NameLabel = t[6]; 
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
