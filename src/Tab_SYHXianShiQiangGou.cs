/*
 * Turns one tab-separated text row into a record of two integers and five four-entry integer
 * lists. The record is parsed either at once or on first use. When DataProvider.IsDelayLoad is
 * set, Load parses only the leading Id and keeps the row. The first read of any other property
 * then calls Init, which parses the rest and drops the stored text. Otherwise Load parses every
 * column itself and Init never runs.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHXianShiQiangGou : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// Id is the one getter without the Init check, so reading it never forces the rest of a
		/// delayed row to be parsed.
		/// </summary>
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

		private int m_Param;
		public int Param
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_Param;
			}

			set
			{
				m_Param = value;
			}
		}

		/// <summary>
		/// Each of the five lists is filled from four consecutive columns: entry i of the k-th
		/// list, counting RMBList as 0, comes from column 3 + 4k + i, so MailList[3] is column 22.
		/// </summary>
		private List<int> m_RMBList = new List<int>();
		public List<int> RMBList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_RMBList;
			}

			set
			{
				m_RMBList = value;
			}
		}

		private List<int> m_ItemIdList = new List<int>();
		public List<int> ItemIdList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_ItemIdList;
			}

			set
			{
				m_ItemIdList = value;
			}
		}

		private List<int> m_LimitNumList = new List<int>();
		public List<int> LimitNumList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_LimitNumList;
			}

			set
			{
				m_LimitNumList = value;
			}
		}

		private List<int> m_YuanBaoNumList = new List<int>();
		public List<int> YuanBaoNumList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_YuanBaoNumList;
			}

			set
			{
				m_YuanBaoNumList = value;
			}
		}

		private List<int> m_MailList = new List<int>();
		public List<int> MailList
		{
			get
			{
				if (!mIsInit)
					Init();

				return m_MailList;
			}

			set
			{
				m_MailList = value;
			}
		}

		/// <summary>
		/// Holds the unparsed row only in delayed mode, between Load and the first Init; Init
		/// resets it to empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Checked by every getter except Id; it becomes true at the end of eager Load or of Init.
		/// </summary>
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads the text before the first tab, so "12\t30\t..." gives Id 12; a row with no
				// tab makes IndexOf return -1 and Substring throw.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

			// The row needs at least 23 columns or an index throws, and extra columns are ignored;
			// any non-integer or out-of-range field makes int.Parse throw.
			string[] info_ = dataRow.Split('\t');
			m_Id = int.Parse(info_[0]);
			m_LevelLimit = int.Parse(info_[1]);
			m_Param = int.Parse(info_[2]);
			m_RMBList.Add(int.Parse(info_[3]));
			m_RMBList.Add(int.Parse(info_[4]));
			m_RMBList.Add(int.Parse(info_[5]));
			m_RMBList.Add(int.Parse(info_[6]));
			m_ItemIdList.Add(int.Parse(info_[7]));
			m_ItemIdList.Add(int.Parse(info_[8]));
			m_ItemIdList.Add(int.Parse(info_[9]));
			m_ItemIdList.Add(int.Parse(info_[10]));
			m_LimitNumList.Add(int.Parse(info_[11]));
			m_LimitNumList.Add(int.Parse(info_[12]));
			m_LimitNumList.Add(int.Parse(info_[13]));
			m_LimitNumList.Add(int.Parse(info_[14]));
			m_YuanBaoNumList.Add(int.Parse(info_[15]));
			m_YuanBaoNumList.Add(int.Parse(info_[16]));
			m_YuanBaoNumList.Add(int.Parse(info_[17]));
			m_YuanBaoNumList.Add(int.Parse(info_[18]));
			m_MailList.Add(int.Parse(info_[19]));
			m_MailList.Add(int.Parse(info_[20]));
			m_MailList.Add(int.Parse(info_[21]));
			m_MailList.Add(int.Parse(info_[22]));

			mIsInit = true;
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Parses columns 1 to 22 of the stored row; column 0 is skipped because Load already set
		/// the Id.
		/// </summary>
		private void Init()
		{
			string[] info_ = dataRow.Split('\t');
			m_LevelLimit = int.Parse(info_[1]);
			m_Param = int.Parse(info_[2]);
			m_RMBList.Add(int.Parse(info_[3]));
			m_RMBList.Add(int.Parse(info_[4]));
			m_RMBList.Add(int.Parse(info_[5]));
			m_RMBList.Add(int.Parse(info_[6]));
			m_ItemIdList.Add(int.Parse(info_[7]));
			m_ItemIdList.Add(int.Parse(info_[8]));
			m_ItemIdList.Add(int.Parse(info_[9]));
			m_ItemIdList.Add(int.Parse(info_[10]));
			m_LimitNumList.Add(int.Parse(info_[11]));
			m_LimitNumList.Add(int.Parse(info_[12]));
			m_LimitNumList.Add(int.Parse(info_[13]));
			m_LimitNumList.Add(int.Parse(info_[14]));
			m_YuanBaoNumList.Add(int.Parse(info_[15]));
			m_YuanBaoNumList.Add(int.Parse(info_[16]));
			m_YuanBaoNumList.Add(int.Parse(info_[17]));
			m_YuanBaoNumList.Add(int.Parse(info_[18]));
			m_MailList.Add(int.Parse(info_[19]));
			m_MailList.Add(int.Parse(info_[20]));
			m_MailList.Add(int.Parse(info_[21]));
			m_MailList.Add(int.Parse(info_[22]));

			mIsInit = true;
			// Init must not run again once the text is released; the flag set just above keeps the
			// getters from calling it.
			dataRow = string.Empty;
		}
	}

	/// <summary>
	/// Adds no members; it only names DataInstance for this record type.
	/// </summary>
	public class Tab_SYHXianShiQiangGouProvider : DataInstance<Tab_SYHXianShiQiangGou>
	{
	}
}
