/*
 * file Tab_DestinyBaseLevelUp.cs
 * data files -- tab_destinybaselevelup.txt
 * bythis tool., 2015年07月14日 星期二 16:51:06.
 * don't edit it.
 */
using System.Collections.Generic;
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the destiny base level-up table: an Id plus four parallel lists. Columns 1
	/// to 4 alternate item id and item count, giving two cost pairs. Columns 5 to 14 alternate
	/// attribute id and value, giving five attribute pairs. Entries at the same index belong
	/// together. In delay mode, Load stores the row and parses only the Id. The first read of a
	/// list then calls Init, which fills all four lists at once so they stay aligned.
	/// </summary>
	public class Tab_DestinyBaseLevelUp : IDataUnit
	{
		// Id 
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// 各等级升级消耗
		/// </summary>
		// CostItemIdList
		private List<int> m_CostItemIdList = new List<int>();
		/// <summary>
		/// CostItemIdList[i] pairs with CostItemCountList[i]. One parse adds two entries to each
		/// list, from columns 1/2 and 3/4.
		/// </summary>
		public List<int> CostItemIdList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CostItemIdList; 
			}
			set { m_CostItemIdList = value; }
		}
		// CostItemCountList
		private List<int> m_CostItemCountList = new List<int>();
		public List<int> CostItemCountList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_CostItemCountList; 
			}
			set { m_CostItemCountList = value; }
		}
		/// <summary>
		/// 增加属性
		/// </summary>
		// AttrIdList
		private List<int> m_AttrIdList = new List<int>();
		/// <summary>
		/// AttrIdList[i] pairs with AttrValueList[i]. For example, columns 5 and 6 give index 0,
		/// and columns 13 and 14 give index 4.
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
				// Takes the text before the first tab. A row without a tab makes Substring throw.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] attr = dataRow.Split('\t');
				m_Id = int.Parse(attr[0]);
				// Id and count are added alternately, so both lists grow in step and a pair never
				// splits across indexes.
				m_CostItemIdList.Add(int.Parse(attr[1]));
				m_CostItemCountList.Add(int.Parse(attr[2]));
				m_CostItemIdList.Add(int.Parse(attr[3]));
				m_CostItemCountList.Add(int.Parse(attr[4]));
				m_AttrIdList.Add(int.Parse(attr[5]));
				m_AttrValueList.Add(int.Parse(attr[6]));
				m_AttrIdList.Add(int.Parse(attr[7]));
				m_AttrValueList.Add(int.Parse(attr[8]));
				m_AttrIdList.Add(int.Parse(attr[9]));
				m_AttrValueList.Add(int.Parse(attr[10]));
				m_AttrIdList.Add(int.Parse(attr[11]));
				m_AttrValueList.Add(int.Parse(attr[12]));
				m_AttrIdList.Add(int.Parse(attr[13]));
				m_AttrValueList.Add(int.Parse(attr[14]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Adds to the lists created by the field initializers. Because it runs only while mIsInit
		/// is false, each list gets its two or five entries once.
		/// </summary>
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_CostItemIdList.Add(int.Parse(attr[1]));
			m_CostItemCountList.Add(int.Parse(attr[2]));
			m_CostItemIdList.Add(int.Parse(attr[3]));
			m_CostItemCountList.Add(int.Parse(attr[4]));
			m_AttrIdList.Add(int.Parse(attr[5]));
			m_AttrValueList.Add(int.Parse(attr[6]));
			m_AttrIdList.Add(int.Parse(attr[7]));
			m_AttrValueList.Add(int.Parse(attr[8]));
			m_AttrIdList.Add(int.Parse(attr[9]));
			m_AttrValueList.Add(int.Parse(attr[10]));
			m_AttrIdList.Add(int.Parse(attr[11]));
			m_AttrValueList.Add(int.Parse(attr[12]));
			m_AttrIdList.Add(int.Parse(attr[13]));
			m_AttrValueList.Add(int.Parse(attr[14]));
			mIsInit = true;
			// Cleared after mIsInit is set, so no getter re-splits an empty row, which would fail
			// at attr[1].
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DestinyBaseLevelUpProvider : DataInstance<Tab_DestinyBaseLevelUp>
	{
	}
}
