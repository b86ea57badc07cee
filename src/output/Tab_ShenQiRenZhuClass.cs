/*
 * Maps one 19-column tab-separated row onto properties: ID, a name, twelve type IDs, a reward ID,
 * two strings and two open-condition integers. Load parses the whole row at once unless
 * DataProvider.IsDelayLoad is set. In delay mode it stores the row and parses only the ID, and the
 * first getter other than ID calls Init to parse the rest. mIsInit and dataRow are the state
 * shared by these two paths. The provider subclass declares no members of its own.
 */
using System;

using UnityEngine;

using System.Collections.Generic;



namespace Shark

{



	
	    /// <summary>

    /// Tab_ShenQiRenZhuClass

    /// </summary> 

	public class Tab_ShenQiRenZhuClass : IDataUnit
	{

		private int m_ID;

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
		private string m_Name;

		public string Name
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}
		/// <summary>
		/// Filled by appending, so it holds twelve entries after one parse; the setter swaps the
		/// list but does not set mIsInit, so in delay mode a later Init appends into whichever list
		/// is current.
		/// </summary>
		private List<int> m_TypeIdList = new List<int>();
		public List<int> TypeIdList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_TypeIdList;
			}
			set
			{
				m_TypeIdList = value;
			}
		}
		private int m_RewardId;

		public int RewardId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_RewardId;
			}
			set
			{
				m_RewardId = value;
			}
		}
		private string m_Introduce;

		public string Introduce
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Introduce;
			}
			set
			{
				m_Introduce = value;
			}
		}
		private string m_Icon;

		public string Icon
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Icon;
			}
			set
			{
				m_Icon = value;
			}
		}
		private int m_OpenConditionType;

		public int OpenConditionType
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_OpenConditionType;
			}
			set
			{
				m_OpenConditionType = value;
			}
		}
		private int m_OpenConditionParam;

		public int OpenConditionParam
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_OpenConditionParam;
			}
			set
			{
				m_OpenConditionParam = value;
			}
		}
		/// <summary>
		/// The raw row is kept only in delay mode until Init consumes it; mIsInit records whether
		/// the non-ID fields have been filled.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// The ID comes from the text before the first tab; with no tab, IndexOf yields -1
				// and Substring throws.
				m_ID = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_ID = int.Parse(strArray[index++]);
				m_Name = (strArray[index++]);
				// Columns 2 to 13 go to TypeIdList in order, so column 14 is RewardId; a row
				// shorter than 19 columns throws IndexOutOfRangeException, while extra columns are
				// ignored.
				m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));
				m_RewardId = int.Parse(strArray[index++]);
				m_Introduce = (strArray[index++]);
				m_Icon = (strArray[index++]);
				m_OpenConditionType = int.Parse(strArray[index++]);
				m_OpenConditionParam = int.Parse(strArray[index++]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');
			// Index 1 skips the ID that Load already parsed; the column order below must match
			// Load's eager branch exactly, or fields would read the wrong cells.
			int index=1;
			m_Name = (strArray[index++]);
			m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));m_TypeIdList.Add(int.Parse(strArray[index++]));
			m_RewardId = int.Parse(strArray[index++]);
			m_Introduce = (strArray[index++]);
			m_Icon = (strArray[index++]);
			m_OpenConditionType = int.Parse(strArray[index++]);
			m_OpenConditionParam = int.Parse(strArray[index++]);
			mIsInit = true;
			// Getters check mIsInit before calling Init, so once the row is parsed it is no longer
			// needed and is released here.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShenQiRenZhuClassProvider : Shark.DataInstance<Tab_ShenQiRenZhuClass>
	{
	}
	
}
