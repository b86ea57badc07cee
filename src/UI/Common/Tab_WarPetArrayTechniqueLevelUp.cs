/*
 * Turns a 13-column tab-separated row into a key, a pet experience value, four attribute id/value
 * pairs and three unlock-item integers. Load parses every column when DataProvider.IsDelayLoad is
 * false. Otherwise it stores the row and parses just the key, and Init fills the remaining fields
 * on the first read of any other property. Init then sets mIsInit and releases the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_WarPetArrayTechniqueLevelUp : IDataUnit
    {
        private int			m_ID;
		private int			m_PetExp;
		/// <summary>
		/// Holds ids from columns 2 to 5, matched by index with m_AttrValList from columns 6 to 9,
		/// so pair i uses columns 2 + i and 6 + i; for i = 3 that is columns 5 and 9.
		/// </summary>
		private List<int>			m_AttrIdList = new List<int>();
		private List<int>			m_AttrValList = new List<int>();
		private int			m_UnLockItem;
		private int			m_UnLockItemNum;
		private int			m_UnLockItemIndex;
		
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public int PetExp
		{
			get{
				if(!mIsInit) Init();
				return m_PetExp;
				}
			set{ m_PetExp = value; }
		}

		public List<int> AttrIdList
		{
			get{
				if(!mIsInit) Init();
				return m_AttrIdList;
				}
			set{ m_AttrIdList = value; }
		}

		public List<int> AttrValList
		{
			get{
				if(!mIsInit) Init();
				return m_AttrValList;
				}
			set{ m_AttrValList = value; }
		}

		public int UnLockItem
		{
			get{
				if(!mIsInit) Init();
				return m_UnLockItem;
				}
			set{ m_UnLockItem = value; }
		}

		public int UnLockItemNum
		{
			get{
				if(!mIsInit) Init();
				return m_UnLockItemNum;
				}
			set{ m_UnLockItemNum = value; }
		}

		public int UnLockItemIndex
		{
			get{
				if(!mIsInit) Init();
				return m_UnLockItemIndex;
				}
			set{ m_UnLockItemIndex = value; }
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            	if (DataProvider.IsDelayLoad)
            	{
                	this.dataRow = dataRow;
                	// Parses only the key before the first tab; without a tab Substring throws.
                	m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            	}
            	else
            	{
					// Requires columns 0 to 12; fewer throws IndexOutOfRangeException and a
					// non-numeric cell throws FormatException.
					string[] words = dataRow.Split('\t');
					m_ID = int.Parse(words[0]);
					m_PetExp = int.Parse(words[1]);
						 m_AttrIdList.Add(int.Parse(words[2]));
						 m_AttrIdList.Add(int.Parse(words[3]));
						 m_AttrIdList.Add(int.Parse(words[4]));
						 m_AttrIdList.Add(int.Parse(words[5]));
						 m_AttrValList.Add(int.Parse(words[6]));
						 m_AttrValList.Add(int.Parse(words[7]));
						 m_AttrValList.Add(int.Parse(words[8]));
						 m_AttrValList.Add(int.Parse(words[9]));
					// The three unlock values follow the attribute blocks in columns 10, 11 and
					// 12.
					m_UnLockItem = int.Parse(words[10]);
					m_UnLockItemNum = int.Parse(words[11]);
					m_UnLockItemIndex = int.Parse(words[12]);
					mIsInit = true;
				}
		}
		
		/// <summary>
		/// Returns the key from Load without running Init.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		private void Init()
        {
            // Starts after the key and mirrors the eager branch column for column; the Adds happen
            // once because mIsInit guards every call.
            string[] words = dataRow.Split('\t');            m_PetExp = int.Parse(words[1]);
					 m_AttrIdList.Add(int.Parse(words[2]));
						 m_AttrIdList.Add(int.Parse(words[3]));
						 m_AttrIdList.Add(int.Parse(words[4]));
						 m_AttrIdList.Add(int.Parse(words[5]));
						 m_AttrValList.Add(int.Parse(words[6]));
						 m_AttrValList.Add(int.Parse(words[7]));
						 m_AttrValList.Add(int.Parse(words[8]));
						 m_AttrValList.Add(int.Parse(words[9]));
					m_UnLockItem = int.Parse(words[10]);
					m_UnLockItemNum = int.Parse(words[11]);
					m_UnLockItemIndex = int.Parse(words[12]);
					mIsInit = true;
			// The row is dropped once parsed, since mIsInit now keeps Init from running again.
			dataRow = string.Empty;
        }
    }
}
