/*
 * Holds one unit row: name, item ID, icon and display-name strings, effect path, MenPai,
 * fake-object and character IDs, effect index, two unlock-condition pairs, an unlock description
 * ID and three attribute pairs. Load parses ID in both modes. Under DataProvider.IsDelayLoad the
 * rest stays in dataRow, and the first getter other than ID parses it through Init. Otherwise all
 * twenty-one columns are parsed at once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XingHunUnitBase : IDataUnit
	{
		private int m_ID;

		//星魂名字
		private string m_Name;

		//对应物品
		private int m_ItemId;

		//显示图标
		private string m_NameIcon;

		//星位名称
		private string m_StarSoulName;

		//特效路径
		private string m_EffectPath;

		//门派
		private int m_MenPai;

		//假对象id
		private int m_FakeObjId;

		//行魂id
		private int m_CharXingHunId;

		//特效挂接点序号
		private int m_EffectIndex;

		//解锁条件内容列表ID
		private List<int> m_UnLockTypeList = new List<int>();

		//解锁条件参数列表ID
		private List<int> m_UnLockParamList = new List<int>();

		//解锁描述内容（读对应对白对白数据）
		private int m_UnlockDescStrId;

		//属性类型
		private List<int> m_AttrIdList = new List<int>();

		//已拥有最大属性数值
		private List<int> m_AttrValueList = new List<int>();

/// <summary>
/// ID is the only getter that skips Init, because Load fills it in both modes.
/// </summary>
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

public int ItemId
{
	get
	{
		if(!mIsInit) Init();
				return m_ItemId;
		
	}
	
	set
	{
				m_ItemId = value;
		
	}
}

public string NameIcon
{
	get
	{
		if(!mIsInit) Init();
				return m_NameIcon;
		
	}
	
	set
	{
				m_NameIcon = value;
		
	}
}

public string StarSoulName
{
	get
	{
		if(!mIsInit) Init();
				return m_StarSoulName;
		
	}
	
	set
	{
				m_StarSoulName = value;
		
	}
}

public string EffectPath
{
	get
	{
		if(!mIsInit) Init();
				return m_EffectPath;
		
	}
	
	set
	{
				m_EffectPath = value;
		
	}
}

public int MenPai
{
	get
	{
		if(!mIsInit) Init();
				return m_MenPai;
		
	}
	
	set
	{
				m_MenPai = value;
		
	}
}

public int FakeObjId
{
	get
	{
		if(!mIsInit) Init();
				return m_FakeObjId;
		
	}
	
	set
	{
				m_FakeObjId = value;
		
	}
}

public int CharXingHunId
{
	get
	{
		if(!mIsInit) Init();
				return m_CharXingHunId;
		
	}
	
	set
	{
				m_CharXingHunId = value;
		
	}
}

public int EffectIndex
{
	get
	{
		if(!mIsInit) Init();
				return m_EffectIndex;
		
	}
	
	set
	{
				m_EffectIndex = value;
		
	}
}

public List<int> UnLockTypeList
{
	get
	{
		if(!mIsInit) Init();
				return m_UnLockTypeList;
		
	}
	
	set
	{
				m_UnLockTypeList = value;
		
	}
}

public List<int> UnLockParamList
{
	get
	{
		if(!mIsInit) Init();
				return m_UnLockParamList;
		
	}
	
	set
	{
				m_UnLockParamList = value;
		
	}
}

public int UnlockDescStrId
{
	get
	{
		if(!mIsInit) Init();
				return m_UnlockDescStrId;
		
	}
	
	set
	{
				m_UnlockDescStrId = value;
		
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
			// Parses only the text before the first tab, so "3\t..." gives ID 3. A row without any
			// tab makes Substring throw.
			m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_ID = int.Parse(strs[0]);
			m_Name = strs[1];
			m_ItemId = int.Parse(strs[2]);
			m_NameIcon = strs[3];
			m_StarSoulName = strs[4];
			m_EffectPath = strs[5];
			m_MenPai = int.Parse(strs[6]);
			m_FakeObjId = int.Parse(strs[7]);
			m_CharXingHunId = int.Parse(strs[8]);
			m_EffectIndex = int.Parse(strs[9]);
			// Unlock conditions come as two type/parameter pairs in columns 10/11 and 12/13, so
			// UnLockTypeList[i] matches UnLockParamList[i].
			m_UnLockTypeList.Add(int.Parse(strs[10]));
			m_UnLockParamList.Add(int.Parse(strs[11]));
			m_UnLockTypeList.Add(int.Parse(strs[12]));
			m_UnLockParamList.Add(int.Parse(strs[13]));
			// Column 14 sits between the unlock pairs and the attribute pairs, which is why the
			// attribute columns start at 15.
			m_UnlockDescStrId = int.Parse(strs[14]);
			// Columns 15 to 20 alternate attribute ID and value. AttrIdList[i] comes from column
			// 15+2i and AttrValueList[i] from column 16+2i, giving three entries in each list.
			m_AttrIdList.Add(int.Parse(strs[15]));
			m_AttrValueList.Add(int.Parse(strs[16]));
			m_AttrIdList.Add(int.Parse(strs[17]));
			m_AttrValueList.Add(int.Parse(strs[18]));
			m_AttrIdList.Add(int.Parse(strs[19]));
			m_AttrValueList.Add(int.Parse(strs[20]));


			mIsInit = true;
		}
}
	public int GetId()
	{
		return ID;
	}

	/// <summary>
	/// Repeats the non-delayed parse of columns 1 to 20 on the row kept by Load. String columns are
	/// taken as they are, while every numeric column must hold an integer or int.Parse throws.
	/// </summary>
	private void Init()
	{
		string[] strs = dataRow.Split('\t');
		m_Name = strs[1];
		m_ItemId = int.Parse(strs[2]);
		m_NameIcon = strs[3];
		m_StarSoulName = strs[4];
		m_EffectPath = strs[5];
		m_MenPai = int.Parse(strs[6]);
		m_FakeObjId = int.Parse(strs[7]);
		m_CharXingHunId = int.Parse(strs[8]);
		m_EffectIndex = int.Parse(strs[9]);
		m_UnLockTypeList.Add(int.Parse(strs[10]));
		m_UnLockParamList.Add(int.Parse(strs[11]));
		m_UnLockTypeList.Add(int.Parse(strs[12]));
		m_UnLockParamList.Add(int.Parse(strs[13]));
		m_UnlockDescStrId = int.Parse(strs[14]);
		m_AttrIdList.Add(int.Parse(strs[15]));
		m_AttrValueList.Add(int.Parse(strs[16]));
		m_AttrIdList.Add(int.Parse(strs[17]));
		m_AttrValueList.Add(int.Parse(strs[18]));
		m_AttrIdList.Add(int.Parse(strs[19]));
		m_AttrValueList.Add(int.Parse(strs[20]));


		// Raising mIsInit prevents a rerun, which would append duplicate unlock and attribute
		// entries. A rerun would also fail, because dataRow is emptied next and splitting it
		// yields a single element.
		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
