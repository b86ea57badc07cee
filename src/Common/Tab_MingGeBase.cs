/*
 * Parses a twelve-column tab-separated row into a name, two three-entry integer lists and four
 * integers. Load fills everything at once unless DataProvider.IsDelayLoad is set. In that case
 * only the Id is parsed, and any other getter triggers Init, which reads the stored row once and
 * then clears it.
 */
using System;
using System.Collections.Generic;
using Shark;
namespace Shark 
{
	public class Tab_MingGeBase : IDataUnit 
	{
		private int m_ID;
		private string m_Name;
		/// <summary>
		/// Each list gets three entries: AttrIdList[i] is read from column 2+i and AttrValueList[i]
		/// from column 5+i, so entries at the same index come from matching offsets.
		/// </summary>
		private System.Collections.Generic.List<int> m_AttrIdList = new System.Collections.Generic.List<int>();
		private System.Collections.Generic.List<int> m_AttrValueList = new System.Collections.Generic.List<int>();
		private int m_NeedItemId;
		private int m_NeedItemCount;
		private int m_NeedMoneyType;
		private int m_NeedMoneyCount;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Name;
			}
			set { m_Name = value; }
		}

		public List<int> AttrIdList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_AttrIdList;
			}
			set { m_AttrIdList = value; }
		}

		public List<int> AttrValueList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_AttrValueList;
			}
			set { m_AttrValueList = value; }
		}

		public int NeedItemId
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NeedItemId;
			}
			set { m_NeedItemId = value; }
		}

		public int NeedItemCount
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NeedItemCount;
			}
			set { m_NeedItemCount = value; }
		}

		public int NeedMoneyType
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NeedMoneyType;
			}
			set { m_NeedMoneyType = value; }
		}

		public int NeedMoneyCount
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NeedMoneyCount;
			}
			set { m_NeedMoneyCount = value; }
		}

		/// <summary>
		/// Expects at least 12 columns. Column 1 stays as text, and all others go through
		/// int.Parse, which throws on a non-numeric or empty cell.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			} 
			else {
				string[] item = dataRow.Split('\t');
				m_ID = int.Parse(item[0]);
				m_Name = item[1];
				m_AttrIdList.Add(int.Parse(item[2]));
				m_AttrIdList.Add(int.Parse(item[3]));
				m_AttrIdList.Add(int.Parse(item[4]));
				m_AttrValueList.Add(int.Parse(item[5]));
				m_AttrValueList.Add(int.Parse(item[6]));
				m_AttrValueList.Add(int.Parse(item[7]));
				m_NeedItemId = int.Parse(item[8]);
				m_NeedItemCount = int.Parse(item[9]);
				m_NeedMoneyType = int.Parse(item[10]);
				m_NeedMoneyCount = int.Parse(item[11]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Parses columns 1 to 11 only. Column 0 was already read by Load, so the Id is never
		/// parsed again here.
		/// </summary>
		private void Init()
		{
			string[] item = dataRow.Split('\t');
			m_Name = item[1];
			m_AttrIdList.Add(int.Parse(item[2]));
			m_AttrIdList.Add(int.Parse(item[3]));
			m_AttrIdList.Add(int.Parse(item[4]));
			m_AttrValueList.Add(int.Parse(item[5]));
			m_AttrValueList.Add(int.Parse(item[6]));
			m_AttrValueList.Add(int.Parse(item[7]));
			m_NeedItemId = int.Parse(item[8]);
			m_NeedItemCount = int.Parse(item[9]);
			m_NeedMoneyType = int.Parse(item[10]);
			m_NeedMoneyCount = int.Parse(item[11]);
			mIsInit = true;
			// Clearing the row frees the text, and later getters skip Init because mIsInit is now
			// true.
			dataRow = string.Empty;
		}
	}
}
