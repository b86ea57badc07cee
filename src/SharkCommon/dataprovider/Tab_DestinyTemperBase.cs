/*
 * Holds one tab-separated table row: an id, a cost item id and count, a max percent, then five
 * attribute id/value pairs. The same column mapping runs either eagerly in Load or, when
 * DataProvider.IsDelayLoad is set, lazily in Init on the first read of any property but Id. After
 * that mIsInit stays true and the raw row is dropped.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Shark{
public class Tab_DestinyTemperBase : IDataUnit{
	private int m_Id;


	private int m_CostItemId;
	private int m_CostItemNum;
	private int m_MaxPercent;
	/// <summary>
	/// Index i here pairs with index i of m_AttrValueList.
	/// </summary>
	private List<int> m_AttrIdList = new List<int>();
	private List<int> m_AttrValueList = new List<int>();


	/// <summary>
	/// Id reads the field directly, since Load parses it in both modes.
	/// </summary>
	public int Id {
		get{ return m_Id;} 
		set{ m_Id = value;}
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
	public int MaxPercent{
		get{ 
			if(!mIsInit)
				Init();
			return m_MaxPercent;
		}
		set{ m_MaxPercent = value;}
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
		// Only column 0 is parsed now, and the row must contain a tab or Substring throws.
		m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
		string[] strs = dataRow.Split('\t');

		m_Id = int.Parse(strs[0]);
		m_CostItemId = int.Parse(strs[1]);
		m_CostItemNum = int.Parse(strs[2]);
		m_MaxPercent = int.Parse(strs[3]);
		// Columns alternate id then value: columns 4 and 5 become pair 0, and columns 12 and 13
		// become pair 4. A row therefore needs at least 14 columns or indexing throws.
		m_AttrIdList.Add(int.Parse(strs[4]));
		m_AttrValueList.Add(int.Parse(strs[5]));
		m_AttrIdList.Add(int.Parse(strs[6]));
		m_AttrValueList.Add(int.Parse(strs[7]));
		m_AttrIdList.Add(int.Parse(strs[8]));
		m_AttrValueList.Add(int.Parse(strs[9]));
		m_AttrIdList.Add(int.Parse(strs[10]));
		m_AttrValueList.Add(int.Parse(strs[11]));
		m_AttrIdList.Add(int.Parse(strs[12]));
		m_AttrValueList.Add(int.Parse(strs[13]));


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

		m_CostItemId = int.Parse(strs[1]);
		m_CostItemNum = int.Parse(strs[2]);
		m_MaxPercent = int.Parse(strs[3]);
		m_AttrIdList.Add(int.Parse(strs[4]));
		m_AttrValueList.Add(int.Parse(strs[5]));
		m_AttrIdList.Add(int.Parse(strs[6]));
		m_AttrValueList.Add(int.Parse(strs[7]));
		m_AttrIdList.Add(int.Parse(strs[8]));
		m_AttrValueList.Add(int.Parse(strs[9]));
		m_AttrIdList.Add(int.Parse(strs[10]));
		m_AttrValueList.Add(int.Parse(strs[11]));
		m_AttrIdList.Add(int.Parse(strs[12]));
		m_AttrValueList.Add(int.Parse(strs[13]));


		mIsInit = true;
		// Clearing the row drops it once every field is parsed, and mIsInit keeps Init from
		// running again.
		dataRow = string.Empty;
	}
}}
