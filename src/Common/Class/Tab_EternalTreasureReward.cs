/*
 * Reads one tab-separated row into an ID, three numbers, a four-entry BonusIndexList and a FlagId.
 * Load either parses everything, or under DataProvider.IsDelayLoad keeps the row and parses only
 * the ID. In the second case the first getter call runs Init for the rest.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_EternalTreasureReward : IDataUnit
	{
		private int m_ID;

		private int m_ScoreLimit;

		private int m_Level;

		private int m_DicId;

		private int m_FlagId;

		public int ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public int ScoreLimit
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ScoreLimit;
			}
			set
			{
				this.m_ScoreLimit = value;
			}
		}

		public int Level
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Level;
			}
			set
			{
				this.m_Level = value;
			}
		}

		public int DicId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_DicId;
			}
			set
			{
				this.m_DicId = value;
			}
		}

		/// <summary>
		/// Filled only by appending columns 4 to 7 in order. A row whose columns 4–7 read
		/// "11\t22\t33\t44" yields [11, 22, 33, 44], with zeros kept as entries.
		/// </summary>
		public List<int> BonusIndexList
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_BonusIndexList;
			}
			set
			{
				this.m_BonusIndexList = value;
			}
		}

		public int FlagId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_FlagId;
			}
			set
			{
				this.m_FlagId = value;
			}
		}

		public void Load(string dataRow)
		{
			bool isDelayLoad = DataProvider.IsDelayLoad;
			if (isDelayLoad)
			{
				this.dataRow = dataRow;
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]
				{
					'\t'
				});
				this.m_ID = int.Parse(array[0]);
				this.m_ScoreLimit = int.Parse(array[1]);
				this.m_Level = int.Parse(array[2]);
				this.m_DicId = int.Parse(array[3]);
				// Append, not replace. Calling Load twice in immediate mode leaves eight entries
				// in the list.
				this.m_BonusIndexList.Add(int.Parse(array[4]));
				this.m_BonusIndexList.Add(int.Parse(array[5]));
				this.m_BonusIndexList.Add(int.Parse(array[6]));
				this.m_BonusIndexList.Add(int.Parse(array[7]));
				this.m_FlagId = int.Parse(array[8]);
				this.mIsInit = true;
			}
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Runs once per instance because the getters stop calling it after mIsInit is set. This
		/// keeps the list at four entries.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]
			{
				'\t'
			});
			this.m_ScoreLimit = int.Parse(array[1]);
			this.m_Level = int.Parse(array[2]);
			this.m_DicId = int.Parse(array[3]);
			this.m_BonusIndexList.Add(int.Parse(array[4]));
			this.m_BonusIndexList.Add(int.Parse(array[5]));
			this.m_BonusIndexList.Add(int.Parse(array[6]));
			this.m_BonusIndexList.Add(int.Parse(array[7]));
			this.m_FlagId = int.Parse(array[8]);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}

		/// <summary>
		/// Created with the field so Load and Init can Add without a null check.
		/// </summary>
		private List<int> m_BonusIndexList = new List<int>();

		private string dataRow = string.Empty;

		private bool mIsInit = false;
	}
}
