/*
 * Holds one 28-column tab-separated row keyed by the integer in column 0. The row has four path
 * strings, three scalar columns, and then four repeated groups of five columns that are spread
 * across five parallel lists. Under DataProvider.IsDelayLoad, Load keeps the text and parses only
 * the key, and the first getter call other than ID runs Init to fill the fields through
 * ReadColumns. Entries at the same index in the five group lists come from the same group.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	public class Tab_EquipStarEffect : IDataUnit
	{
		int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// Starts empty and is filled by appending, so it holds entries only after parsing; the
		/// setter replaces the list object itself.
		/// </summary>
		private List<string> m_EffectPathList = new List<string>();
		public List<string> EffectPathList
		{
			get
			{
				if(!mIsInit) Init();
				return m_EffectPathList;
			}
			set { m_EffectPathList = value; }
		}
		int m_StarCount;
		public int StarCount
		{
			get
			{
				if(!mIsInit) Init();
				return m_StarCount;
			}
			set { m_StarCount = value; }
		}
		string m_MountPoint;
		public string MountPoint
		{
			get
			{
				if(!mIsInit) Init();
				return m_MountPoint;
			}
			set { m_MountPoint = value; }
		}
		int m_ExclusionId;
		public int ExclusionId
		{
			get
			{
				if(!mIsInit) Init();
				return m_ExclusionId;
			}
			set { m_ExclusionId = value; }
		}
		private List<string> m_LightColorList = new List<string>();
		public List<string> LightColorList
		{
			get
			{
				if(!mIsInit) Init();
				return m_LightColorList;
			}
			set { m_LightColorList = value; }
		}
		private List<float> m_LightPowerList = new List<float>();
		public List<float> LightPowerList
		{
			get
			{
				if(!mIsInit) Init();
				return m_LightPowerList;
			}
			set { m_LightPowerList = value; }
		}
		private List<string> m_RimbColorList = new List<string>();
		public List<string> RimbColorList
		{
			get
			{
				if(!mIsInit) Init();
				return m_RimbColorList;
			}
			set { m_RimbColorList = value; }
		}
		private List<float> m_RimbPowerList = new List<float>();
		public List<float> RimbPowerList
		{
			get
			{
				if(!mIsInit) Init();
				return m_RimbPowerList;
			}
			set { m_RimbPowerList = value; }
		}
		private List<float> m_RimbWidthList = new List<float>();
		public List<float> RimbWidthList
		{
			get
			{
				if(!mIsInit) Init();
				return m_RimbWidthList;
			}
			set { m_RimbWidthList = value; }
		}

		string dataRow = string.Empty;
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_ID = int.Parse(columns[0]);
				ReadColumns(columns);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		void Init()
		{
			ReadColumns(dataRow.Split('\t'));
			mIsInit = true;
			dataRow = string.Empty;
		}

		void ReadColumns(string[] columns)
		{
			// Columns 1 to 4 become EffectPathList entries 0 to 3.
			for(int i = 1; i <= 4; i++)
			{
				m_EffectPathList.Add(columns[i]);
			}
			m_StarCount = int.Parse(columns[5]);
			m_MountPoint = columns[6];
			m_ExclusionId = int.Parse(columns[7]);
			// start takes the values 8, 13, 18 and 23, so the groups cover columns 8–12, 13–17,
			// 18–22 and 23–27, and each list gets four entries. A row shorter than 28 columns
			// throws IndexOutOfRangeException. The lists are appended to without being cleared
			// first.
			for(int start = 8; start <= 23; start += 5)
			{
				m_LightColorList.Add(columns[start]);
				m_LightPowerList.Add(float.Parse(columns[start + 1], CultureInfo.InvariantCulture));
				m_RimbColorList.Add(columns[start + 2]);
				m_RimbPowerList.Add(float.Parse(columns[start + 3], CultureInfo.InvariantCulture));
				m_RimbWidthList.Add(float.Parse(columns[start + 4], CultureInfo.InvariantCulture));
			}
		}
	}
}
