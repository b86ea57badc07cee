/*
 * Holds one item row: name, icon, source path ID, quality, component, experience, level cap, three
 * attribute pairs, a double-return cost and a drop model string. Load parses Id in both modes.
 * With DataProvider.IsDelayLoad the rest of the sixteen-column row is kept and parsed by Init on
 * the first read of any other property; otherwise everything is parsed at once. Both paths fill
 * the fields from the same columns.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XingHunItemBase : IDataUnit
	{
		private int m_Id;

		//星魂名字
		private string m_Name;

		//图标
		private string m_Icon;

		//获得途径
		private int m_GetPathId;

		//品质
		private int m_Quality;

		//所需分解成的星魂碎片
		private int m_Component;

		//升级获得经验
		private int m_Exp;

		//升级上限
		private int m_MaxLevel;

		//属性类型
		private List<int> m_AttrIdList = new List<int>();

		//属性数值
		private List<int> m_AttrValueList = new List<int>();

		//加倍返还消耗
		private int m_DoubleCost;

		//掉落模型
		private string m_DropModle;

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

public string Name
{
	get
	{
		if(!mIsInit) Init();
				return m_Name;
		
	}
	
	set
	{
				m_Name = value;
		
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

public int GetPathId
{
	get
	{
		if(!mIsInit) Init();
				return m_GetPathId;
		
	}
	
	set
	{
				m_GetPathId = value;
		
	}
}

public int Quality
{
	get
	{
		if(!mIsInit) Init();
				return m_Quality;
		
	}
	
	set
	{
				m_Quality = value;
		
	}
}

public int Component
{
	get
	{
		if(!mIsInit) Init();
				return m_Component;
		
	}
	
	set
	{
				m_Component = value;
		
	}
}

public int Exp
{
	get
	{
		if(!mIsInit) Init();
				return m_Exp;
		
	}
	
	set
	{
				m_Exp = value;
		
	}
}

public int MaxLevel
{
	get
	{
		if(!mIsInit) Init();
				return m_MaxLevel;
		
	}
	
	set
	{
				m_MaxLevel = value;
		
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

public int DoubleCost
{
	get
	{
		if(!mIsInit) Init();
				return m_DoubleCost;
		
	}
	
	set
	{
				m_DoubleCost = value;
		
	}
}

public string DropModle
{
	get
	{
		if(!mIsInit) Init();
				return m_DropModle;
		
	}
	
	set
	{
				m_DropModle = value;
		
	}
}

private string dataRow = string.Empty;
private bool mIsInit = false;
public void Load(string dataRow)
{
	if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// Reads only column 0, so "12\tName\t..." yields Id 12; the remaining columns stay
			// unparsed until Init.
			m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_Id = int.Parse(strs[0]);
			m_Name = strs[1];
			m_Icon = strs[2];
			m_GetPathId = int.Parse(strs[3]);
			m_Quality = int.Parse(strs[4]);
			m_Component = int.Parse(strs[5]);
			m_Exp = int.Parse(strs[6]);
			m_MaxLevel = int.Parse(strs[7]);
			// Attribute IDs and values alternate here: columns 8/9, 10/11 and 12/13 each give one
			// ID and its value. Both lists therefore end with three entries at matching indexes.
			m_AttrIdList.Add(int.Parse(strs[8]));
			m_AttrValueList.Add(int.Parse(strs[9]));
			m_AttrIdList.Add(int.Parse(strs[10]));
			m_AttrValueList.Add(int.Parse(strs[11]));
			m_AttrIdList.Add(int.Parse(strs[12]));
			m_AttrValueList.Add(int.Parse(strs[13]));
			m_DoubleCost = int.Parse(strs[14]);
			// Column 15 is the last one read, so a row needs at least sixteen columns or indexing
			// strs throws.
			m_DropModle = strs[15];


			mIsInit = true;
		}
}
	public int GetId()
	{
		return Id;
	}

	private void Init()
	{
		// Splits the row kept by Load and skips column 0, because Load already parsed the Id from
		// it.
		string[] strs = dataRow.Split('\t');
		m_Name = strs[1];
		m_Icon = strs[2];
		m_GetPathId = int.Parse(strs[3]);
		m_Quality = int.Parse(strs[4]);
		m_Component = int.Parse(strs[5]);
		m_Exp = int.Parse(strs[6]);
		m_MaxLevel = int.Parse(strs[7]);
		m_AttrIdList.Add(int.Parse(strs[8]));
		m_AttrValueList.Add(int.Parse(strs[9]));
		m_AttrIdList.Add(int.Parse(strs[10]));
		m_AttrValueList.Add(int.Parse(strs[11]));
		m_AttrIdList.Add(int.Parse(strs[12]));
		m_AttrValueList.Add(int.Parse(strs[13]));
		m_DoubleCost = int.Parse(strs[14]);
		m_DropModle = strs[15];


		// Setting mIsInit stops later getters from running Init again, which would append a second
		// set of three attribute pairs. dataRow is emptied because nothing reads it afterwards.
		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
