/*
 * Holds one 11-column tab-separated table row: an id, a component string, a level, a cost item id
 * and count, and three attribute id/value pairs. Load parses it eagerly. With
 * DataProvider.IsDelayLoad set, it keeps the raw row and parses only the id until the first read
 * of another property runs Init.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Shark{
public class Tab_DiamondGongZhen : IDataUnit{
	private int m_Id;


	/// <summary>
	/// Kept as the raw text of column 1, with no further parsing.
	/// </summary>
	private string m_Components;
	private int m_Lv;
	private int m_CostItemId;
	private int m_CostItemNum;
	/// <summary>
	/// Ids from columns 5, 7 and 9 pair by index with values from columns 6, 8 and 10.
	/// </summary>
	private List<int> m_AttrIdList = new List<int>();
	private List<int> m_AttrValueList = new List<int>();


	public int Id {
		get{ return m_Id;} 
		set{ m_Id = value;}
	}

	public string Components{
		get{ 
			if(!mIsInit)
				Init();
			return m_Components;
		}
		set{ m_Components = value;}
	}
	public int Lv{
		get{ 
			if(!mIsInit)
				Init();
			return m_Lv;
		}
		set{ m_Lv = value;}
	}
	public int CostItemId{
		get{ 
			if(!mIsInit)
				Init();
			return m_CostItemId;
		}
		set{ m_CostItemId = value;}
	}
	public int CostItemNum{
		get{ 
			if(!mIsInit)
				Init();
			return m_CostItemNum;
		}
		set{ m_CostItemNum = value;}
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
		// Any text is accepted here, so this cell never fails to parse; only the integer columns
		// can throw.
		m_Components = strs[1];
		m_Lv = int.Parse(strs[2]);
		m_CostItemId = int.Parse(strs[3]);
		m_CostItemNum = int.Parse(strs[4]);
		m_AttrIdList.Add(int.Parse(strs[5]));
		m_AttrValueList.Add(int.Parse(strs[6]));
		m_AttrIdList.Add(int.Parse(strs[7]));
		m_AttrValueList.Add(int.Parse(strs[8]));
		m_AttrIdList.Add(int.Parse(strs[9]));
		m_AttrValueList.Add(int.Parse(strs[10]));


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

		m_Components = strs[1];
		m_Lv = int.Parse(strs[2]);
		m_CostItemId = int.Parse(strs[3]);
		m_CostItemNum = int.Parse(strs[4]);
		m_AttrIdList.Add(int.Parse(strs[5]));
		m_AttrValueList.Add(int.Parse(strs[6]));
		m_AttrIdList.Add(int.Parse(strs[7]));
		m_AttrValueList.Add(int.Parse(strs[8]));
		m_AttrIdList.Add(int.Parse(strs[9]));
		m_AttrValueList.Add(int.Parse(strs[10]));


		mIsInit = true;
		// The row is released once parsed, and mIsInit keeps later reads from calling Init.
		dataRow = string.Empty;
	}
}}
