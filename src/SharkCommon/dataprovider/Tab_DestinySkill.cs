/*
 * Holds one four-column tab-separated table row: an id, a passive skill id, a show-on-UI flag and
 * an unlock level. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only
 * the id. The first read of any other property then calls Init to parse the rest once.
 */
using System;

using UnityEngine;

namespace Shark{
public class Tab_DestinySkill : IDataUnit{
	private int m_ID;


	private int m_PassiveSkillId;
	private bool m_IsShowOnUI;
	private int m_UnLockLevel;


	public int ID {
		get{ return m_ID;} 
		set{ m_ID = value;}
	}

	public int PassiveSkillId{
		get{ 
			if(!mIsInit)
				Init();
			return m_PassiveSkillId;
		}
		set{ m_PassiveSkillId = value;}
	}
	public bool IsShowOnUI{
		get{ 
			if(!mIsInit)
				Init();
			return m_IsShowOnUI;
		}
		set{ m_IsShowOnUI = value;}
	}
	public int UnLockLevel{
		get{ 
			if(!mIsInit)
				Init();
			return m_UnLockLevel;
		}
		set{ m_UnLockLevel = value;}
	}

	private string dataRow = string.Empty;
	private bool mIsInit = false;
	#region IDataUnit interface
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
		this.dataRow = dataRow;
		// The id is the text before the first tab, so a row with no tab makes Substring throw.
		m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
		string[] strs = dataRow.Split('\t');

		m_ID = int.Parse(strs[0]);
		m_PassiveSkillId = int.Parse(strs[1]);
		// Case is ignored: "true" or "True" gives true, and any other text gives false.
		m_IsShowOnUI = strs[2].ToUpper().Equals("TRUE")?true:false;
		m_UnLockLevel = int.Parse(strs[3]);


		mIsInit = true;
		}
	}

	public int GetId()
	{
		return ID;
	}

	#endregion
	private void Init()
	{
		string[] strs = dataRow.Split('\t');

		m_PassiveSkillId = int.Parse(strs[1]);
		m_IsShowOnUI = strs[2].ToUpper().Equals("TRUE")?true:false;
		m_UnLockLevel = int.Parse(strs[3]);


		mIsInit = true;
		dataRow = string.Empty;
	}
}}
