/*
 * Holds one 28-column tab-separated table row: an id, three five-entry rate lists and six min/max
 * add-value pairs. Load either parses every column at once or, when DataProvider.IsDelayLoad is
 * set, keeps the raw row and parses only the id. In that case the lists stay empty until the first
 * list getter calls Init. After Init the lists are filled, and mIsInit stops any second parse.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Shark{
public class Tab_DestinyTemperRate : IDataUnit{
	private int m_Id;


	/// <summary>
	/// Filled from columns 1 to 5, in order.
	/// </summary>
	private List<int> m_RandomRateList = new List<int>();
	/// <summary>
	/// Filled from columns 6 to 10.
	/// </summary>
	private List<int> m_ExtraRandomRateList = new List<int>();
	/// <summary>
	/// Filled from columns 11 to 15.
	/// </summary>
	private List<int> m_IncreaseRateList = new List<int>();
	/// <summary>
	/// Entry i comes from column 16 + 2i and pairs with the same index of m_MaxAddValueList, which
	/// comes from column 17 + 2i. For i = 2 that is columns 20 and 21.
	/// </summary>
	private List<int> m_MinAddValueList = new List<int>();
	private List<int> m_MaxAddValueList = new List<int>();


	public int Id {
		get{ return m_Id;} 
		set{ m_Id = value;}
	}

	/// <summary>
	/// Each list getter triggers Init on first use in delayed mode, so reading any one list fills
	/// all five.
	/// </summary>
	public List<int> RandomRateList{
		get{ 
			if(!mIsInit)
				Init();
			return m_RandomRateList;
		}
		set{ m_RandomRateList = value;}
	}
	public List<int> ExtraRandomRateList{
		get{ 
			if(!mIsInit)
				Init();
			return m_ExtraRandomRateList;
		}
		set{ m_ExtraRandomRateList = value;}
	}
	public List<int> IncreaseRateList{
		get{ 
			if(!mIsInit)
				Init();
			return m_IncreaseRateList;
		}
		set{ m_IncreaseRateList = value;}
	}
	public List<int> MinAddValueList{
		get{ 
			if(!mIsInit)
				Init();
			return m_MinAddValueList;
		}
		set{ m_MinAddValueList = value;}
	}
	public List<int> MaxAddValueList{
		get{ 
			if(!mIsInit)
				Init();
			return m_MaxAddValueList;
		}
		set{ m_MaxAddValueList = value;}
	}
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	#region IDataUnit interface
	/// <summary>
	/// In delayed mode the id is the text before the first tab, so a row without a tab makes
	/// Substring throw. Otherwise every column is parsed here. Fewer than 28 columns makes indexing
	/// throw, and a non-numeric cell makes int.Parse throw.
	/// </summary>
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
		m_RandomRateList.Add(int.Parse(strs[1]));
		m_RandomRateList.Add(int.Parse(strs[2]));
		m_RandomRateList.Add(int.Parse(strs[3]));
		m_RandomRateList.Add(int.Parse(strs[4]));
		m_RandomRateList.Add(int.Parse(strs[5]));
		m_ExtraRandomRateList.Add(int.Parse(strs[6]));
		m_ExtraRandomRateList.Add(int.Parse(strs[7]));
		m_ExtraRandomRateList.Add(int.Parse(strs[8]));
		m_ExtraRandomRateList.Add(int.Parse(strs[9]));
		m_ExtraRandomRateList.Add(int.Parse(strs[10]));
		m_IncreaseRateList.Add(int.Parse(strs[11]));
		m_IncreaseRateList.Add(int.Parse(strs[12]));
		m_IncreaseRateList.Add(int.Parse(strs[13]));
		m_IncreaseRateList.Add(int.Parse(strs[14]));
		m_IncreaseRateList.Add(int.Parse(strs[15]));
		// The min and max columns interleave, so these two lists fill in alternation rather than
		// in blocks like the three rate lists.
		m_MinAddValueList.Add(int.Parse(strs[16]));
		m_MaxAddValueList.Add(int.Parse(strs[17]));
		m_MinAddValueList.Add(int.Parse(strs[18]));
		m_MaxAddValueList.Add(int.Parse(strs[19]));
		m_MinAddValueList.Add(int.Parse(strs[20]));
		m_MaxAddValueList.Add(int.Parse(strs[21]));
		m_MinAddValueList.Add(int.Parse(strs[22]));
		m_MaxAddValueList.Add(int.Parse(strs[23]));
		m_MinAddValueList.Add(int.Parse(strs[24]));
		m_MaxAddValueList.Add(int.Parse(strs[25]));
		m_MinAddValueList.Add(int.Parse(strs[26]));
		m_MaxAddValueList.Add(int.Parse(strs[27]));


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
		// Init repeats Load's column mapping except for column 0, which Load already parsed, so
		// the two must be edited together.
		string[] strs = dataRow.Split('\t');

		m_RandomRateList.Add(int.Parse(strs[1]));
		m_RandomRateList.Add(int.Parse(strs[2]));
		m_RandomRateList.Add(int.Parse(strs[3]));
		m_RandomRateList.Add(int.Parse(strs[4]));
		m_RandomRateList.Add(int.Parse(strs[5]));
		m_ExtraRandomRateList.Add(int.Parse(strs[6]));
		m_ExtraRandomRateList.Add(int.Parse(strs[7]));
		m_ExtraRandomRateList.Add(int.Parse(strs[8]));
		m_ExtraRandomRateList.Add(int.Parse(strs[9]));
		m_ExtraRandomRateList.Add(int.Parse(strs[10]));
		m_IncreaseRateList.Add(int.Parse(strs[11]));
		m_IncreaseRateList.Add(int.Parse(strs[12]));
		m_IncreaseRateList.Add(int.Parse(strs[13]));
		m_IncreaseRateList.Add(int.Parse(strs[14]));
		m_IncreaseRateList.Add(int.Parse(strs[15]));
		m_MinAddValueList.Add(int.Parse(strs[16]));
		m_MaxAddValueList.Add(int.Parse(strs[17]));
		m_MinAddValueList.Add(int.Parse(strs[18]));
		m_MaxAddValueList.Add(int.Parse(strs[19]));
		m_MinAddValueList.Add(int.Parse(strs[20]));
		m_MaxAddValueList.Add(int.Parse(strs[21]));
		m_MinAddValueList.Add(int.Parse(strs[22]));
		m_MaxAddValueList.Add(int.Parse(strs[23]));
		m_MinAddValueList.Add(int.Parse(strs[24]));
		m_MaxAddValueList.Add(int.Parse(strs[25]));
		m_MinAddValueList.Add(int.Parse(strs[26]));
		m_MaxAddValueList.Add(int.Parse(strs[27]));


		mIsInit = true;
		dataRow = string.Empty;
	}
}}
