/*
 * Holds one level-up row: a money type, a money cost and three attribute pairs. Load parses Id in
 * both modes. Under DataProvider.IsDelayLoad the remaining columns stay in dataRow until a getter
 * other than Id calls Init; otherwise all nine columns are parsed at once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XingHunTeZhiLevelUp : IDataUnit
	{
		private int m_Id;

		//消耗货币类型
		private int m_MoneyType;

		//消耗货币数量
		private int m_MoneyCost;

		//属性类型
		private List<int> m_AttrIdList = new List<int>();

		//属性数值
		private List<int> m_AttrValueList = new List<int>();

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

public int MoneyType
{
	get
	{
		if(!mIsInit) Init();
				return m_MoneyType;
		
	}
	
	set
	{
				m_MoneyType = value;
		
	}
}

public int MoneyCost
{
	get
	{
		if(!mIsInit) Init();
				return m_MoneyCost;
		
	}
	
	set
	{
				m_MoneyCost = value;
		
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

private string dataRow = string.Empty;
private bool mIsInit = false;
public void Load(string dataRow)
{
	if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_Id = int.Parse(strs[0]);
			m_MoneyType = int.Parse(strs[1]);
			m_MoneyCost = int.Parse(strs[2]);
			// Columns 3 to 8 alternate ID and value, so columns 3 and 4 become AttrIdList[0] and
			// AttrValueList[0].
			m_AttrIdList.Add(int.Parse(strs[3]));
			m_AttrValueList.Add(int.Parse(strs[4]));
			m_AttrIdList.Add(int.Parse(strs[5]));
			m_AttrValueList.Add(int.Parse(strs[6]));
			m_AttrIdList.Add(int.Parse(strs[7]));
			m_AttrValueList.Add(int.Parse(strs[8]));


			mIsInit = true;
		}
}
	public int GetId()
	{
		return Id;
	}

	/// <summary>
	/// Parses columns 1 to 8, since Load already set Id. mIsInit is raised afterwards so a second
	/// call cannot append the three pairs again, and dataRow is emptied because it is no longer
	/// read.
	/// </summary>
	private void Init()
	{
		string[] strs = dataRow.Split('\t');
		m_MoneyType = int.Parse(strs[1]);
		m_MoneyCost = int.Parse(strs[2]);
		m_AttrIdList.Add(int.Parse(strs[3]));
		m_AttrValueList.Add(int.Parse(strs[4]));
		m_AttrIdList.Add(int.Parse(strs[5]));
		m_AttrValueList.Add(int.Parse(strs[6]));
		m_AttrIdList.Add(int.Parse(strs[7]));
		m_AttrValueList.Add(int.Parse(strs[8]));


		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
