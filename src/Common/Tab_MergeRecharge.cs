/*
 * Turns one tab-separated row into a typed record. Load either parses every column at once or,
 * when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading Id. In the
 * delayed case, every getter except Id calls Init on first use. Init parses the remaining columns,
 * marks the record initialized and drops the text. Because Id never waits for Init, GetId can key
 * the record without a full parse.
 */
using System;
using System.Collections.Generic;
using Shark;
namespace Shark 
{
	public class Tab_MergeRecharge : IDataUnit 
	{
		private int m_Id;
		private int m_Index;
		private int m_WorldLvMin;
		private int m_WorldLvMax;
		private int m_Glod;
		private System.Collections.Generic.List<int> m_ItemByJobList = new System.Collections.Generic.List<int>();
		private System.Collections.Generic.List<int> m_RewardItemIdList = new System.Collections.Generic.List<int>();
		private System.Collections.Generic.List<int> m_RewardItemNumList = new System.Collections.Generic.List<int>();
		private string m_BigFake;

		/// <summary>
		/// Holds the raw row only in delay mode, until Init parses it and resets it to empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Stays false until the row is fully parsed. Setters leave it unchanged, so in delay mode
		/// a value assigned before the first getter is overwritten when that getter runs Init.
		/// </summary>
		private bool mIsInit = false;

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public int Index
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Index;
			}
			set { m_Index = value; }
		}

		public int WorldLvMin
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_WorldLvMin;
			}
			set { m_WorldLvMin = value; }
		}

		public int WorldLvMax
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_WorldLvMax;
			}
			set { m_WorldLvMax = value; }
		}

		public int Glod
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Glod;
			}
			set { m_Glod = value; }
		}

		/// <summary>
		/// Init adds to whichever list object is current. If the setter replaces the list before
		/// the first getter, the parsed job items land in the new list.
		/// </summary>
		public List<int> ItemByJobList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_ItemByJobList;
			}
			set { m_ItemByJobList = value; }
		}

		public List<int> RewardItemIdList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RewardItemIdList;
			}
			set { m_RewardItemIdList = value; }
		}

		public List<int> RewardItemNumList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RewardItemNumList;
			}
			set { m_RewardItemNumList = value; }
		}

		public string BigFake
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_BigFake;
			}
			set { m_BigFake = value; }
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// Takes the text before the first tab as the Id. A row with no tab makes IndexOf
				// return -1, and Substring then throws.
				m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			} 
			else {
				string[] item = dataRow.Split('\t');
				m_Id = int.Parse(item[0]);
				m_Index = int.Parse(item[1]);
				m_WorldLvMin = int.Parse(item[2]);
				m_WorldLvMax = int.Parse(item[3]);
				m_Glod = int.Parse(item[4]);
				m_ItemByJobList.Add(int.Parse(item[5]));
				m_ItemByJobList.Add(int.Parse(item[6]));
				m_ItemByJobList.Add(int.Parse(item[7]));
				m_ItemByJobList.Add(int.Parse(item[8]));
				// Reward columns 9 to 18 alternate id and count, so entry i of both lists comes
				// from columns 9+2i and 10+2i. For example, columns 11 and 12 become
				// RewardItemIdList[1] and RewardItemNumList[1].
				m_RewardItemIdList.Add(int.Parse(item[9]));
				m_RewardItemNumList.Add(int.Parse(item[10]));
				m_RewardItemIdList.Add(int.Parse(item[11]));
				m_RewardItemNumList.Add(int.Parse(item[12]));
				m_RewardItemIdList.Add(int.Parse(item[13]));
				m_RewardItemNumList.Add(int.Parse(item[14]));
				m_RewardItemIdList.Add(int.Parse(item[15]));
				m_RewardItemNumList.Add(int.Parse(item[16]));
				m_RewardItemIdList.Add(int.Parse(item[17]));
				m_RewardItemNumList.Add(int.Parse(item[18]));
				// Column 19 is kept as raw text. A row needs at least 20 columns, or the indexing
				// throws.
				m_BigFake = item[19];
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Repeats the column mapping of Load from column 1 on, so any column change must be made
		/// in both places.
		/// </summary>
		private void Init()
		{
			string[] item = dataRow.Split('\t');
			m_Index = int.Parse(item[1]);
			m_WorldLvMin = int.Parse(item[2]);
			m_WorldLvMax = int.Parse(item[3]);
			m_Glod = int.Parse(item[4]);
			m_ItemByJobList.Add(int.Parse(item[5]));
			m_ItemByJobList.Add(int.Parse(item[6]));
			m_ItemByJobList.Add(int.Parse(item[7]));
			m_ItemByJobList.Add(int.Parse(item[8]));
			m_RewardItemIdList.Add(int.Parse(item[9]));
			m_RewardItemNumList.Add(int.Parse(item[10]));
			m_RewardItemIdList.Add(int.Parse(item[11]));
			m_RewardItemNumList.Add(int.Parse(item[12]));
			m_RewardItemIdList.Add(int.Parse(item[13]));
			m_RewardItemNumList.Add(int.Parse(item[14]));
			m_RewardItemIdList.Add(int.Parse(item[15]));
			m_RewardItemNumList.Add(int.Parse(item[16]));
			m_RewardItemIdList.Add(int.Parse(item[17]));
			m_RewardItemNumList.Add(int.Parse(item[18]));
			m_BigFake = item[19];
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
