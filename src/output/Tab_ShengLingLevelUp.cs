/*
 * Holds one 16-column tab-separated row: an Id, an item ID and count, an effect index, three
 * attribute ID/value pairs, three passive skills and three integer active markers. Load fills
 * everything at once, or under DataProvider.IsDelayLoad stores the row, parses only Id and lets
 * the first other getter call Init for the rest. mIsInit and dataRow carry the state between Load
 * and Init.
 */
using System;

using UnityEngine;

using System.Collections.Generic;



namespace Shark

{



	
	    /// <summary>

    /// Tab_ShengLingLevelUp

    /// </summary> 

	public class Tab_ShengLingLevelUp : IDataUnit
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
		private int m_ItemId;

		public int ItemId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_ItemId;
			}
			set
			{
				m_ItemId = value;
			}
		}
		private int m_ItemCount;

		public int ItemCount
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_ItemCount;
			}
			set
			{
				m_ItemCount = value;
			}
		}
		private int m_EffectIndex;

		public int EffectIndex
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_EffectIndex;
			}
			set
			{
				m_EffectIndex = value;
			}
		}
		/// <summary>
		/// Parallel to AttrValueList: entry i here is the attribute whose value is entry i there,
		/// with three pairs after one parse.
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();
		public List<int> AttrIdList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_AttrIdList;
			}
			set
			{
				m_AttrIdList = value;
			}
		}
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_AttrValueList;
			}
			set
			{
				m_AttrValueList = value;
			}
		}
		private List<int> m_PassiveSkillList = new List<int>();
		public List<int> PassiveSkillList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_PassiveSkillList;
			}
			set
			{
				m_PassiveSkillList = value;
			}
		}
		/// <summary>
		/// Kept as integers rather than booleans, so each cell's number is stored exactly as
		/// written.
		/// </summary>
		private List<int> m_IsActiveList = new List<int>();
		public List<int> IsActiveList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_IsActiveList;
			}
			set
			{
				m_IsActiveList = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// Parses only the Id from the text before the first tab; a row without a tab makes
				// Substring throw.
				m_Id = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_Id = int.Parse(strArray[index++]);
				m_ItemId = int.Parse(strArray[index++]);
				m_ItemCount = int.Parse(strArray[index++]);
				m_EffectIndex = int.Parse(strArray[index++]);
				// Columns 4 to 9 alternate attribute ID and value, columns 10 to 12 are passive
				// skills and columns 13 to 15 are the active markers; a row shorter than 16
				// columns throws IndexOutOfRangeException.
				m_AttrIdList.Add(int.Parse(strArray[index++]));m_AttrValueList.Add(int.Parse(strArray[index++]));m_AttrIdList.Add(int.Parse(strArray[index++]));m_AttrValueList.Add(int.Parse(strArray[index++]));m_AttrIdList.Add(int.Parse(strArray[index++]));m_AttrValueList.Add(int.Parse(strArray[index++]));m_PassiveSkillList.Add(int.Parse(strArray[index++]));m_PassiveSkillList.Add(int.Parse(strArray[index++]));m_PassiveSkillList.Add(int.Parse(strArray[index++]));m_IsActiveList.Add(int.Parse(strArray[index++]));m_IsActiveList.Add(int.Parse(strArray[index++]));m_IsActiveList.Add(int.Parse(strArray[index++]));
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
			// Index 1 skips the Id; the order below must mirror the eager branch column for
			// column.
			int index=1;
			m_ItemId = int.Parse(strArray[index++]);
			m_ItemCount = int.Parse(strArray[index++]);
			m_EffectIndex = int.Parse(strArray[index++]);
			m_AttrIdList.Add(int.Parse(strArray[index++]));m_AttrValueList.Add(int.Parse(strArray[index++]));m_AttrIdList.Add(int.Parse(strArray[index++]));m_AttrValueList.Add(int.Parse(strArray[index++]));m_AttrIdList.Add(int.Parse(strArray[index++]));m_AttrValueList.Add(int.Parse(strArray[index++]));m_PassiveSkillList.Add(int.Parse(strArray[index++]));m_PassiveSkillList.Add(int.Parse(strArray[index++]));m_PassiveSkillList.Add(int.Parse(strArray[index++]));m_IsActiveList.Add(int.Parse(strArray[index++]));m_IsActiveList.Add(int.Parse(strArray[index++]));m_IsActiveList.Add(int.Parse(strArray[index++]));
			mIsInit = true;
			// The raw row is released because mIsInit now stops every getter from calling Init
			// again.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShengLingLevelUpProvider : Shark.DataInstance<Tab_ShengLingLevelUp>
	{
	}
	
}
