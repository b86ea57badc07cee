/*
 * Wraps one five-column tab-separated row: an ID, a passive skill ID, a skill level and two
 * description strings. Load parses the row whole, or with DataProvider.IsDelayLoad set keeps the
 * row and parses only ID. Init then fills the rest the first time any other getter is read.
 */
using System;

using UnityEngine;




namespace Shark

{
	    /// <summary>

    /// Tab_ShengLingSkill

    /// </summary> 

	public class Tab_ShengLingSkill : IDataUnit
	{

		private int m_ID;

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
		private int m_PassiveSkillId;

		public int PassiveSkillId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_PassiveSkillId;
			}
			set
			{
				m_PassiveSkillId = value;
			}
		}
		private int m_SkillLevel;

		public int SkillLevel
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_SkillLevel;
			}
			set
			{
				m_SkillLevel = value;
			}
		}
		private string m_LockDesc;

		public string LockDesc
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_LockDesc;
			}
			set
			{
				m_LockDesc = value;
			}
		}
		private string m_LevelUpDesc;

		public string LevelUpDesc
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_LevelUpDesc;
			}
			set
			{
				m_LevelUpDesc = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; a row with no tab makes Substring
				// throw.
				m_ID = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_ID = int.Parse(strArray[index++]);
				m_PassiveSkillId = int.Parse(strArray[index++]);
				m_SkillLevel = int.Parse(strArray[index++]);
				// String columns are stored as they are, so an empty cell becomes an empty string,
				// not null.
				m_LockDesc = (strArray[index++]);
				m_LevelUpDesc = (strArray[index++]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');
			// Resumes at column 1 because Load already parsed the ID in column 0.
			int index=1;
			m_PassiveSkillId = int.Parse(strArray[index++]);
			m_SkillLevel = int.Parse(strArray[index++]);
			m_LockDesc = (strArray[index++]);
			m_LevelUpDesc = (strArray[index++]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShengLingSkillProvider : Shark.DataInstance<Tab_ShengLingSkill>
	{
	}
	
}
