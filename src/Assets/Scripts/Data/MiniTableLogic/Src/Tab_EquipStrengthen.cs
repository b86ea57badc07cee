/*
 * Holds one fifty-two-column integer row and exposes it as scalar properties and several lists,
 * parsed either completely in Load or lazily on first property access. Load reads
 * DataProvider.IsDelayLoad. When it is set, Load keeps the raw row and parses only Id from the
 * text before the first tab; otherwise it splits the row and fills every field. Every getter other
 * than Id checks mIsInit and calls Init, which repeats the eager parse for columns 1 to 51, sets
 * the flag and clears the stored row. List contents follow column order exactly, so each list
 * index maps to one fixed column.
 */
using System;
using System.Collections.Generic;
namespace Shark{
	public class Tab_EquipStrengthen : IDataUnit
	{
		#region [字段]
		private int m_Id;
		private int m_LevelNow;
		/// <summary>
		/// Columns 2 and 4, while MaterialNumList takes 3 and 5, so MaterialList[1] and
		/// MaterialNumList[1] come from columns 4 and 5.
		/// </summary>
		private List<int> m_MaterialList = new List<int>();
		private List<int> m_MaterialNumList = new List<int>();
		/// <summary>
		/// Three entries from columns 6 to 8, while SpProbabilityList takes the next three, columns
		/// 9 to 11.
		/// </summary>
		private List<int> m_ProbabilityList = new List<int>();
		private List<int> m_SpProbabilityList = new List<int>();
		/// <summary>
		/// Columns 12 to 19 hold the eight scalars from Exp to MDefense in declaration order.
		/// </summary>
		private int m_Exp;
		private int m_SpExp;
		private int m_MaxExp;
		private int m_MaxHP;
		private int m_PAttack;
		private int m_MAttack;
		private int m_PDefense;
		private int m_MDefense;
		/// <summary>
		/// Thirty-two entries from columns 20 to 51, so AttrValueList[i] comes from column 20 + i;
		/// index 5 is column 25 and the last, index 31, is column 51.
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();
		#endregion

		#region [属性]
		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}
		public int LevelNow
		{
			get
			{
				// In delay-load mode this is the first point where the row is fully parsed, so the
				// cost of splitting all fifty-two columns lands on whichever property is read
				// first.
				if(!mIsInit) Init();
				return m_LevelNow;
			}
			set
			{
				m_LevelNow = value;
			}
		}
		public List<int> MaterialList
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaterialList;
			}
			set{
				m_MaterialList = value;
			}
		}
		
		public List<int> MaterialNumList
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaterialNumList;
			}
			set{
				m_MaterialNumList = value;
			}
		}
		
		public List<int> ProbabilityList
		{
			get
			{
				if(!mIsInit) Init();
				return m_ProbabilityList;
			}
			set{
				m_ProbabilityList = value;
			}
		}
		
		public List<int> SpProbabilityList
		{
			get
			{
				if(!mIsInit) Init();
				return m_SpProbabilityList;
			}
			set{
				m_SpProbabilityList = value;
			}
		}
		
		public int Exp
		{
			get
			{
				if(!mIsInit) Init();
				return m_Exp;
			}
			set
			{
				m_Exp = value;
			}
		}
		public int SpExp
		{
			get
			{
				if(!mIsInit) Init();
				return m_SpExp;
			}
			set
			{
				m_SpExp = value;
			}
		}
		public int MaxExp
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaxExp;
			}
			set
			{
				m_MaxExp = value;
			}
		}
		public int MaxHP
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaxHP;
			}
			set
			{
				m_MaxHP = value;
			}
		}
		public int PAttack
		{
			get
			{
				if(!mIsInit) Init();
				return m_PAttack;
			}
			set
			{
				m_PAttack = value;
			}
		}
		public int MAttack
		{
			get
			{
				if(!mIsInit) Init();
				return m_MAttack;
			}
			set
			{
				m_MAttack = value;
			}
		}
		public int PDefense
		{
			get
			{
				if(!mIsInit) Init();
				return m_PDefense;
			}
			set
			{
				m_PDefense = value;
			}
		}
		public int MDefense
		{
			get
			{
				if(!mIsInit) Init();
				return m_MDefense;
			}
			set
			{
				m_MDefense = value;
			}
		}
		public List<int> AttrValueList
		{
			get
			{
				if(!mIsInit) Init();
				return m_AttrValueList;
			}
			set{
				m_AttrValueList = value;
			}
		}
		
		
		#endregion
		
		#region [公共方法]
		public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For a row starting 42 then a tab, IndexOf finds index 2 and Substring(0, 2)
				// gives 42; without any tab, Substring throws ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Split keeps empty cells, so an empty column yields an empty string and int.Parse
				// throws FormatException; fewer than fifty-two cells throw
				// IndexOutOfRangeException when indexing.
				string[] tmpValue = dataRow.Split('\t');
				m_Id = int.Parse(tmpValue[0]);
				m_LevelNow = int.Parse(tmpValue[1]);
				m_MaterialList.Add(int.Parse(tmpValue[2]));
				m_MaterialNumList.Add(int.Parse(tmpValue[3]));
				m_MaterialList.Add(int.Parse(tmpValue[4]));
				m_MaterialNumList.Add(int.Parse(tmpValue[5]));
				m_ProbabilityList.Add(int.Parse(tmpValue[6]));
				m_ProbabilityList.Add(int.Parse(tmpValue[7]));
				m_ProbabilityList.Add(int.Parse(tmpValue[8]));
				m_SpProbabilityList.Add(int.Parse(tmpValue[9]));
				m_SpProbabilityList.Add(int.Parse(tmpValue[10]));
				m_SpProbabilityList.Add(int.Parse(tmpValue[11]));
				m_Exp = int.Parse(tmpValue[12]);
				m_SpExp = int.Parse(tmpValue[13]);
				m_MaxExp = int.Parse(tmpValue[14]);
				m_MaxHP = int.Parse(tmpValue[15]);
				m_PAttack = int.Parse(tmpValue[16]);
				m_MAttack = int.Parse(tmpValue[17]);
				m_PDefense = int.Parse(tmpValue[18]);
				m_MDefense = int.Parse(tmpValue[19]);
				// These 32 appends run in column order with no count stored, so a successful parse
				// of a fresh instance leaves 32 entries.
				m_AttrValueList.Add(int.Parse(tmpValue[20]));
				m_AttrValueList.Add(int.Parse(tmpValue[21]));
				m_AttrValueList.Add(int.Parse(tmpValue[22]));
				m_AttrValueList.Add(int.Parse(tmpValue[23]));
				m_AttrValueList.Add(int.Parse(tmpValue[24]));
				m_AttrValueList.Add(int.Parse(tmpValue[25]));
				m_AttrValueList.Add(int.Parse(tmpValue[26]));
				m_AttrValueList.Add(int.Parse(tmpValue[27]));
				m_AttrValueList.Add(int.Parse(tmpValue[28]));
				m_AttrValueList.Add(int.Parse(tmpValue[29]));
				m_AttrValueList.Add(int.Parse(tmpValue[30]));
				m_AttrValueList.Add(int.Parse(tmpValue[31]));
				m_AttrValueList.Add(int.Parse(tmpValue[32]));
				m_AttrValueList.Add(int.Parse(tmpValue[33]));
				m_AttrValueList.Add(int.Parse(tmpValue[34]));
				m_AttrValueList.Add(int.Parse(tmpValue[35]));
				m_AttrValueList.Add(int.Parse(tmpValue[36]));
				m_AttrValueList.Add(int.Parse(tmpValue[37]));
				m_AttrValueList.Add(int.Parse(tmpValue[38]));
				m_AttrValueList.Add(int.Parse(tmpValue[39]));
				m_AttrValueList.Add(int.Parse(tmpValue[40]));
				m_AttrValueList.Add(int.Parse(tmpValue[41]));
				m_AttrValueList.Add(int.Parse(tmpValue[42]));
				m_AttrValueList.Add(int.Parse(tmpValue[43]));
				m_AttrValueList.Add(int.Parse(tmpValue[44]));
				m_AttrValueList.Add(int.Parse(tmpValue[45]));
				m_AttrValueList.Add(int.Parse(tmpValue[46]));
				m_AttrValueList.Add(int.Parse(tmpValue[47]));
				m_AttrValueList.Add(int.Parse(tmpValue[48]));
				m_AttrValueList.Add(int.Parse(tmpValue[49]));
				m_AttrValueList.Add(int.Parse(tmpValue[50]));
				m_AttrValueList.Add(int.Parse(tmpValue[51]));

		        // Setting the flag keeps getters from calling Init, which would otherwise split
		        // the still-empty dataRow.
		        mIsInit = true;
			}
        }
		/// <summary>
		/// Returns Id directly without going through Init, so it is valid right after Load in both
		/// modes.
		/// </summary>
		public Int32  GetId()
		{
			return Id;
		}
		
		#endregion
		
		#region [私有方法]
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		/// <summary>
		/// Mirrors the eager branch of Load except for column 0; both must be changed together when
		/// a column is added, moved or removed.
		/// </summary>
		private void Init()
		{
			// Reading a property before Load ever ran splits the empty string into one element,
			// and the index 1 lookup throws IndexOutOfRangeException.
			string[] tmpValue = dataRow.Split('\t');
			m_LevelNow = int.Parse(tmpValue[1]);
			m_MaterialList.Add(int.Parse(tmpValue[2]));
			m_MaterialNumList.Add(int.Parse(tmpValue[3]));
			m_MaterialList.Add(int.Parse(tmpValue[4]));
			m_MaterialNumList.Add(int.Parse(tmpValue[5]));
			m_ProbabilityList.Add(int.Parse(tmpValue[6]));
			m_ProbabilityList.Add(int.Parse(tmpValue[7]));
			m_ProbabilityList.Add(int.Parse(tmpValue[8]));
			m_SpProbabilityList.Add(int.Parse(tmpValue[9]));
			m_SpProbabilityList.Add(int.Parse(tmpValue[10]));
			m_SpProbabilityList.Add(int.Parse(tmpValue[11]));
			m_Exp = int.Parse(tmpValue[12]);
			m_SpExp = int.Parse(tmpValue[13]);
			m_MaxExp = int.Parse(tmpValue[14]);
			m_MaxHP = int.Parse(tmpValue[15]);
			m_PAttack = int.Parse(tmpValue[16]);
			m_MAttack = int.Parse(tmpValue[17]);
			m_PDefense = int.Parse(tmpValue[18]);
			m_MDefense = int.Parse(tmpValue[19]);
			m_AttrValueList.Add(int.Parse(tmpValue[20]));
			m_AttrValueList.Add(int.Parse(tmpValue[21]));
			m_AttrValueList.Add(int.Parse(tmpValue[22]));
			m_AttrValueList.Add(int.Parse(tmpValue[23]));
			m_AttrValueList.Add(int.Parse(tmpValue[24]));
			m_AttrValueList.Add(int.Parse(tmpValue[25]));
			m_AttrValueList.Add(int.Parse(tmpValue[26]));
			m_AttrValueList.Add(int.Parse(tmpValue[27]));
			m_AttrValueList.Add(int.Parse(tmpValue[28]));
			m_AttrValueList.Add(int.Parse(tmpValue[29]));
			m_AttrValueList.Add(int.Parse(tmpValue[30]));
			m_AttrValueList.Add(int.Parse(tmpValue[31]));
			m_AttrValueList.Add(int.Parse(tmpValue[32]));
			m_AttrValueList.Add(int.Parse(tmpValue[33]));
			m_AttrValueList.Add(int.Parse(tmpValue[34]));
			m_AttrValueList.Add(int.Parse(tmpValue[35]));
			m_AttrValueList.Add(int.Parse(tmpValue[36]));
			m_AttrValueList.Add(int.Parse(tmpValue[37]));
			m_AttrValueList.Add(int.Parse(tmpValue[38]));
			m_AttrValueList.Add(int.Parse(tmpValue[39]));
			m_AttrValueList.Add(int.Parse(tmpValue[40]));
			m_AttrValueList.Add(int.Parse(tmpValue[41]));
			m_AttrValueList.Add(int.Parse(tmpValue[42]));
			m_AttrValueList.Add(int.Parse(tmpValue[43]));
			m_AttrValueList.Add(int.Parse(tmpValue[44]));
			m_AttrValueList.Add(int.Parse(tmpValue[45]));
			m_AttrValueList.Add(int.Parse(tmpValue[46]));
			m_AttrValueList.Add(int.Parse(tmpValue[47]));
			m_AttrValueList.Add(int.Parse(tmpValue[48]));
			m_AttrValueList.Add(int.Parse(tmpValue[49]));
			m_AttrValueList.Add(int.Parse(tmpValue[50]));
			m_AttrValueList.Add(int.Parse(tmpValue[51]));
			mIsInit = true;
			// Clears the raw text once parsed; mIsInit being true stops any later getter from
			// reaching this split again.
			dataRow = string.Empty;
		}
		#endregion
	}
}
