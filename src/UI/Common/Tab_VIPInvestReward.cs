/*
 * Turns one tab-separated table row into a typed record with an integer key, three integers, a day
 * count and three gift id/count pairs. Load works in one of two modes, chosen by
 * DataProvider.IsDelayLoad. In eager mode it parses all eleven columns at once. In delay mode it
 * keeps the raw row and parses only the key. The first read of any other property then calls Init,
 * which parses columns 1 to 10, sets mIsInit and drops the stored row. ID and GetId never call
 * Init.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_VIPInvestReward : IDataUnit
    {
        private int			m_ID;
		private int			m_RefreshType;
		private int			m_MinLvlLimit;
		private int			m_MaxLvlLimit;
		private int			m_DayNum;
		/// <summary>
		/// Filled in step with m_GiftNumList from columns 5/6, 7/8 and 9/10, so GiftIDList[i] pairs
		/// with GiftNumList[i]; a full parse leaves three entries in each.
		/// </summary>
		private List<int>			m_GiftIDList = new List<int>();
		private List<int>			m_GiftNumList = new List<int>();
		
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public int RefreshType
		{
			get{
				if(!mIsInit) Init();
				return m_RefreshType;
				}
			set{ m_RefreshType = value; }
		}

		public int MinLvlLimit
		{
			get{
				if(!mIsInit) Init();
				return m_MinLvlLimit;
				}
			set{ m_MinLvlLimit = value; }
		}

		public int MaxLvlLimit
		{
			get{
				if(!mIsInit) Init();
				return m_MaxLvlLimit;
				}
			set{ m_MaxLvlLimit = value; }
		}

		public int DayNum
		{
			get{
				if(!mIsInit) Init();
				return m_DayNum;
				}
			set{ m_DayNum = value; }
		}

		public List<int> GiftIDList
		{
			get{
				if(!mIsInit) Init();
				return m_GiftIDList;
				}
			set{ m_GiftIDList = value; }
		}

		public List<int> GiftNumList
		{
			get{
				if(!mIsInit) Init();
				return m_GiftNumList;
				}
			set{ m_GiftNumList = value; }
		}
		
		private string dataRow = string.Empty;
		/// <summary>
		/// Set by the eager branch of Load or by Init; while false, each guarded getter runs Init
		/// first.
		/// </summary>
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            	if (DataProvider.IsDelayLoad)
            	{
                	this.dataRow = dataRow;
                	// Parses only the text before the first tab; a row with no tab makes IndexOf
                	// return -1 and Substring throw.
                	m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            	}
            	else
            	{
					// Needs at least eleven columns; fewer throws IndexOutOfRangeException, and a
					// non-numeric cell throws FormatException.
					string[] words = dataRow.Split('\t');
					m_ID = int.Parse(words[0]);
					m_RefreshType = int.Parse(words[1]);
						m_MinLvlLimit = int.Parse(words[2]);
						m_MaxLvlLimit = int.Parse(words[3]);
						m_DayNum = int.Parse(words[4]);
						 m_GiftIDList.Add(int.Parse(words[5]));
						 m_GiftNumList.Add(int.Parse(words[6]));
						 m_GiftIDList.Add(int.Parse(words[7]));
						 m_GiftNumList.Add(int.Parse(words[8]));
						 m_GiftIDList.Add(int.Parse(words[9]));
						 m_GiftNumList.Add(int.Parse(words[10]));
						mIsInit = true;
				}
		}
		
		/// <summary>
		/// Returns the key set in Load in either mode, without parsing the rest of the row.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		private void Init()
        {
            // Skips column 0 because Load already parsed the key; the list Adds run once, since
            // the getters call this only while mIsInit is false.
            string[] words = dataRow.Split('\t');            m_RefreshType = int.Parse(words[1]);
					m_MinLvlLimit = int.Parse(words[2]);
					m_MaxLvlLimit = int.Parse(words[3]);
					m_DayNum = int.Parse(words[4]);
					 m_GiftIDList.Add(int.Parse(words[5]));
						 m_GiftNumList.Add(int.Parse(words[6]));
						 m_GiftIDList.Add(int.Parse(words[7]));
						 m_GiftNumList.Add(int.Parse(words[8]));
						 m_GiftIDList.Add(int.Parse(words[9]));
						 m_GiftNumList.Add(int.Parse(words[10]));
					mIsInit = true;
			// The row text is no longer needed once every field is filled, and mIsInit keeps Init
			// from running again.
			dataRow = string.Empty;
        }
    }
}
