/*
 * Parses one tab-separated row of nine integers into an ID, a type, a day count, two reward item
 * id/count pairs and one total reward id and count. When DataProvider.IsDelayLoad is set, Load
 * stores the raw text and parses only the ID, and the first call to another getter runs Init for
 * the remaining columns. Otherwise Load parses everything at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BlackCardSignInReward:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 类型
		/// </summary>
		private int m_Type;
		/// <summary>
		/// 天数
		/// </summary>
		private int m_Days;
		/// <summary>
		/// 奖励ID
		/// </summary>
		private List<int> m_ItemIDList = new List<int>();
		/// <summary>
		/// 奖励数量
		/// </summary>
		private List<int> m_ItemNumList = new List<int>();
		/// <summary>
		/// 总奖励ID
		/// </summary>
		private int m_TotalItemID;
		/// <summary>
		/// 总奖励数量
		/// </summary>
		private int m_TotalItemNum;

		/// <summary>
		/// Both Load paths assign m_ID, so this getter skips the mIsInit check.
		/// </summary>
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

		public int Type 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

		public int Days 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Days;
			}
			set
			{
				m_Days = value;
			}
		}

		public List<int> ItemIDList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ItemIDList;
			}
			set
			{
				m_ItemIDList = value;
			}
		}

		public List<int> ItemNumList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ItemNumList;
			}
			set
			{
				m_ItemNumList = value;
			}
		}

		public int TotalItemID 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_TotalItemID;
			}
			set
			{
				m_TotalItemID = value;
			}
		}

		public int TotalItemNum 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_TotalItemNum;
			}
			set
			{
				m_TotalItemNum = value;
			}
		}
		#region IDataUnit
		/// <summary>
		/// Holds the raw row only in delayed mode, and Init empties it once the row is parsed.
		/// </summary>
		string dataRow = string.Empty;
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab, so "12\t1..." gives ID 12.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_Type = int.Parse(items[1]);
			m_Days = int.Parse(items[2]);
			// Columns 3 and 5 go to ItemIDList and columns 4 and 6 go to ItemNumList, giving two
			// paired entries in each list.
			m_ItemIDList.Add(int.Parse(items[3]));
			m_ItemNumList.Add(int.Parse(items[4]));
			m_ItemIDList.Add(int.Parse(items[5]));
			m_ItemNumList.Add(int.Parse(items[6]));
			m_TotalItemID = int.Parse(items[7]);
			m_TotalItemNum = int.Parse(items[8]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}
		#endregion

		/// <summary>
		/// Reads columns 1 to 8 only, and int.Parse throws on an empty or non-numeric cell.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_Type = int.Parse(items[1]);
			m_Days = int.Parse(items[2]);
			m_ItemIDList.Add(int.Parse(items[3]));
			m_ItemNumList.Add(int.Parse(items[4]));
			m_ItemIDList.Add(int.Parse(items[5]));
			m_ItemNumList.Add(int.Parse(items[6]));
			m_TotalItemID = int.Parse(items[7]);
			m_TotalItemNum = int.Parse(items[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
