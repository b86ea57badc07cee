/*
 * Holds one tab-separated chapter row: an integer ID, a name and five book IDs. Load parses the ID
 * in both modes. When DataProvider.IsDelayLoad is set, Load keeps the raw row, and the Name and
 * BookIDList getters parse the rest through Init on first read. Otherwise every column is parsed
 * at once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shark;
using Games.GlobeDefine;
namespace Shark
{
	public class Tab_XianYuZhiYiChapterBase : IDataUnit
	{
		private int m_ID;

		//章节名称
		private string m_Name;

		//章节对应的大书
		private List<int> m_BookIDList = new List<int>();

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

public List<int> BookIDList
{
	get
	{
		if(!mIsInit) Init();
				return m_BookIDList;
		
	}
	
	set
	{
				m_BookIDList = value;
		
	}
}

private string dataRow = string.Empty;
private bool mIsInit = false;
public void Load(string dataRow)
{
	if (DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// Takes the text before the first tab, so "7\tName\t..." gives ID 7. A row with no tab
			// makes Substring throw.
			m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
 		else
 		{
			string[] strs = dataRow.Split('\t');
			m_ID = int.Parse(strs[0]);
			m_Name = strs[1];
			m_BookIDList.Add(int.Parse(strs[2]));
			m_BookIDList.Add(int.Parse(strs[3]));
			m_BookIDList.Add(int.Parse(strs[4]));
			m_BookIDList.Add(int.Parse(strs[5]));
			m_BookIDList.Add(int.Parse(strs[6]));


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
		m_Name = strs[1];
		m_BookIDList.Add(int.Parse(strs[2]));
		m_BookIDList.Add(int.Parse(strs[3]));
		m_BookIDList.Add(int.Parse(strs[4]));
		m_BookIDList.Add(int.Parse(strs[5]));
		m_BookIDList.Add(int.Parse(strs[6]));


		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
