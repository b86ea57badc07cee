/*
 * Holds one eight-column tab-separated table row: an id, a minimum level and three attribute
 * id/value pairs. With DataProvider.IsDelayLoad set, Load parses only the id, and the first read
 * of another property runs Init for the rest.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Shark{
public class Tab_DiamondAttribute : IDataUnit{
	private int m_ID;


	private int m_MinLevel;
	/// <summary>
	/// Filled from columns 2, 4 and 6, while m_AttrValueList takes columns 3, 5 and 7, so index i
	/// of each list belongs to the same pair.
	/// </summary>
	private List<int> m_AttrIDList = new List<int>();
	private List<int> m_AttrValueList = new List<int>();


	public int ID {
		get{ return m_ID;} 
		set{ m_ID = value;}
	}

	public int MinLevel{
		get{ 
			if(!mIsInit)
				Init();
			return m_MinLevel;
		}
		set{ m_MinLevel = value;}
	}
	public List<int> AttrIDList{
		get{ 
			if(!mIsInit)
				Init();
			return m_AttrIDList;
		}
		set{ m_AttrIDList = value;}
	}
	public List<int> AttrValueList{
		get{ 
			if(!mIsInit)
				Init();
			return m_AttrValueList;
		}
		set{ m_AttrValueList = value;}
	}
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	#region IDataUnit interface
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
		this.dataRow = dataRow;
		m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
		string[] strs = dataRow.Split('\t');

		m_ID = int.Parse(strs[0]);
		m_MinLevel = int.Parse(strs[1]);
		m_AttrIDList.Add(int.Parse(strs[2]));
		m_AttrValueList.Add(int.Parse(strs[3]));
		m_AttrIDList.Add(int.Parse(strs[4]));
		m_AttrValueList.Add(int.Parse(strs[5]));
		m_AttrIDList.Add(int.Parse(strs[6]));
		m_AttrValueList.Add(int.Parse(strs[7]));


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

		m_MinLevel = int.Parse(strs[1]);
		m_AttrIDList.Add(int.Parse(strs[2]));
		m_AttrValueList.Add(int.Parse(strs[3]));
		m_AttrIDList.Add(int.Parse(strs[4]));
		m_AttrValueList.Add(int.Parse(strs[5]));
		m_AttrIDList.Add(int.Parse(strs[6]));
		m_AttrValueList.Add(int.Parse(strs[7]));


		mIsInit = true;
		// The raw row is no longer needed once mIsInit is true, since getters then skip Init.
		dataRow = string.Empty;
	}
}}
