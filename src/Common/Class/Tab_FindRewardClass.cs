/*
 * Reads one 16-column tab-separated row into level bounds, two experience values, a job limit and
 * paired item-id and item-count lists for a low and a high tier. Load parses everything at once,
 * or in DataProvider.IsDelayLoad mode keeps the row, parses only ID and leaves the rest to Init on
 * the first read of another property. The item columns alternate id and count, so each tier's two
 * lists line up by index.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_FindRewardClass : IDataUnit
	{
		private int m_ID;

		private int m_BaseID;

		private int m_MinLvl;

		private int m_MaxLvl;

		private int m_CSLvl;

		private int m_LowExp;

		private int m_HighExp;

		private int m_ChangeJobLimit;

		/// <summary>
		/// Always filled by Load, so it is readable without triggering Init.
		/// </summary>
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

		public int BaseID
		{
			get
			{
				// First read in delay mode runs Init. Values written through setters before then
				// are replaced by the parsed columns.
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_BaseID;
			}
			set
			{
				this.m_BaseID = value;
			}
		}

		public int MinLvl
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_MinLvl;
			}
			set
			{
				this.m_MinLvl = value;
			}
		}

		public int MaxLvl
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_MaxLvl;
			}
			set
			{
				this.m_MaxLvl = value;
			}
		}

		public int CSLvl
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_CSLvl;
			}
			set
			{
				this.m_CSLvl = value;
			}
		}

		public int LowExp
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowExp;
			}
			set
			{
				this.m_LowExp = value;
			}
		}

		/// <summary>
		/// Position i of the low-tier id list pairs with position i of LowItemCountList. Columns 6
		/// to 9 reading "1001\t5\t1002\t3" give ids [1001, 1002] and counts [5, 3].
		/// </summary>
		public List<int> LowItemIDList
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowItemIDList;
			}
			set
			{
				this.m_LowItemIDList = value;
			}
		}

		public List<int> LowItemCountList
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowItemCountList;
			}
			set
			{
				this.m_LowItemCountList = value;
			}
		}

		public int HighExp
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighExp;
			}
			set
			{
				this.m_HighExp = value;
			}
		}

		/// <summary>
		/// Filled the same way from columns 11 to 14: even positions are ids and odd positions are
		/// counts, giving two entries per list.
		/// </summary>
		public List<int> HighItemIDList
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighItemIDList;
			}
			set
			{
				this.m_HighItemIDList = value;
			}
		}

		public List<int> HighItemCountList
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighItemCountList;
			}
			set
			{
				this.m_HighItemCountList = value;
			}
		}

		public int ChangeJobLimit
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ChangeJobLimit;
			}
			set
			{
				this.m_ChangeJobLimit = value;
			}
		}

		/// <summary>
		/// Columns: 0 ID, 1 BaseID, 2 MinLvl, 3 MaxLvl, 4 CSLvl, 5 LowExp, 6–9 low items, 10
		/// HighExp, 11–14 high items, 15 ChangeJobLimit. A row shorter than 16 columns throws.
		/// </summary>
		public void Load(string dataRow)
		{
			bool isDelayLoad = DataProvider.IsDelayLoad;
			if (isDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab: "40\t..." yields ID 40. A row without a
				// tab makes Substring receive -1 and throw.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]
				{
					'\t'
				});
				this.m_ID = int.Parse(array[0]);
				this.m_BaseID = int.Parse(array[1]);
				this.m_MinLvl = int.Parse(array[2]);
				this.m_MaxLvl = int.Parse(array[3]);
				this.m_CSLvl = int.Parse(array[4]);
				this.m_LowExp = int.Parse(array[5]);
				// The id and count lists are appended in alternation. Reordering these lines would
				// break the index pairing between them.
				this.m_LowItemIDList.Add(int.Parse(array[6]));
				this.m_LowItemCountList.Add(int.Parse(array[7]));
				this.m_LowItemIDList.Add(int.Parse(array[8]));
				this.m_LowItemCountList.Add(int.Parse(array[9]));
				this.m_HighExp = int.Parse(array[10]);
				this.m_HighItemIDList.Add(int.Parse(array[11]));
				this.m_HighItemCountList.Add(int.Parse(array[12]));
				this.m_HighItemIDList.Add(int.Parse(array[13]));
				this.m_HighItemCountList.Add(int.Parse(array[14]));
				this.m_ChangeJobLimit = int.Parse(array[15]);
				this.mIsInit = true;
			}
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Repeats the immediate branch of Load except column 0. It runs at most once, because
		/// getters check mIsInit, so each list ends with exactly two entries.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]
			{
				'\t'
			});
			this.m_BaseID = int.Parse(array[1]);
			this.m_MinLvl = int.Parse(array[2]);
			this.m_MaxLvl = int.Parse(array[3]);
			this.m_CSLvl = int.Parse(array[4]);
			this.m_LowExp = int.Parse(array[5]);
			this.m_LowItemIDList.Add(int.Parse(array[6]));
			this.m_LowItemCountList.Add(int.Parse(array[7]));
			this.m_LowItemIDList.Add(int.Parse(array[8]));
			this.m_LowItemCountList.Add(int.Parse(array[9]));
			this.m_HighExp = int.Parse(array[10]);
			this.m_HighItemIDList.Add(int.Parse(array[11]));
			this.m_HighItemCountList.Add(int.Parse(array[12]));
			this.m_HighItemIDList.Add(int.Parse(array[13]));
			this.m_HighItemCountList.Add(int.Parse(array[14]));
			this.m_ChangeJobLimit = int.Parse(array[15]);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}

		/// <summary>
		/// The four lists are created with the instance so Load and Init can append without a null
		/// check.
		/// </summary>
		private List<int> m_LowItemIDList = new List<int>();

		private List<int> m_LowItemCountList = new List<int>();

		private List<int> m_HighItemIDList = new List<int>();

		private List<int> m_HighItemCountList = new List<int>();

		private string dataRow = string.Empty;

		private bool mIsInit = false;
	}
}
