/*
 * Holds one tab-separated row keyed by an integer Id: a level, a mail id and five reward pairs
 * split into parallel id and count lists. Load parses everything at once unless
 * DataProvider.IsDelayLoad is set. In that case only Id is parsed, and the first read of any other
 * property runs Init to parse the rest and drop the stored text. Tab_LevelGiftProvider derives
 * from DataInstance and adds no members.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_LevelGift 对应表 LevelGift.tab
	/// 等级奖励
	/// </summary>
	public class Tab_LevelGift : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// Id
		/// </summary>
		public int Id
		{
			set { m_Id = value; }
			get { return m_Id; }
		}

		private int m_charLv;
		/// <summary>
		/// 等级
		/// </summary>
		public int charLv
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_charLv; 
			}
			set 
			{ 
				m_charLv = value; 
			}
		}

		private int m_MailId;
		/// <summary>
		/// 邮件
		/// </summary>
		public int MailId
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MailId; 
			}
			set 
			{ 
				m_MailId = value; 
			}
		}

		/// <summary>
		/// Reward ids from columns 3, 5, 7, 9 and 11. Entry k pairs with RewardItemNumList[k].
		/// </summary>
		private List<int> m_RewardItemIdList = new List<int>();
		/// <summary>
		/// 物品id
		/// </summary>
		public List<int> RewardItemIdList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_RewardItemIdList; 
			}
			set 
			{ 
				m_RewardItemIdList = value; 
			}
		}

		/// <summary>
		/// Counts from columns 4, 6, 8, 10 and 12, so column 4 is the count for the id in column 3.
		/// </summary>
		private List<int> m_RewardItemNumList = new List<int>();
		/// <summary>
		/// 物品数量
		/// </summary>
		public List<int> RewardItemNumList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_RewardItemNumList; 
			}
			set 
			{ 
				m_RewardItemNumList = value; 
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 加载数据行
		/// </summary>
		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] mDataArray = dataRow.Split(new char[] { '\t' });
				m_Id = int.Parse(mDataArray[0]);
				m_charLv = int.Parse(mDataArray[1]);
				m_MailId = int.Parse(mDataArray[2]);
				// Alternates id and count columns, appending one value to each list per pair. Both
				// lists end with five entries, and a row needs 13 fields.
				m_RewardItemIdList.Add(int.Parse(mDataArray[3]));m_RewardItemNumList.Add(int.Parse(mDataArray[4]));m_RewardItemIdList.Add(int.Parse(mDataArray[5]));m_RewardItemNumList.Add(int.Parse(mDataArray[6]));m_RewardItemIdList.Add(int.Parse(mDataArray[7]));m_RewardItemNumList.Add(int.Parse(mDataArray[8]));m_RewardItemIdList.Add(int.Parse(mDataArray[9]));m_RewardItemNumList.Add(int.Parse(mDataArray[10]));m_RewardItemIdList.Add(int.Parse(mDataArray[11]));m_RewardItemNumList.Add(int.Parse(mDataArray[12]));
				mIsInit = true;
            }
		}

		/// <summary>
		/// 获得此模型的唯一Key
		/// </summary>
		public int GetId()
		{
			return this.Id;
		}
		
		private void Init()
		{
			string[] mDataArray = dataRow.Split(new char[] { '\t' });
		// Columns 1 and 2, as in the eager branch. Id stays as Load parsed it.
		m_charLv = int.Parse(mDataArray[1]);
		m_MailId = int.Parse(mDataArray[2]);
		    // Same alternating id and count columns 3 to 12 as in Load, so index k still matches
		    // across both lists.
		    m_RewardItemIdList.Add(int.Parse(mDataArray[3]));m_RewardItemNumList.Add(int.Parse(mDataArray[4]));m_RewardItemIdList.Add(int.Parse(mDataArray[5]));m_RewardItemNumList.Add(int.Parse(mDataArray[6]));m_RewardItemIdList.Add(int.Parse(mDataArray[7]));m_RewardItemNumList.Add(int.Parse(mDataArray[8]));m_RewardItemIdList.Add(int.Parse(mDataArray[9]));m_RewardItemNumList.Add(int.Parse(mDataArray[10]));m_RewardItemIdList.Add(int.Parse(mDataArray[11]));m_RewardItemNumList.Add(int.Parse(mDataArray[12]));
			mIsInit = true;
            // Clears the stored row once every field is parsed.
            dataRow = string.Empty;
		}
	}	

	/// <summary>
	/// Tab_LevelGiftProvider
	/// </summary>
	public class Tab_LevelGiftProvider : DataInstance<Tab_LevelGift>
	{
	}
}
