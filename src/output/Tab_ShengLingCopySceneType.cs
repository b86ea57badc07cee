/*
 * Represents one eight-column tab-separated row: an Id, a type name, an active flag, a lock string
 * ID and two unlock conditions kept as parallel type and parameter lists. Load parses all columns
 * immediately, or with DataProvider.IsDelayLoad set stores the row and parses only Id. The rest is
 * then deferred to Init, which runs on the first call to any other getter.
 */
using System;

using UnityEngine;

using System.Collections.Generic;



namespace Shark

{



	
	    /// <summary>

    /// Tab_ShengLingCopySceneType

    /// </summary> 

	public class Tab_ShengLingCopySceneType : IDataUnit
	{

		private int m_Id;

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
		private string m_TypeName;

		public string TypeName
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_TypeName;
			}
			set
			{
				m_TypeName = value;
			}
		}
		private bool m_IsActive;

		public bool IsActive
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_IsActive;
			}
			set
			{
				m_IsActive = value;
			}
		}
		private int m_LockStrId;

		public int LockStrId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_LockStrId;
			}
			set
			{
				m_LockStrId = value;
			}
		}
		/// <summary>
		/// Parallel to UnLockParamList: entry i of each describes the same condition, and both hold
		/// two entries after one parse.
		/// </summary>
		private List<int> m_UnLockTypeList = new List<int>();
		public List<int> UnLockTypeList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_UnLockTypeList;
			}
			set
			{
				m_UnLockTypeList = value;
			}
		}
		private List<int> m_UnLockParamList = new List<int>();
		public List<int> UnLockParamList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_UnLockParamList;
			}
			set
			{
				m_UnLockParamList = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// Only the Id before the first tab is read; a row with no tab makes Substring
				// throw.
				m_Id = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_Id = int.Parse(strArray[index++]);
				m_TypeName = (strArray[index++]);
				// Case-insensitive comparison with TRUE, so True gives true but 1 or an empty cell
				// gives false.
				m_IsActive = ( strArray[index++].ToUpper().Equals( "true".ToUpper() ) ) ? true : false;
				m_LockStrId = int.Parse(strArray[index++]);
				// Columns 4 and 6 go to UnLockTypeList and columns 5 and 7 to UnLockParamList.
				m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockParamList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockParamList.Add(int.Parse(strArray[index++]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');
			// Starts after the Id column that Load already parsed.
			int index=1;
			m_TypeName = (strArray[index++]);
			m_IsActive = ( strArray[index++].ToUpper().Equals( "true".ToUpper() ) ) ? true : false;
			m_LockStrId = int.Parse(strArray[index++]);
			m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockParamList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockParamList.Add(int.Parse(strArray[index++]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShengLingCopySceneTypeProvider : Shark.DataInstance<Tab_ShengLingCopySceneType>
	{
	}
	
}
