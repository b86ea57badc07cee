/*
 * Holds one row pairing an unlock level with a passive skill ID under an integer Id. Load parses
 * Id in both modes. With DataProvider.IsDelayLoad, Init parses the two other columns on first
 * getter access; otherwise they are parsed at once.
 */
using UnityEngine;
using System;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XingHunTeZhiPassiveSkill : IDataUnit
	{
		private int m_Id;

		//解锁等级
		private int m_UnLockLevel;

		//被动技能id
		private int m_PassiveSkillId;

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

public int UnLockLevel
{
	get
	{
		if(!mIsInit) Init();
				return m_UnLockLevel;
		
	}
	
	set
	{
				m_UnLockLevel = value;
		
	}
}

public int PassiveSkillId
{
	get
	{
		if(!mIsInit) Init();
				return m_PassiveSkillId;
		
	}
	
	set
	{
				m_PassiveSkillId = value;
		
	}
}

private string dataRow = string.Empty;
private bool mIsInit = false;
public void Load(string dataRow)
{
	if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// Only column 0 is parsed here, so Id never depends on Init. A row with no tab makes
			// Substring throw.
			m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_Id = int.Parse(strs[0]);
			m_UnLockLevel = int.Parse(strs[1]);
			m_PassiveSkillId = int.Parse(strs[2]);


			mIsInit = true;
		}
}
	public int GetId()
	{
		return Id;
	}

	private void Init()
	{
		string[] strs = dataRow.Split('\t');
		m_UnLockLevel = int.Parse(strs[1]);
		m_PassiveSkillId = int.Parse(strs[2]);


		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
