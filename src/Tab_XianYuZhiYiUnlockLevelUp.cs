/*
 * Holds one unlock row: the item ID and count consumed, and a single attribute ID with its
 * increase. Load reads the leading ID in both modes. Under DataProvider.IsDelayLoad the rest waits
 * in dataRow until a getter other than ID calls Init; otherwise columns 1 to 4 are parsed at once.
 */
using UnityEngine;
using System;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XianYuZhiYiUnlockLevelUp : IDataUnit
	{
		private int m_ID;

		//解锁消耗道具ID
		private int m_UnlockItemId;

		//解锁消耗道具数量
		private int m_UnlockItemNum;

		//解锁属性类型
		private int m_AttrId;

		//解锁属性增加数值
		private int m_AttrValue;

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

public int UnlockItemId
{
	get
	{
		if(!mIsInit) Init();
				return m_UnlockItemId;
		
	}
	
	set
	{
				m_UnlockItemId = value;
		
	}
}

public int UnlockItemNum
{
	get
	{
		if(!mIsInit) Init();
				return m_UnlockItemNum;
		
	}
	
	set
	{
				m_UnlockItemNum = value;
		
	}
}

public int AttrId
{
	get
	{
		if(!mIsInit) Init();
				return m_AttrId;
		
	}
	
	set
	{
				m_AttrId = value;
		
	}
}

public int AttrValue
{
	get
	{
		if(!mIsInit) Init();
				return m_AttrValue;
		
	}
	
	set
	{
				m_AttrValue = value;
		
	}
}

private string dataRow = string.Empty;
private bool mIsInit = false;
public void Load(string dataRow)
{
	if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// Only the text before the first tab is parsed here, so ID is available without
			// running Init. A row with no tab makes Substring throw.
			m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_ID = int.Parse(strs[0]);
			m_UnlockItemId = int.Parse(strs[1]);
			m_UnlockItemNum = int.Parse(strs[2]);
			m_AttrId = int.Parse(strs[3]);
			m_AttrValue = int.Parse(strs[4]);


			mIsInit = true;
		}
}
	public int GetId()
	{
		return ID;
	}

	private void Init()
	{
		string[] strs = dataRow.Split('\t');
		m_UnlockItemId = int.Parse(strs[1]);
		m_UnlockItemNum = int.Parse(strs[2]);
		m_AttrId = int.Parse(strs[3]);
		m_AttrValue = int.Parse(strs[4]);


		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
