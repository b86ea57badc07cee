/*
 * Parses one tab-separated row into an Id, an experience value, a consumed item id and count, and
 * three attribute id/value pairs. When DataProvider.IsDelayLoad is set, Load keeps the raw text
 * and parses only the Id. The first call to any other getter then runs Init to parse the rest.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BenYuanItemLevelUp:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_Id;
		/// <summary>
		/// 经验
		/// </summary>
		private int m_Exp;
		/// <summary>
		/// 消耗物品ID
		/// </summary>
		private int m_ItemId;
		/// <summary>
		/// 消耗物品数量
		/// </summary>
		private int m_ItemCount;
		/// <summary>
		/// 益处的ID
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();
		/// <summary>
		/// 益处的值
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();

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

		public int Exp 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Exp;
			}
			set
			{
				m_Exp = value;
			}
		}

		public int ItemId 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ItemId;
			}
			set
			{
				m_ItemId = value;
			}
		}

		public int ItemCount 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ItemCount;
			}
			set
			{
				m_ItemCount = value;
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
		/// Set by the eager Load branch or by Init, and tested by every getter except Id.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed, so "7\t120..." gives Id 7. A row
				// without a tab makes IndexOf return -1, and Substring throws.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_Id = int.Parse(items[0]);
			m_Exp = int.Parse(items[1]);
			m_ItemId = int.Parse(items[2]);
			m_ItemCount = int.Parse(items[3]);
			// Columns 4, 6 and 8 fill AttrIdList and columns 5, 7 and 9 fill AttrValueList, so
			// entry i of each list forms one pair.
			m_AttrIdList.Add(int.Parse(items[4]));
			m_AttrValueList.Add(int.Parse(items[5]));
			m_AttrIdList.Add(int.Parse(items[6]));
			m_AttrValueList.Add(int.Parse(items[7]));
			m_AttrIdList.Add(int.Parse(items[8]));
			m_AttrValueList.Add(int.Parse(items[9]));
			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}
		#endregion

		/// <summary>
		/// Skips column 0 because Load already parsed it, and clears dataRow after setting mIsInit
		/// so the text is not parsed again.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_Exp = int.Parse(items[1]);
			m_ItemId = int.Parse(items[2]);
			m_ItemCount = int.Parse(items[3]);
			m_AttrIdList.Add(int.Parse(items[4]));
			m_AttrValueList.Add(int.Parse(items[5]));
			m_AttrIdList.Add(int.Parse(items[6]));
			m_AttrValueList.Add(int.Parse(items[7]));
			m_AttrIdList.Add(int.Parse(items[8]));
			m_AttrValueList.Add(int.Parse(items[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
