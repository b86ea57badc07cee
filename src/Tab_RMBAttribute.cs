/*
 * Parses a tab-separated row into an Id and a two-entry ParamList taken from columns 1 and 2. It
 * uses the same delayed scheme as the other rows: Id is read in Load, and ParamList is filled on
 * its first read through Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_RMBAttribute : IDataUnit
{ 
	public int Id
	{
		set
		{
			m_Id = value;
		}
		get
		{
			return m_Id;
		}
	}
	public List<int> ParamList
	{
		set
		{
			m_ParamList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_ParamList;
		}
	}

	List<int> m_ParamList = new List<int>();

	int m_Id;

	string dataRow = string.Empty;
	bool mIsInit = false;

	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			m_Id  = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}else
		{
			string[] valueArray = dataRow.Split('\t');
			m_Id  = int.Parse(valueArray[0]);
			// The parameter columns are appended in order, so ParamList[0] is column 1 and
			// ParamList[1] is column 2.
			m_ParamList.Add(int.Parse(valueArray[1]));
			m_ParamList.Add(int.Parse(valueArray[2]));
			
			mIsInit = true;
		}
	}
	public int GetId()
	{
		return Id;
	}

	private void Init()
	{
		string[] valueArray = dataRow.Split('\t');
		m_ParamList.Add(int.Parse(valueArray[1]));
		m_ParamList.Add(int.Parse(valueArray[2]));
		
		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
