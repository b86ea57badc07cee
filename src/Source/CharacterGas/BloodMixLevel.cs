/*
 * Parses one tab-separated row of eleven integers into an ID, a cost item id and count, and four
 * attribute id/value pairs. When DataProvider.IsDelayLoad is set, Load keeps the text and parses
 * only the ID, and the first call to another getter runs Init. Otherwise Load parses every column.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodMixLevel:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 突破团消耗道具ID
		/// </summary>
		private int m_CostItemID;
		/// <summary>
		/// 突破团消耗道具数量
		/// </summary>
		private int m_CostItemCount;
		/// <summary>
		/// 属性ID
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();
		/// <summary>
		/// 属性值
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();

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

		public int CostItemID 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CostItemID;
			}
			set
			{
				m_CostItemID = value;
			}
		}

		public int CostItemCount 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CostItemCount;
			}
			set
			{
				m_CostItemCount = value;
			}
		}

		public List<int> AttrIdList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_AttrIdList;
			}
			set
			{
				m_AttrIdList = value;
			}
		}

		public List<int> AttrValueList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_AttrValueList;
			}
			set
			{
				m_AttrValueList = value;
			}
		}
		#region IDataUnit
		string dataRow = string.Empty;
		/// <summary>
		/// True after the eager Load branch or after Init.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The text before the first tab is the ID, so "9\t..." gives 9.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_CostItemID = int.Parse(items[1]);
			m_CostItemCount = int.Parse(items[2]);
			// Attribute columns alternate id and value from column 3, so entry i of AttrIdList
			// pairs with entry i of AttrValueList. Each list ends with four entries.
			m_AttrIdList.Add(int.Parse(items[3]));
			m_AttrValueList.Add(int.Parse(items[4]));
			m_AttrIdList.Add(int.Parse(items[5]));
			m_AttrValueList.Add(int.Parse(items[6]));
			m_AttrIdList.Add(int.Parse(items[7]));
			m_AttrValueList.Add(int.Parse(items[8]));
			m_AttrIdList.Add(int.Parse(items[9]));
			m_AttrValueList.Add(int.Parse(items[10]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}
		#endregion

		/// <summary>
		/// Reads columns 1 to 10, then sets mIsInit and empties dataRow so the row is parsed only
		/// once. int.Parse throws on an empty or non-numeric cell.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_CostItemID = int.Parse(items[1]);
			m_CostItemCount = int.Parse(items[2]);
			m_AttrIdList.Add(int.Parse(items[3]));
			m_AttrValueList.Add(int.Parse(items[4]));
			m_AttrIdList.Add(int.Parse(items[5]));
			m_AttrValueList.Add(int.Parse(items[6]));
			m_AttrIdList.Add(int.Parse(items[7]));
			m_AttrValueList.Add(int.Parse(items[8]));
			m_AttrIdList.Add(int.Parse(items[9]));
			m_AttrValueList.Add(int.Parse(items[10]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
