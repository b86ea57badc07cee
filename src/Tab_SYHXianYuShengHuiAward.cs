/*
 * Parses a 15-column tab-separated row into an ID, five integers, an eight-entry ShowItemList and
 * a DicId. In delayed mode (DataProvider.IsDelayLoad), Load keeps the row and parses just the ID.
 * The first read of any other property then triggers Init to parse the rest. Otherwise Load parses
 * everything and Init is never called.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHXianYuShengHuiAward : IDataUnit
	{
		private int m_ID;
		/// <summary>
		/// Reading ID never triggers Init, unlike every other getter here.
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

		private int m_AwardIdex;
		public int AwardIdex
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_AwardIdex;
			}

			set
			{
				m_AwardIdex = value;
			}
		}

		private int m_LevelLimit;
		public int LevelLimit
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_LevelLimit;
			}

			set
			{
				m_LevelLimit = value;
			}
		}

		private int m_Parm;
		public int Parm
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_Parm;
			}

			set
			{
				m_Parm = value;
			}
		}

		private int m_ParmSec;
		public int ParmSec
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ParmSec;
			}

			set
			{
				m_ParmSec = value;
			}
		}

		private int m_XianYuId;
		public int XianYuId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_XianYuId;
			}

			set
			{
				m_XianYuId = value;
			}
		}

		/// <summary>
		/// Holds columns 6 through 13 in order, so ShowItemList[0] is column 6 and ShowItemList[7]
		/// is column 13; it is filled by appending to an initially empty list.
		/// </summary>
		private List<int> m_ShowItemList = new List<int>();
		public List<int> ShowItemList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ShowItemList;
			}

			set
			{
				m_ShowItemList = value;
			}
		}

		private int m_DicId;
		public int DicId
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_DicId;
			}

			set
			{
				m_DicId = value;
			}
		}

		/// <summary>
		/// Keeps the raw row only while parsing is deferred; Init clears it.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// "40\t1\t..." yields ID 40; if the row has no tab, IndexOf returns -1 and
				// Substring throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// At least 15 columns are required; DicId comes from column 14, after the list
			// columns.
			string[] info_ = dataRow.Split('\t');
			m_ID = int.Parse(info_[0]);
			m_AwardIdex = int.Parse(info_[1]);
			m_LevelLimit = int.Parse(info_[2]);
			m_Parm = int.Parse(info_[3]);
			m_ParmSec = int.Parse(info_[4]);
			m_XianYuId = int.Parse(info_[5]);
			m_ShowItemList.Add(int.Parse(info_[6]));
			m_ShowItemList.Add(int.Parse(info_[7]));
			m_ShowItemList.Add(int.Parse(info_[8]));
			m_ShowItemList.Add(int.Parse(info_[9]));
			m_ShowItemList.Add(int.Parse(info_[10]));
			m_ShowItemList.Add(int.Parse(info_[11]));
			m_ShowItemList.Add(int.Parse(info_[12]));
			m_ShowItemList.Add(int.Parse(info_[13]));
			m_DicId = int.Parse(info_[14]);

			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Mirrors eager Load for columns 1 to 14 and leaves ID as Load set it.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_AwardIdex = int.Parse(info_[1]);
			m_LevelLimit = int.Parse(info_[2]);
			m_Parm = int.Parse(info_[3]);
			m_ParmSec = int.Parse(info_[4]);
			m_XianYuId = int.Parse(info_[5]);
			m_ShowItemList.Add(int.Parse(info_[6]));
			m_ShowItemList.Add(int.Parse(info_[7]));
			m_ShowItemList.Add(int.Parse(info_[8]));
			m_ShowItemList.Add(int.Parse(info_[9]));
			m_ShowItemList.Add(int.Parse(info_[10]));
			m_ShowItemList.Add(int.Parse(info_[11]));
			m_ShowItemList.Add(int.Parse(info_[12]));
			m_ShowItemList.Add(int.Parse(info_[13]));
			m_DicId = int.Parse(info_[14]);

			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_SYHXianYuShengHuiAwardProvider : DataInstance<Tab_SYHXianYuShengHuiAward>
	{
	}
}
