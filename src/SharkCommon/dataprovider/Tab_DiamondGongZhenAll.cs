/*
 * Holds one eight-column tab-separated table row: an id, a level sum and three attribute id/value
 * pairs. Load parses it eagerly. With DataProvider.IsDelayLoad set, it parses only the id and
 * defers the rest to Init on the first read of another property.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Shark{
public class Tab_DiamondGongZhenAll : IDataUnit{
	private int m_Id;


	private int m_LvSum;
	/// <summary>
	/// Ids from columns 2, 4 and 6 pair by index with values from columns 3, 5 and 7. For example,
	/// a row starting 1, 10, 5, 200 gives id 5 with value 200 at index 0.
	/// </summary>
	private List<int> m_AttrIdList = new List<int>();
	private List<int> m_AttrValueList = new List<int>();


	public int Id {
		get{ return m_Id;} 
		set{ m_Id = value;}
	}

	public int LvSum{
		get{ 
			if(!mIsInit)
				Init();
			return m_LvSum;
		}
		set{ m_LvSum = value;}
	}
	public List<int> AttrIdList{
		get{ 
			if(!mIsInit)
				Init();
			return m_AttrIdList;
		}
		set{ m_AttrIdList = value;}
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
		m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
		string[] strs = dataRow.Split('\t');

		m_Id = int.Parse(strs[0]);
		m_LvSum = int.Parse(strs[1]);
		m_AttrIdList.Add(int.Parse(strs[2]));
		m_AttrValueList.Add(int.Parse(strs[3]));
		m_AttrIdList.Add(int.Parse(strs[4]));
		m_AttrValueList.Add(int.Parse(strs[5]));
		m_AttrIdList.Add(int.Parse(strs[6]));
		m_AttrValueList.Add(int.Parse(strs[7]));


		mIsInit = true;
		}
	}

	public int GetId()
	{
		return Id;
	}

	#endregion
	/// <summary>
	/// Column 0 is skipped because Load already parsed it.
	/// </summary>
	private void Init()
	{
		string[] strs = dataRow.Split('\t');

		m_LvSum = int.Parse(strs[1]);
		m_AttrIdList.Add(int.Parse(strs[2]));
		m_AttrValueList.Add(int.Parse(strs[3]));
		m_AttrIdList.Add(int.Parse(strs[4]));
		m_AttrValueList.Add(int.Parse(strs[5]));
		m_AttrIdList.Add(int.Parse(strs[6]));
		m_AttrValueList.Add(int.Parse(strs[7]));


		mIsInit = true;
		dataRow = string.Empty;
	}
}}
