/*
 * Holds one level-up cost row: a money type and amount, a card-score cost, four attribute IDs with
 * four matching increases, and one further attribute value. Load parses the leading ID in both
 * modes. Under DataProvider.IsDelayLoad it stores the row, and the first getter other than ID
 * parses the remaining columns through Init. Otherwise all thirteen columns are read immediately.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XianYuZhiYiLevelUp : IDataUnit
	{
		private int m_ID;

		//升级货币类型
		private int m_CostMoneyType;

		//升级货币数量
		private int m_CostMoneyNum;

		//升级消耗卡片积分（*仅对于特殊章节）
		private int m_CostCardScore;

		//升级属性类型
		private List<int> m_AttrIdList = new List<int>();

		//升级属性增加数值
		private List<int> m_AttrValueList = new List<int>();

		//发散属性类型
		private int m_AttrAddition;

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

public int CostMoneyType
{
	get
	{
		if(!mIsInit) Init();
				return m_CostMoneyType;
		
	}
	
	set
	{
				m_CostMoneyType = value;
		
	}
}

public int CostMoneyNum
{
	get
	{
		if(!mIsInit) Init();
				return m_CostMoneyNum;
		
	}
	
	set
	{
				m_CostMoneyNum = value;
		
	}
}

public int CostCardScore
{
	get
	{
		if(!mIsInit) Init();
				return m_CostCardScore;
		
	}
	
	set
	{
				m_CostCardScore = value;
		
	}
}

public List<int> AttrIdList
{
	get
	{
		if(!mIsInit) Init();
				return m_AttrIdList;
		
	}
	
	set
	{
				m_AttrIdList = value;
		
	}
}

public List<int> AttrValueList
{
	get
	{
		if(!mIsInit) Init();
				return m_AttrValueList;
		
	}
	
	set
	{
				m_AttrValueList = value;
		
	}
}

public int AttrAddition
{
	get
	{
		if(!mIsInit) Init();
				return m_AttrAddition;
		
	}
	
	set
	{
				m_AttrAddition = value;
		
	}
}

private string dataRow = string.Empty;
private bool mIsInit = false;
public void Load(string dataRow)
{
	if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_ID = int.Parse(strs[0]);
			m_CostMoneyType = int.Parse(strs[1]);
			m_CostMoneyNum = int.Parse(strs[2]);
			m_CostCardScore = int.Parse(strs[3]);
			// Columns 4 to 7 are the attribute IDs and columns 8 to 11 their values, grouped
			// rather than interleaved. AttrIdList[i] pairs with AttrValueList[i] by position, so
			// columns 4 and 8 form the first pair.
			m_AttrIdList.Add(int.Parse(strs[4]));
			m_AttrIdList.Add(int.Parse(strs[5]));
			m_AttrIdList.Add(int.Parse(strs[6]));
			m_AttrIdList.Add(int.Parse(strs[7]));
			m_AttrValueList.Add(int.Parse(strs[8]));
			m_AttrValueList.Add(int.Parse(strs[9]));
			m_AttrValueList.Add(int.Parse(strs[10]));
			m_AttrValueList.Add(int.Parse(strs[11]));
			m_AttrAddition = int.Parse(strs[12]);


			mIsInit = true;
		}
}
	public int GetId()
	{
		return ID;
	}

	/// <summary>
	/// Parses columns 1 to 12 of the stored row, since Load already read the ID in column 0. Each
	/// int.Parse throws on an empty or non-numeric column, so every column must hold an integer.
	/// </summary>
	private void Init()
	{
		string[] strs = dataRow.Split('\t');
		m_CostMoneyType = int.Parse(strs[1]);
		m_CostMoneyNum = int.Parse(strs[2]);
		m_CostCardScore = int.Parse(strs[3]);
		m_AttrIdList.Add(int.Parse(strs[4]));
		m_AttrIdList.Add(int.Parse(strs[5]));
		m_AttrIdList.Add(int.Parse(strs[6]));
		m_AttrIdList.Add(int.Parse(strs[7]));
		m_AttrValueList.Add(int.Parse(strs[8]));
		m_AttrValueList.Add(int.Parse(strs[9]));
		m_AttrValueList.Add(int.Parse(strs[10]));
		m_AttrValueList.Add(int.Parse(strs[11]));
		m_AttrAddition = int.Parse(strs[12]);


		// Marking the row done keeps later getters from parsing again, which would append
		// duplicate list entries. Clearing dataRow drops the stored text once nothing reads it.
		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
