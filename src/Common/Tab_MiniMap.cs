/*
 * Parses a 26-column tab-separated row into a record of integers, floats, a name, a flag and two
 * five-entry time lists. As in the sibling records, Load either fills every field at once or,
 * under DataProvider.IsDelayLoad, stores the row and parses only the Id. Every other getter checks
 * mIsInit and calls Init on first access. Init applies the same column mapping to the stored row,
 * sets the flag and empties the row. Id and GetId never trigger that parse.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Shark;
namespace Shark 
{
	public class Tab_MiniMap : IDataUnit 
	{
		private int m_Id;
		private int m_Scene;
		private string m_Name;
		private int m_Type;
		private int m_ShowType;
		/// <summary>
		/// PosY is read from column 19, after the time lists, not next to PosX and PosZ.
		/// </summary>
		private float m_PosX;
		private float m_PosZ;
		private int m_NpcID;
		private int m_OpenType;
		/// <summary>
		/// Open and end times are five interleaved pairs in columns 9 to 18. OpenTimeList[i] comes
		/// from column 9+2i and EndTimeList[i] from 10+2i; for example, columns 13 and 14 fill
		/// index 2 of each list.
		/// </summary>
		private System.Collections.Generic.List<int> m_OpenTimeList = new System.Collections.Generic.List<int>();
		private System.Collections.Generic.List<int> m_EndTimeList = new System.Collections.Generic.List<int>();
		private float m_PosY;
		private int m_OfflineRewardID;
		private int m_MinLvl;
		private int m_MaxLvl;
		private int m_Quality;
		/// <summary>
		/// True only when column 24 reads TRUE in any letter case. Values such as "1", "yes" or an
		/// empty cell give false rather than an error.
		/// </summary>
		private bool m_IsShowFlyShoe;
		private int m_RefreshLevel;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		public int Scene
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Scene;
			}
			set { m_Scene = value; }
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

		public int Type
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Type;
			}
			set { m_Type = value; }
		}

		public int ShowType
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_ShowType;
			}
			set { m_ShowType = value; }
		}

		public float PosX
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PosX;
			}
			set { m_PosX = value; }
		}

		public float PosZ
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PosZ;
			}
			set { m_PosZ = value; }
		}

		public int NpcID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NpcID;
			}
			set { m_NpcID = value; }
		}

		public int OpenType
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_OpenType;
			}
			set { m_OpenType = value; }
		}

		public List<int> OpenTimeList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_OpenTimeList;
			}
			set { m_OpenTimeList = value; }
		}

		public List<int> EndTimeList
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_EndTimeList;
			}
			set { m_EndTimeList = value; }
		}

		public float PosY
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PosY;
			}
			set { m_PosY = value; }
		}

		public int OfflineRewardID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_OfflineRewardID;
			}
			set { m_OfflineRewardID = value; }
		}

		public int MinLvl
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MinLvl;
			}
			set { m_MinLvl = value; }
		}

		public int MaxLvl
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MaxLvl;
			}
			set { m_MaxLvl = value; }
		}

		public int Quality
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Quality;
			}
			set { m_Quality = value; }
		}

		public bool IsShowFlyShoe
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_IsShowFlyShoe;
			}
			set { m_IsShowFlyShoe = value; }
		}

		public int RefreshLevel
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RefreshLevel;
			}
			set { m_RefreshLevel = value; }
		}

		/// <summary>
		/// The non-delayed path needs at least 26 columns (0 to 25); otherwise indexing item throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// In delay mode only the Id is parsed here, and the other 25 columns wait until a
				// getter calls Init.
				m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			} 
			else {
				string[] item = dataRow.Split('\t');
				m_Id = int.Parse(item[0]);
				m_Scene = int.Parse(item[1]);
				m_Name = item[2];
				m_Type = int.Parse(item[3]);
				m_ShowType = int.Parse(item[4]);
				// Floats use the invariant culture, so a value like 12.5 parses with a dot
				// separator whatever the machine locale. Integers go through int.Parse without a
				// culture argument.
				m_PosX = float.Parse(item[5], CultureInfo.InvariantCulture);
				m_PosZ = float.Parse(item[6], CultureInfo.InvariantCulture);
				m_NpcID = int.Parse(item[7]);
				m_OpenType = int.Parse(item[8]);
				m_OpenTimeList.Add(int.Parse(item[9]));
				m_EndTimeList.Add(int.Parse(item[10]));
				m_OpenTimeList.Add(int.Parse(item[11]));
				m_EndTimeList.Add(int.Parse(item[12]));
				m_OpenTimeList.Add(int.Parse(item[13]));
				m_EndTimeList.Add(int.Parse(item[14]));
				m_OpenTimeList.Add(int.Parse(item[15]));
				m_EndTimeList.Add(int.Parse(item[16]));
				m_OpenTimeList.Add(int.Parse(item[17]));
				m_EndTimeList.Add(int.Parse(item[18]));
				m_PosY = float.Parse(item[19], CultureInfo.InvariantCulture);
				m_OfflineRewardID = int.Parse(item[20]);
				m_MinLvl = int.Parse(item[21]);
				m_MaxLvl = int.Parse(item[22]);
				m_Quality = int.Parse(item[23]);
				// The chained conditionals reduce to the Equals result: "True" is upper-cased to
				// "TRUE" and gives true.
				m_IsShowFlyShoe = (item[24].ToUpper().Equals("TRUE") == true ? 1 : 0) == 1 ? true : false;
				m_RefreshLevel = int.Parse(item[25]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Repeats the non-delayed column mapping from column 1 on, so any column change must be
		/// made in both Load and Init.
		/// </summary>
		private void Init()
		{
			string[] item = dataRow.Split('\t');
			m_Scene = int.Parse(item[1]);
			m_Name = item[2];
			m_Type = int.Parse(item[3]);
			m_ShowType = int.Parse(item[4]);
			m_PosX = float.Parse(item[5], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(item[6], CultureInfo.InvariantCulture);
			m_NpcID = int.Parse(item[7]);
			m_OpenType = int.Parse(item[8]);
			m_OpenTimeList.Add(int.Parse(item[9]));
			m_EndTimeList.Add(int.Parse(item[10]));
			m_OpenTimeList.Add(int.Parse(item[11]));
			m_EndTimeList.Add(int.Parse(item[12]));
			m_OpenTimeList.Add(int.Parse(item[13]));
			m_EndTimeList.Add(int.Parse(item[14]));
			m_OpenTimeList.Add(int.Parse(item[15]));
			m_EndTimeList.Add(int.Parse(item[16]));
			m_OpenTimeList.Add(int.Parse(item[17]));
			m_EndTimeList.Add(int.Parse(item[18]));
			m_PosY = float.Parse(item[19], CultureInfo.InvariantCulture);
			m_OfflineRewardID = int.Parse(item[20]);
			m_MinLvl = int.Parse(item[21]);
			m_MaxLvl = int.Parse(item[22]);
			m_Quality = int.Parse(item[23]);
			m_IsShowFlyShoe = (item[24].ToUpper().Equals("TRUE") == true ? 1 : 0) == 1 ? true : false;
			m_RefreshLevel = int.Parse(item[25]);
			mIsInit = true;
			// The row is dropped after parsing. mIsInit keeps later getters from calling Init on
			// the empty string, where Split yields a single element and item[1] would throw.
			dataRow = string.Empty;
		}
	}
}
