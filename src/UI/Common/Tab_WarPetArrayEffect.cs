/*
 * Turns a three-column tab-separated row into a key named Id, a name string and a one-entry
 * passive-skill list. Load parses all columns at once in eager mode. When DataProvider.IsDelayLoad
 * is set, it keeps the row and parses only Id. Init then fills the rest on the first Name or
 * PassiveSkillList read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_WarPetArrayEffect : IDataUnit
    {
        private int			m_Id;
		private string			m_Name;
		/// <summary>
		/// Holds one integer from column 2 after a full parse.
		/// </summary>
		private List<int>			m_PassiveSkillList = new List<int>();
		
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public string Name
		{
			get{
				if(!mIsInit) Init();
				return m_Name;
				}
			set{ m_Name = value; }
		}

		public List<int> PassiveSkillList
		{
			get{
				if(!mIsInit) Init();
				return m_PassiveSkillList;
				}
			set{ m_PassiveSkillList = value; }
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            	if (DataProvider.IsDelayLoad)
            	{
                	this.dataRow = dataRow;
                	// Only Id is parsed here; a row with no tab throws from Substring.
                	m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            	}
            	else
            	{
					string[] words = dataRow.Split('\t');
					m_Id = int.Parse(words[0]);
					m_Name = words[1];
					 m_PassiveSkillList.Add(int.Parse(words[2]));
						mIsInit = true;
				}
		}
		
		/// <summary>
		/// Reads Id, not ID, and needs no Init.
		/// </summary>
		public int GetId()
		{
			return Id;
		}

		private void Init()
        {
            // Columns 1 and 2 only; a row with fewer than three columns throws
            // IndexOutOfRangeException.
            string[] words = dataRow.Split('\t');            m_Name = words[1];
					 m_PassiveSkillList.Add(int.Parse(words[2]));
					mIsInit = true;
			dataRow = string.Empty;
        }
    }
}
