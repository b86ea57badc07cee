/*
 * Converts one 25-column tab-separated row into typed fields, including two fixed three-entry
 * lists, three flags and two invariant-culture floats. Load parses it all at once unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row and extracts only ID, and the
 * first read of another property runs Init to parse the rest. Init and the immediate branch of
 * Load apply the same column layout, apart from Init skipping column 0, so a change to one must be
 * mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	public class Tab_FindRewardBase : IDataUnit
	{
		private int m_ID;

		private string m_Name;

		/// <summary>
		/// From column 5; true only for text that upper-cases to "TRUE".
		/// </summary>
		private bool m_IsGuild;

		private int m_Time;

		private int m_VIPId;

		private int m_LowCost;

		/// <summary>
		/// Columns 9 and 11 are parsed as floats with the invariant culture, so "0.8" reads the
		/// same on every locale.
		/// </summary>
		private float m_LowRatio;

		private int m_HighCost;

		private float m_HighRatio;

		private int m_MDId;

		private int m_VipMDId;

		private int m_FindType;

		private int m_Ratio;

		/// <summary>
		/// From column 19; any text other than a case-insensitive "true" yields false, with no
		/// exception.
		/// </summary>
		private bool m_IsVIP;

		private int m_HighGoldItemId;

		private int m_HighGoldItemCount;

		private int m_LowGoldItemId;

		private int m_LowGoldItemCount;

		private int m_AddYuanShenExpIndex;

		/// <summary>
		/// ID is set directly by Load, so this getter does not force the lazy parse.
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

		public string Name
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		/// <summary>
		/// Holds columns 2, 3 and 4 in that order. Columns "7\t0\t9" give [7, 0, 9], because zero
		/// entries are not filtered out.
		/// </summary>
		public List<int> ActicityBaseIDList
		{
			get
			{
				// In delay mode the first read parses the whole row. Any property set before that
				// read is overwritten by its column value.
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ActicityBaseIDList;
			}
			set
			{
				this.m_ActicityBaseIDList = value;
			}
		}

		public bool IsGuild
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_IsGuild;
			}
			set
			{
				this.m_IsGuild = value;
			}
		}

		public int Time
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Time;
			}
			set
			{
				this.m_Time = value;
			}
		}

		public int VIPId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_VIPId;
			}
			set
			{
				this.m_VIPId = value;
			}
		}

		public int LowCost
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowCost;
			}
			set
			{
				this.m_LowCost = value;
			}
		}

		public float LowRatio
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowRatio;
			}
			set
			{
				this.m_LowRatio = value;
			}
		}

		public int HighCost
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighCost;
			}
			set
			{
				this.m_HighCost = value;
			}
		}

		public float HighRatio
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighRatio;
			}
			set
			{
				this.m_HighRatio = value;
			}
		}

		public int MDId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_MDId;
			}
			set
			{
				this.m_MDId = value;
			}
		}

		public int VipMDId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_VipMDId;
			}
			set
			{
				this.m_VipMDId = value;
			}
		}

		public int FindType
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_FindType;
			}
			set
			{
				this.m_FindType = value;
			}
		}

		/// <summary>
		/// Holds columns 15, 16 and 17 in order, always appended rather than assigned.
		/// </summary>
		public List<int> ParamList
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ParamList;
			}
			set
			{
				this.m_ParamList = value;
			}
		}

		public int Ratio
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Ratio;
			}
			set
			{
				this.m_Ratio = value;
			}
		}

		public bool IsVIP
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_IsVIP;
			}
			set
			{
				this.m_IsVIP = value;
			}
		}

		public int HighGoldItemId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighGoldItemId;
			}
			set
			{
				this.m_HighGoldItemId = value;
			}
		}

		public int HighGoldItemCount
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_HighGoldItemCount;
			}
			set
			{
				this.m_HighGoldItemCount = value;
			}
		}

		public int LowGoldItemId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowGoldItemId;
			}
			set
			{
				this.m_LowGoldItemId = value;
			}
		}

		public int LowGoldItemCount
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LowGoldItemCount;
			}
			set
			{
				this.m_LowGoldItemCount = value;
			}
		}

		public int AddYuanShenExpIndex
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_AddYuanShenExpIndex;
			}
			set
			{
				this.m_AddYuanShenExpIndex = value;
			}
		}

		/// <summary>
		/// Expects columns 0 to 24. A shorter row throws IndexOutOfRangeException on the first
		/// missing index, and anything past column 24 is ignored.
		/// </summary>
		public void Load(string dataRow)
		{
			bool isDelayLoad = DataProvider.IsDelayLoad;
			if (isDelayLoad)
			{
				this.dataRow = dataRow;
				// ID is parsed from the text before the first tab: "12\t..." gives 12. If the row
				// has no tab, IndexOf returns -1 and Substring throws.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]
				{
					'\t'
				});
				this.m_ID = int.Parse(array[0]);
				this.m_Name = array[1];
				// Both lists are appended to, so calling Load a second time in immediate mode
				// gives six entries in each.
				this.m_ActicityBaseIDList.Add(int.Parse(array[2]));
				this.m_ActicityBaseIDList.Add(int.Parse(array[3]));
				this.m_ActicityBaseIDList.Add(int.Parse(array[4]));
				this.m_IsGuild = (array[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.m_Time = int.Parse(array[6]);
				this.m_VIPId = int.Parse(array[7]);
				this.m_LowCost = int.Parse(array[8]);
				this.m_LowRatio = float.Parse(array[9], CultureInfo.InvariantCulture);
				this.m_HighCost = int.Parse(array[10]);
				this.m_HighRatio = float.Parse(array[11], CultureInfo.InvariantCulture);
				this.m_MDId = int.Parse(array[12]);
				this.m_VipMDId = int.Parse(array[13]);
				this.m_FindType = int.Parse(array[14]);
				this.m_ParamList.Add(int.Parse(array[15]));
				this.m_ParamList.Add(int.Parse(array[16]));
				this.m_ParamList.Add(int.Parse(array[17]));
				this.m_Ratio = int.Parse(array[18]);
				this.m_IsVIP = (array[19].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				this.m_HighGoldItemId = int.Parse(array[20]);
				this.m_HighGoldItemCount = int.Parse(array[21]);
				this.m_LowGoldItemId = int.Parse(array[22]);
				this.m_LowGoldItemCount = int.Parse(array[23]);
				this.m_AddYuanShenExpIndex = int.Parse(array[24]);
				this.mIsInit = true;
			}
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Starts at column 1 because ID is already set. Once mIsInit is true the getters stop
		/// calling it, which keeps each list at three entries.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]
			{
				'\t'
			});
			this.m_Name = array[1];
			this.m_ActicityBaseIDList.Add(int.Parse(array[2]));
			this.m_ActicityBaseIDList.Add(int.Parse(array[3]));
			this.m_ActicityBaseIDList.Add(int.Parse(array[4]));
			this.m_IsGuild = (array[5].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.m_Time = int.Parse(array[6]);
			this.m_VIPId = int.Parse(array[7]);
			this.m_LowCost = int.Parse(array[8]);
			this.m_LowRatio = float.Parse(array[9], CultureInfo.InvariantCulture);
			this.m_HighCost = int.Parse(array[10]);
			this.m_HighRatio = float.Parse(array[11], CultureInfo.InvariantCulture);
			this.m_MDId = int.Parse(array[12]);
			this.m_VipMDId = int.Parse(array[13]);
			this.m_FindType = int.Parse(array[14]);
			this.m_ParamList.Add(int.Parse(array[15]));
			this.m_ParamList.Add(int.Parse(array[16]));
			this.m_ParamList.Add(int.Parse(array[17]));
			this.m_Ratio = int.Parse(array[18]);
			this.m_IsVIP = (array[19].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			this.m_HighGoldItemId = int.Parse(array[20]);
			this.m_HighGoldItemCount = int.Parse(array[21]);
			this.m_LowGoldItemId = int.Parse(array[22]);
			this.m_LowGoldItemCount = int.Parse(array[23]);
			this.m_AddYuanShenExpIndex = int.Parse(array[24]);
			this.mIsInit = true;
			// Dropping the text leaves only the parsed fields in memory.
			this.dataRow = string.Empty;
		}

		/// <summary>
		/// Both lists are created with the instance so parsing can append to them immediately.
		/// </summary>
		private List<int> m_ActicityBaseIDList = new List<int>();

		private List<int> m_ParamList = new List<int>();

		private string dataRow = string.Empty;

		private bool mIsInit = false;
	}
}
