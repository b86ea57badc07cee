/*
 * Holds one three-column tab-separated table row: an id, a required level and a rate. Load parses
 * all three at once. With DataProvider.IsDelayLoad set, it parses only the id and lets the first
 * read of the level or rate call Init.
 */
using System;

using UnityEngine;

namespace Shark{
public class Tab_DiamondGongZhenEnum : IDataUnit{
	private int m_Id;


	private int m_ConditionCuilianLv;
	private int m_Rate;


	public int Id {
		get{ return m_Id;} 
		set{ m_Id = value;}
	}

	public int ConditionCuilianLv{
		get{ 
			if(!mIsInit)
				Init();
			return m_ConditionCuilianLv;
		}
		set{ m_ConditionCuilianLv = value;}
	}
	public int Rate{
		get{ 
			if(!mIsInit)
				Init();
			return m_Rate;
		}
		set{ m_Rate = value;}
	}
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	#region IDataUnit interface
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
		this.dataRow = dataRow;
		// With no tab in the row, IndexOf gives -1 and Substring throws.
		m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
		string[] strs = dataRow.Split('\t');

		m_Id = int.Parse(strs[0]);
		m_ConditionCuilianLv = int.Parse(strs[1]);
		m_Rate = int.Parse(strs[2]);


		mIsInit = true;
		}
	}

	public int GetId()
	{
		return Id;
	}

	#endregion
	private void Init()
	{
		string[] strs = dataRow.Split('\t');

		m_ConditionCuilianLv = int.Parse(strs[1]);
		m_Rate = int.Parse(strs[2]);


		mIsInit = true;
		dataRow = string.Empty;
	}
}}
