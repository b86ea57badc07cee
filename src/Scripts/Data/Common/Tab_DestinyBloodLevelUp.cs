/*
 * file Tab_DestinyBloodLevelUp.cs
 * data files -- tab_destinybloodlevelup.txt
 * bythis tool., 2015年07月11日 星期六 14:30:12.
 * don't edit it.
 */
using System.Collections.Generic;
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the blood level-up table. It has an Id, BreakThrough, CostItemId and
	/// CostItemCount from columns 0 to 3, then five attribute id/value pairs from columns 4 to 13.
	/// In delay mode, Load keeps the row and parses only the Id. The first read of any other
	/// property calls Init, which parses everything else once, then discards the row text.
	/// </summary>
	public class Tab_DestinyBloodLevelUp : IDataUnit
	{
		// Id 
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// 是突破
		/// </summary>
		// BreakThrough
		private int m_BreakThrough;
		/// <summary>
		/// Stored as the raw int from column 1. The code gives the value no meaning beyond that.
		/// </summary>
		public int BreakThrough
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_BreakThrough; 
			}
			set { m_BreakThrough = value; }
		}
		/// <summary>
		/// 精华道具Id
		/// </summary>
		// CostItemId
		private int m_CostItemId;
		public int CostItemId
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CostItemId; 
			}
			set { m_CostItemId = value; }
		}
		/// <summary>
		/// 每次消耗几个精华道具
		/// </summary>
		// CostItemCount
		private int m_CostItemCount;
		public int CostItemCount
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CostItemCount; 
			}
			set { m_CostItemCount = value; }
		}
		/// <summary>
		/// 增加属性
		/// </summary>
		// AttrIdList
		private List<int> m_AttrIdList = new List<int>();
		/// <summary>
		/// AttrIdList[i] pairs with AttrValueList[i]. Columns 4/5 give index 0, and columns 12/13
		/// give index 4.
		/// </summary>
		public List<int> AttrIdList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_AttrIdList; 
			}
			set { m_AttrIdList = value; }
		}
		/// <summary>
		/// 属性值
		/// </summary>
		// AttrValueList
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_AttrValueList; 
			}
			set { m_AttrValueList = value; }
		}
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For a row "12\t0\t...", IndexOf finds the tab at 2, and Substring(0, 2) yields
				// Id 12.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row with fewer than 14 fields throws IndexOutOfRangeException. A non-numeric
				// field throws FormatException.
				string[] attr = dataRow.Split('\t');
				m_Id = int.Parse(attr[0]);
				m_BreakThrough = int.Parse(attr[1]);
				m_CostItemId = int.Parse(attr[2]);
				m_CostItemCount = int.Parse(attr[3]);
				// Adding id and value alternately keeps both lists the same length after every
				// pair.
				m_AttrIdList.Add(int.Parse(attr[4]));
				m_AttrValueList.Add(int.Parse(attr[5]));
				m_AttrIdList.Add(int.Parse(attr[6]));
				m_AttrValueList.Add(int.Parse(attr[7]));
				m_AttrIdList.Add(int.Parse(attr[8]));
				m_AttrValueList.Add(int.Parse(attr[9]));
				m_AttrIdList.Add(int.Parse(attr[10]));
				m_AttrValueList.Add(int.Parse(attr[11]));
				m_AttrIdList.Add(int.Parse(attr[12]));
				m_AttrValueList.Add(int.Parse(attr[13]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Must keep the same column order as the eager branch of Load, or delayed and eager
		/// loading will disagree.
		/// </summary>
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_BreakThrough = int.Parse(attr[1]);
			m_CostItemId = int.Parse(attr[2]);
			m_CostItemCount = int.Parse(attr[3]);
			m_AttrIdList.Add(int.Parse(attr[4]));
			m_AttrValueList.Add(int.Parse(attr[5]));
			m_AttrIdList.Add(int.Parse(attr[6]));
			m_AttrValueList.Add(int.Parse(attr[7]));
			m_AttrIdList.Add(int.Parse(attr[8]));
			m_AttrValueList.Add(int.Parse(attr[9]));
			m_AttrIdList.Add(int.Parse(attr[10]));
			m_AttrValueList.Add(int.Parse(attr[11]));
			m_AttrIdList.Add(int.Parse(attr[12]));
			m_AttrValueList.Add(int.Parse(attr[13]));
			mIsInit = true;
			// Cleared after mIsInit is set, so later getters return cached values instead of
			// re-splitting an empty row.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DestinyBloodLevelUpProvider : DataInstance<Tab_DestinyBloodLevelUp>
	{
	}
}
