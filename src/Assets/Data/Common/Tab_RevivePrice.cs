/*
 * Parses a tab-separated row into an id, one integer, and ten triples spread across three parallel
 * lists. Load takes one of two paths set by DataProvider.IsDelayLoad. It either parses all 32
 * columns at once, or keeps the row and reads only the leading ID. In the delayed case, each
 * getter other than ID runs Init on its first call. mIsInit then stops any further parsing.
 * Tab_RevivePriceProvider is a DataInstance over this type that adds nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace Shark
{
	public class Tab_RevivePrice : IDataUnit
	{
		/// <summary>
		/// Only meaningful between a delayed Load and the first Init, which clears it.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		private int m_ID;
		private int m_AdvanceLimit;
		/// <summary>
		/// Stays index-aligned with m_PriceTypeList and m_PriceList. Entry k in each comes from the
		/// same triple of columns.
		/// </summary>
		private List<int> m_PriceRangeList = new List<int>();
		private List<int> m_PriceTypeList = new List<int>();
		private List<int> m_PriceList = new List<int>();

		/// <summary>
		/// Read straight from the field because both Load paths fill m_ID.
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

		public int AdvanceLimit
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_AdvanceLimit;
			}
			set
			{
				m_AdvanceLimit = value;
			}
		}

		public List<int> PriceRangeList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PriceRangeList;
			}
			set
			{
				m_PriceRangeList = value;
			}
		}

		public List<int> PriceTypeList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PriceTypeList;
			}
			set
			{
				m_PriceTypeList = value;
			}
		}

		public List<int> PriceList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PriceList;
			}
			set
			{
				m_PriceList = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				// Everything after the first tab stays unparsed until a getter needs it. A row
				// without a tab makes Substring throw.
				this.dataRow = dataRow;
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				m_ID = int.Parse(idStr);
			}
			else
			{
				// Requires at least 32 columns. A short row raises IndexOutOfRangeException, and a
				// non-integer field raises FormatException, leaving the lists partly filled.
				var dataArray = dataRow.Split('\t');

				m_ID = int.Parse(dataArray[0]);
				m_AdvanceLimit = int.Parse(dataArray[1]);
				// Triple k uses columns 2+3k, 3+3k and 4+3k for k from 0 to 9. For example, k = 3
				// fills index 3 of the range, type and price lists from columns 11, 12 and 13.
				this.m_PriceRangeList.Add(int.Parse(dataArray[2]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[3]));
				this.m_PriceList.Add(int.Parse(dataArray[4]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[5]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[6]));
				this.m_PriceList.Add(int.Parse(dataArray[7]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[8]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[9]));
				this.m_PriceList.Add(int.Parse(dataArray[10]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[11]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[12]));
				this.m_PriceList.Add(int.Parse(dataArray[13]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[14]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[15]));
				this.m_PriceList.Add(int.Parse(dataArray[16]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[17]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[18]));
				this.m_PriceList.Add(int.Parse(dataArray[19]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[20]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[21]));
				this.m_PriceList.Add(int.Parse(dataArray[22]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[23]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[24]));
				this.m_PriceList.Add(int.Parse(dataArray[25]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[26]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[27]));
				this.m_PriceList.Add(int.Parse(dataArray[28]));
				this.m_PriceRangeList.Add(int.Parse(dataArray[29]));
				this.m_PriceTypeList.Add(int.Parse(dataArray[30]));
				this.m_PriceList.Add(int.Parse(dataArray[31]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Uses the same column mapping as Load's eager branch, minus the id, then marks the
		/// instance parsed and empties the stored row.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			m_AdvanceLimit = int.Parse(dataArray[1]);
			this.m_PriceRangeList.Add(int.Parse(dataArray[2]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[3]));
			this.m_PriceList.Add(int.Parse(dataArray[4]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[5]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[6]));
			this.m_PriceList.Add(int.Parse(dataArray[7]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[8]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[9]));
			this.m_PriceList.Add(int.Parse(dataArray[10]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[11]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[12]));
			this.m_PriceList.Add(int.Parse(dataArray[13]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[14]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[15]));
			this.m_PriceList.Add(int.Parse(dataArray[16]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[17]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[18]));
			this.m_PriceList.Add(int.Parse(dataArray[19]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[20]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[21]));
			this.m_PriceList.Add(int.Parse(dataArray[22]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[23]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[24]));
			this.m_PriceList.Add(int.Parse(dataArray[25]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[26]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[27]));
			this.m_PriceList.Add(int.Parse(dataArray[28]));
			this.m_PriceRangeList.Add(int.Parse(dataArray[29]));
			this.m_PriceTypeList.Add(int.Parse(dataArray[30]));
			this.m_PriceList.Add(int.Parse(dataArray[31]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RevivePriceProvider : DataInstance<Tab_RevivePrice>
	{
	}
}
