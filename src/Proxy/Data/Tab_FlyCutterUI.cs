/*
 * Holds one tab-separated row of a table keyed by Level, with three numeric fields and four lists
 * of three strings each. Load either parses all sixteen columns at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only the key. In that case the
 * first read of any other property calls Init, which parses the rest and drops the stored row.
 * Tab_FlyCutterUIProvider only specializes DataInstance for this row type.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	public class Tab_FlyCutterUI : IDataUnit
	{
		private int m_Level;
		/// <summary>
		/// Load sets m_Level in both modes, so this getter and GetId skip the Init check and never
		/// force the full parse.
		/// </summary>
		public int Level
		{
			get
			{
				return m_Level;
			}
			set
			{
				m_Level=value;
			}
		}
		private int m_TimeLinit;
		public int TimeLinit
		{
			get
			{
				if(!mIsInit) Init();
				return m_TimeLinit;
			}
			set
			{
				m_TimeLinit=value;
			}
		}
		private int m_KnifeNum;
		public int KnifeNum
		{
			get
			{
				if(!mIsInit) Init();
				return m_KnifeNum;
			}
			set
			{
				m_KnifeNum=value;
			}
		}
		private float m_KnifeFlyTime;
		public float KnifeFlyTime
		{
			get
			{
				if(!mIsInit) Init();
				return m_KnifeFlyTime;
			}
			set
			{
				m_KnifeFlyTime=value;
			}
		}
		private List<string> m_BombAniNameList =new List<string>();
		public List<string> BombAniNameList
		{
			get
			{
				if(!mIsInit) Init();
				return m_BombAniNameList;
			}
			set
			{
				m_BombAniNameList=value;
			}
		}
		private List<string> m_MosterAniNameList =new List<string>();
		public List<string> MosterAniNameList
		{
			get
			{
				if(!mIsInit) Init();
				return m_MosterAniNameList;
			}
			set
			{
				m_MosterAniNameList=value;
			}
		}
		private List<string> m_BombSpriteNameList =new List<string>();
		public List<string> BombSpriteNameList
		{
			get
			{
				if(!mIsInit) Init();
				return m_BombSpriteNameList;
			}
			set
			{
				m_BombSpriteNameList=value;
			}
		}
		private List<string> m_MosterSpriteNameList =new List<string>();
		public List<string> MosterSpriteNameList
		{
			get
			{
				if(!mIsInit) Init();
				return m_MosterSpriteNameList;
			}
			set
			{
				m_MosterSpriteNameList=value;
			}
		}
		private string dataRow = string.Empty;
		/// <summary>
		/// Set by the eager branch of Load or by Init; while false, every lazy getter calls Init
		/// before returning.
		/// </summary>
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The key is the text before the first tab, so "3\t60\t..." gives Level 3; with no
				// tab, IndexOf returns -1 and Substring throws.
				m_Level = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Level = int.Parse(columns[0]);
				m_TimeLinit = int.Parse(columns[1]);
				m_KnifeNum = int.Parse(columns[2]);
				// InvariantCulture makes "0.5" parse as 0.5 whatever the machine locale.
				m_KnifeFlyTime = float.Parse(columns[3], CultureInfo.InvariantCulture);
				// Columns 4-6, 7-9, 10-12 and 13-15 each fill one list in order, giving three
				// entries per list; a row with fewer than sixteen columns throws
				// IndexOutOfRangeException.
				m_BombAniNameList.Add(columns[4]);
				m_BombAniNameList.Add(columns[5]);
				m_BombAniNameList.Add(columns[6]);
				m_MosterAniNameList.Add(columns[7]);
				m_MosterAniNameList.Add(columns[8]);
				m_MosterAniNameList.Add(columns[9]);
				m_BombSpriteNameList.Add(columns[10]);
				m_BombSpriteNameList.Add(columns[11]);
				m_BombSpriteNameList.Add(columns[12]);
				m_MosterSpriteNameList.Add(columns[13]);
				m_MosterSpriteNameList.Add(columns[14]);
				m_MosterSpriteNameList.Add(columns[15]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Level;
		}

		private void Init()
		{
			// Repeats Load's mapping from column 1 on, so a column change has to be made in both
			// places.
			string[] columns = dataRow.Split('\t');
			m_TimeLinit = int.Parse(columns[1]);
			m_KnifeNum = int.Parse(columns[2]);
			m_KnifeFlyTime = float.Parse(columns[3], CultureInfo.InvariantCulture);
			m_BombAniNameList.Add(columns[4]);
			m_BombAniNameList.Add(columns[5]);
			m_BombAniNameList.Add(columns[6]);
			m_MosterAniNameList.Add(columns[7]);
			m_MosterAniNameList.Add(columns[8]);
			m_MosterAniNameList.Add(columns[9]);
			m_BombSpriteNameList.Add(columns[10]);
			m_BombSpriteNameList.Add(columns[11]);
			m_BombSpriteNameList.Add(columns[12]);
			m_MosterSpriteNameList.Add(columns[13]);
			m_MosterSpriteNameList.Add(columns[14]);
			m_MosterSpriteNameList.Add(columns[15]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_FlyCutterUIProvider : DataInstance<Tab_FlyCutterUI>
	{
	}
}
