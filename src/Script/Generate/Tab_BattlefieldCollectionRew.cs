/*
 * Parses one tab-separated row into an ID, three ItemIdList values, three ItemNumList values,
 * AddBuildNum and DropBoxId. In delayed mode (DataProvider.IsDelayLoad), Load saves the row and
 * parses only the ID, and Init fills in the rest on the first read of any other property. In eager
 * mode, Load parses all nine columns and marks the instance initialised.
 */
using System.Collections.Generic;
namespace Shark
{
	public class Tab_BattlefieldCollectionRew:IDataUnit
	{
		private int m_ID;

		private List<int> m_ItemIdList = new List<int>();

		private List<int> m_ItemNumList = new List<int>();

		private int m_AddBuildNum;

		private int m_DropBoxId;

		private string dataRow = string.Empty;

		private bool mIsInit = false;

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

		/// <summary>
		/// 固定道具
		/// </summary>
		public List<int> ItemIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemIdList;
			}
			set
			{
				m_ItemIdList = value;
			}
		}

		/// <summary>
		/// 道具数量
		/// </summary>
		public List<int> ItemNumList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemNumList;
			}
			set
			{
				m_ItemNumList = value;
			}
		}

		/// <summary>
		/// 建设值加成
		/// </summary>
		public int AddBuildNum
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AddBuildNum;
			}
			set
			{
				m_AddBuildNum = value;
			}
		}

		/// <summary>
		/// 随机道具
		/// </summary>
		public int DropBoxId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DropBoxId;
			}
			set
			{
				m_DropBoxId = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is everything before the first tab; IndexOf returns -1 for a row with no
				// tab, and Substring then throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// The layout is 0 ID, 1-3 ItemIdList, 4-6 ItemNumList, 7 AddBuildNum and 8
				// DropBoxId, so a row needs at least nine fields.
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_ItemIdList.Add(int.Parse(array[1]));
				m_ItemIdList.Add(int.Parse(array[2]));
				m_ItemIdList.Add(int.Parse(array[3]));
				m_ItemNumList.Add(int.Parse(array[4]));
				m_ItemNumList.Add(int.Parse(array[5]));
				m_ItemNumList.Add(int.Parse(array[6]));
				m_AddBuildNum = int.Parse(array[7]);
				m_DropBoxId = int.Parse(array[8]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Parses columns 1-8 exactly as the eager branch of Load does, then empties dataRow; the
		/// index table must be changed in both places together.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_ItemIdList.Add(int.Parse(array[1]));
			m_ItemIdList.Add(int.Parse(array[2]));
			m_ItemIdList.Add(int.Parse(array[3]));
			m_ItemNumList.Add(int.Parse(array[4]));
			m_ItemNumList.Add(int.Parse(array[5]));
			m_ItemNumList.Add(int.Parse(array[6]));
			m_AddBuildNum = int.Parse(array[7]);
			m_DropBoxId = int.Parse(array[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
