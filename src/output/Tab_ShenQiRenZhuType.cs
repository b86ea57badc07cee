/*
 * Represents one ten-column tab-separated row: an ID, six integers, a boolean flag and two reward
 * item IDs. Load parses every column immediately, or under DataProvider.IsDelayLoad keeps the raw
 * row and parses only the ID. The remaining columns are then filled by Init, which the first
 * non-ID getter triggers. The provider subclass adds nothing.
 */
using System;

using UnityEngine;

using System.Collections.Generic;



namespace Shark

{



	
	    /// <summary>

    /// Tab_ShenQiRenZhuType

    /// </summary> 

	public class Tab_ShenQiRenZhuType : IDataUnit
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
		private int m_DicStrId;

		public int DicStrId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_DicStrId;
			}
			set
			{
				m_DicStrId = value;
			}
		}
		private int m_GoalType;

		public int GoalType
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_GoalType;
			}
			set
			{
				m_GoalType = value;
			}
		}
		private int m_GoalNum;

		public int GoalNum
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_GoalNum;
			}
			set
			{
				m_GoalNum = value;
			}
		}
		private int m_Param;

		public int Param
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Param;
			}
			set
			{
				m_Param = value;
			}
		}
		private int m_RewaredId;

		public int RewaredId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_RewaredId;
			}
			set
			{
				m_RewaredId = value;
			}
		}
		private int m_RewaredNum;

		public int RewaredNum
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_RewaredNum;
			}
			set
			{
				m_RewaredNum = value;
			}
		}
		private bool m_ShowRewardNum;

		public bool ShowRewardNum
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_ShowRewardNum;
			}
			set
			{
				m_ShowRewardNum = value;
			}
		}
		/// <summary>
		/// Receives columns 8 and 9 in that order, so entry 0 is column 8 and entry 1 is column 9.
		/// </summary>
		private List<int> m_RewardItemIdList = new List<int>();
		public List<int> RewardItemIdList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_RewardItemIdList;
			}
			set
			{
				m_RewardItemIdList = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here; a row without a tab makes
				// Substring throw.
				m_ID = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_ID = int.Parse(strArray[index++]);
				m_DicStrId = int.Parse(strArray[index++]);
				m_GoalType = int.Parse(strArray[index++]);
				m_GoalNum = int.Parse(strArray[index++]);
				m_Param = int.Parse(strArray[index++]);
				m_RewaredId = int.Parse(strArray[index++]);
				m_RewaredNum = int.Parse(strArray[index++]);
				// Compared case-insensitively with TRUE: True or true give true, while 1, yes or
				// an empty cell give false.
				m_ShowRewardNum = ( strArray[index++].ToUpper().Equals( "true".ToUpper() ) ) ? true : false;
				m_RewardItemIdList.Add(int.Parse(strArray[index++]));m_RewardItemIdList.Add(int.Parse(strArray[index++]));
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
			// Begins at column 1 because column 0, the ID, was already read by Load.
			int index=1;
			m_DicStrId = int.Parse(strArray[index++]);
			m_GoalType = int.Parse(strArray[index++]);
			m_GoalNum = int.Parse(strArray[index++]);
			m_Param = int.Parse(strArray[index++]);
			m_RewaredId = int.Parse(strArray[index++]);
			m_RewaredNum = int.Parse(strArray[index++]);
			m_ShowRewardNum = ( strArray[index++].ToUpper().Equals( "true".ToUpper() ) ) ? true : false;
			m_RewardItemIdList.Add(int.Parse(strArray[index++]));m_RewardItemIdList.Add(int.Parse(strArray[index++]));
			mIsInit = true;
			// Releasing the row is fine because mIsInit now stops every getter from calling Init
			// again.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShenQiRenZhuTypeProvider : Shark.DataInstance<Tab_ShenQiRenZhuType>
	{
	}
	
}
