/*
 * Holds one level row: experience, step, icon, star count and three attribute pairs. Load parses
 * ID in both modes. With DataProvider.IsDelayLoad the other columns wait in dataRow until the
 * first getter besides ID triggers Init; otherwise all eleven columns are parsed immediately.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XingHunLevelUp : IDataUnit
	{
		private int m_ID;

		//经验
		private int m_EXP;

		//阶
		private int m_Step;

		//图标
		private string m_Icon;

		//星数
		private int m_SubLevel;

		//属性类型
		private List<int> m_AttrIdList = new List<int>();

		//属性数值
		private List<int> m_AttrValueList = new List<int>();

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

public int EXP
{
	get
	{
		if(!mIsInit) Init();
				return m_EXP;
		
	}
	
	set
	{
				m_EXP = value;
		
	}
}

public int Step
{
	get
	{
		if(!mIsInit) Init();
				return m_Step;
		
	}
	
	set
	{
				m_Step = value;
		
	}
}

public string Icon
{
	get
	{
		if(!mIsInit) Init();
				return m_Icon;
		
	}
	
	set
	{
				m_Icon = value;
		
	}
}

public int SubLevel
{
	get
	{
		if(!mIsInit) Init();
				return m_SubLevel;
		
	}
	
	set
	{
				m_SubLevel = value;
		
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
			m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_ID = int.Parse(strs[0]);
			m_EXP = int.Parse(strs[1]);
			m_Step = int.Parse(strs[2]);
			m_Icon = strs[3];
			m_SubLevel = int.Parse(strs[4]);
			// Columns 5 to 10 alternate attribute ID and value. Index i of AttrIdList comes from
			// column 5+2i and its value from column 6+2i, so for i = 2 that is columns 9 and 10.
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
		return ID;
	}

	/// <summary>
	/// Parses columns 1 to 10 of the row kept by Load. A row with fewer than eleven columns throws
	/// on indexing, and any empty numeric column makes int.Parse throw.
	/// </summary>
	private void Init()
	{
		string[] strs = dataRow.Split('\t');
		m_EXP = int.Parse(strs[1]);
		m_Step = int.Parse(strs[2]);
		m_Icon = strs[3];
		m_SubLevel = int.Parse(strs[4]);
		m_AttrIdList.Add(int.Parse(strs[5]));
		m_AttrValueList.Add(int.Parse(strs[6]));
		m_AttrIdList.Add(int.Parse(strs[7]));
		m_AttrValueList.Add(int.Parse(strs[8]));
		m_AttrIdList.Add(int.Parse(strs[9]));
		m_AttrValueList.Add(int.Parse(strs[10]));


		// Set so the lists are filled only once; clearing dataRow releases the stored text.
		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
