/*
 * Holds one 14-column tab-separated table row: an id, set, mount and level values, three attribute
 * id/value pairs, a string id, a compound value, a money cost and an open flag. Load parses it all
 * at once. With DataProvider.IsDelayLoad set, it keeps the raw row, parses only the id and defers
 * the rest to Init on the first read of any other property.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Shark{
public class Tab_DiamondBase : IDataUnit{
	private int m_Id;


	private int m_SetType;
	private int m_MountType;
	private int m_DiamondLevel;
	/// <summary>
	/// Filled from columns 4, 6 and 8; the matching values in m_AttributeValueList come from
	/// columns 5, 7 and 9.
	/// </summary>
	private List<int> m_AttributeIDList = new List<int>();
	private List<int> m_AttributeValueList = new List<int>();
	/// <summary>
	/// Parsed as an integer from column 10, not kept as text.
	/// </summary>
	private int m_StrID;
	private int m_Compound;
	private int m_MoneyConsume;
	private bool m_IsOpen;


	/// <summary>
	/// Id is ready right after Load in both modes, so reading it never runs Init.
	/// </summary>
	public int Id {
		get{ return m_Id;} 
		set{ m_Id = value;}
	}

	public int SetType{
		get{ 
			if(!mIsInit)
				Init();
			return m_SetType;
		}
		set{ m_SetType = value;}
	}
	public int MountType{
		get{ 
			if(!mIsInit)
				Init();
			return m_MountType;
		}
		set{ m_MountType = value;}
	}
	public int DiamondLevel{
		get{ 
			if(!mIsInit)
				Init();
			return m_DiamondLevel;
		}
		set{ m_DiamondLevel = value;}
	}
	public List<int> AttributeIDList{
		get{ 
			if(!mIsInit)
				Init();
			return m_AttributeIDList;
		}
		set{ m_AttributeIDList = value;}
	}
	public List<int> AttributeValueList{
		get{ 
			if(!mIsInit)
				Init();
			return m_AttributeValueList;
		}
		set{ m_AttributeValueList = value;}
	}
	public int StrID{
		get{ 
			if(!mIsInit)
				Init();
			return m_StrID;
		}
		set{ m_StrID = value;}
	}
	public int Compound{
		get{ 
			if(!mIsInit)
				Init();
			return m_Compound;
		}
		set{ m_Compound = value;}
	}
	public int MoneyConsume{
		get{ 
			if(!mIsInit)
				Init();
			return m_MoneyConsume;
		}
		set{ m_MoneyConsume = value;}
	}
	public bool IsOpen{
		get{ 
			if(!mIsInit)
				Init();
			return m_IsOpen;
		}
		set{ m_IsOpen = value;}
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
		m_SetType = int.Parse(strs[1]);
		m_MountType = int.Parse(strs[2]);
		m_DiamondLevel = int.Parse(strs[3]);
		m_AttributeIDList.Add(int.Parse(strs[4]));
		m_AttributeValueList.Add(int.Parse(strs[5]));
		m_AttributeIDList.Add(int.Parse(strs[6]));
		m_AttributeValueList.Add(int.Parse(strs[7]));
		m_AttributeIDList.Add(int.Parse(strs[8]));
		m_AttributeValueList.Add(int.Parse(strs[9]));
		m_StrID = int.Parse(strs[10]);
		m_Compound = int.Parse(strs[11]);
		m_MoneyConsume = int.Parse(strs[12]);
		// Only text equal to "TRUE", ignoring case, sets the flag; "1", "yes" or an empty cell
		// give false.
		m_IsOpen = strs[13].ToUpper().Equals("TRUE")?true:false;


		mIsInit = true;
		}
	}

	public int GetId()
	{
		return Id;
	}

	#endregion
	/// <summary>
	/// Init mirrors Load's mapping from column 1 on, so a change to the column layout must be made
	/// in both.
	/// </summary>
	private void Init()
	{
		string[] strs = dataRow.Split('\t');

		m_SetType = int.Parse(strs[1]);
		m_MountType = int.Parse(strs[2]);
		m_DiamondLevel = int.Parse(strs[3]);
		m_AttributeIDList.Add(int.Parse(strs[4]));
		m_AttributeValueList.Add(int.Parse(strs[5]));
		m_AttributeIDList.Add(int.Parse(strs[6]));
		m_AttributeValueList.Add(int.Parse(strs[7]));
		m_AttributeIDList.Add(int.Parse(strs[8]));
		m_AttributeValueList.Add(int.Parse(strs[9]));
		m_StrID = int.Parse(strs[10]);
		m_Compound = int.Parse(strs[11]);
		m_MoneyConsume = int.Parse(strs[12]);
		m_IsOpen = strs[13].ToUpper().Equals("TRUE")?true:false;


		mIsInit = true;
		dataRow = string.Empty;
	}
}}
