/*
 * Holds one row of a tab-separated table, parsed into 32 columns: ID, three strings, twelve
 * integers, eight RandomTalentList values, four QualificationsList values and four trailing
 * integers. Load parses the whole row at once, unless DataProvider.IsDelayLoad is set. In that
 * case Load keeps the raw row and parses only the ID. Afterwards, every property except ID calls
 * Init on its first read. Init parses the remaining columns from the kept row, sets mIsInit and
 * drops the row text. GetId and the ID property never trigger parsing, so rows can be keyed
 * without splitting them.
 */
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The mIsInit flag and the dataRow field together track whether the columns after ID still
    /// need parsing.
    /// </summary>
    public class Tab_WarPetBase : IDataUnit
    	{
			/// <summary>
			/// Load fills ID in both modes, so its getter skips the Init check; this is what keeps
			/// GetId cheap before the rest of the row is parsed.
			/// </summary>
			public int ID
			{
				get{ return m_ID;}
				set{ m_ID = value;}
			}

			/// <summary>
			/// Every getter from here on follows one pattern: if the row was stored unparsed, the
			/// first read of any such property parses all remaining columns, not just this one.
			/// Setters write the field directly and leave mIsInit unchanged.
			/// </summary>
			public string Name
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Name; 
				}
				set{ m_Name = value;}
			}

			public string NameIcon
			{
				get
				{
					if( !mIsInit ) Init();
					return m_NameIcon; 
				}
				set{ m_NameIcon = value;}
			}

			public string ItemIcon
			{
				get
				{
					if( !mIsInit ) Init();
					return m_ItemIcon; 
				}
				set{ m_ItemIcon = value;}
			}

			public int FakeObjId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_FakeObjId; 
				}
				set{ m_FakeObjId = value;}
			}

			public int RankFakeObjID
			{
				get
				{
					if( !mIsInit ) Init();
					return m_RankFakeObjID; 
				}
				set{ m_RankFakeObjID = value;}
			}

			public int CharSoulId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_CharSoulId; 
				}
				set{ m_CharSoulId = value;}
			}

			public int Quality
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Quality; 
				}
				set{ m_Quality = value;}
			}

			public int Generation
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Generation; 
				}
				set{ m_Generation = value;}
			}

			public int ItemId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_ItemId; 
				}
				set{ m_ItemId = value;}
			}

			public int ItemNum
			{
				get
				{
					if( !mIsInit ) Init();
					return m_ItemNum; 
				}
				set{ m_ItemNum = value;}
			}

			public int MaxLevel
			{
				get
				{
					if( !mIsInit ) Init();
					return m_MaxLevel; 
				}
				set{ m_MaxLevel = value;}
			}

			public int InheritMoney
			{
				get
				{
					if( !mIsInit ) Init();
					return m_InheritMoney; 
				}
				set{ m_InheritMoney = value;}
			}

			public int ReleaseExp
			{
				get
				{
					if( !mIsInit ) Init();
					return m_ReleaseExp; 
				}
				set{ m_ReleaseExp = value;}
			}

			public int PassiveSkilId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_PassiveSkilId; 
				}
				set{ m_PassiveSkilId = value;}
			}

			public int FixedTalent
			{
				get
				{
					if( !mIsInit ) Init();
					return m_FixedTalent; 
				}
				set{ m_FixedTalent = value;}
			}

			/// <summary>
			/// Holds the eight values from columns 16 through 23 in file order. The getter returns
			/// the list object itself, so changes made through it change this row's data.
			/// </summary>
			public List<int> RandomTalentList
			{
				get
				{
					if( !mIsInit ) Init();
					return m_RandomTalentList; 
				}
				set{ m_RandomTalentList = value;}
			}

			/// <summary>
			/// Holds the four values from columns 24 through 27, in file order.
			/// </summary>
			public List<int> QualificationsList
			{
				get
				{
					if( !mIsInit ) Init();
					return m_QualificationsList; 
				}
				set{ m_QualificationsList = value;}
			}

			public int MaxQualifications
			{
				get
				{
					if( !mIsInit ) Init();
					return m_MaxQualifications; 
				}
				set{ m_MaxQualifications = value;}
			}

			public int GetPathBaseId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_GetPathBaseId; 
				}
				set{ m_GetPathBaseId = value;}
			}

			public int EvolutionMap
			{
				get
				{
					if( !mIsInit ) Init();
					return m_EvolutionMap; 
				}
				set{ m_EvolutionMap = value;}
			}

			public int GetPathStrId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_GetPathStrId; 
				}
				set{ m_GetPathStrId = value;}
			}


            private int m_ID;
			private string m_Name;
			private string m_NameIcon;
			private string m_ItemIcon;
			private int m_FakeObjId;
			private int m_RankFakeObjID;
			private int m_CharSoulId;
			private int m_Quality;
			private int m_Generation;
			private int m_ItemId;
			private int m_ItemNum;
			private int m_MaxLevel;
			private int m_InheritMoney;
			private int m_ReleaseExp;
			private int m_PassiveSkilId;
			private int m_FixedTalent;
			/// <summary>
			/// Both lists start empty, so a single parse through Load or Init leaves them with 8
			/// and 4 entries respectively.
			/// </summary>
			private List<int> m_RandomTalentList = new List<int>();
			private List<int> m_QualificationsList = new List<int>();
			private int m_MaxQualifications;
			private int m_GetPathBaseId;
			private int m_EvolutionMap;
			private int m_GetPathStrId;

		/// <summary>
		/// Raw row kept in delayed mode until Init consumes it; it stays empty in eager mode.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False until all columns are parsed. Load sets it in eager mode and Init sets it in
		/// delayed mode; every getter except ID's checks it.
		/// </summary>
		private bool mIsInit = false;

        /// <summary>
        /// Columns are separated by tab characters. In delayed mode only the text before the first
        /// tab is parsed: for "1007\tA\t..." IndexOf returns 4 and Substring(0, 4) yields ID 1007.
        /// A row with no tab makes IndexOf return -1 and Substring throw.
        /// </summary>
        public void Load(string dataRow)
        {
		 if (DataProvider.IsDelayLoad)
	        {
		this.dataRow = dataRow;
		            m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
	        }else{
		// Split keeps empty entries, so each column stays at its fixed index even when blank. A
		// blank numeric column makes int.Parse throw FormatException, a row shorter than 32
		// columns throws IndexOutOfRangeException, and columns past index 31 are ignored.
		string[] dataArray = dataRow.Split('\t');
            var index = 0;
             m_ID = int.Parse(dataArray[index]); index += 1;
			m_Name = dataArray[index]; index += 1;
			m_NameIcon = dataArray[index]; index += 1;
			m_ItemIcon = dataArray[index]; index += 1;
			m_FakeObjId = int.Parse(dataArray[index]); index += 1;
			m_RankFakeObjID = int.Parse(dataArray[index]); index += 1;
			m_CharSoulId = int.Parse(dataArray[index]); index += 1;
			m_Quality = int.Parse(dataArray[index]); index += 1;
			m_Generation = int.Parse(dataArray[index]); index += 1;
			m_ItemId = int.Parse(dataArray[index]); index += 1;
			m_ItemNum = int.Parse(dataArray[index]); index += 1;
			m_MaxLevel = int.Parse(dataArray[index]); index += 1;
			m_InheritMoney = int.Parse(dataArray[index]); index += 1;
			m_ReleaseExp = int.Parse(dataArray[index]); index += 1;
			m_PassiveSkilId = int.Parse(dataArray[index]); index += 1;
			m_FixedTalent = int.Parse(dataArray[index]); index += 1;
			// Columns 16 to 23 go into RandomTalentList in order, then columns 24 to 27 go into
			// QualificationsList.
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_MaxQualifications = int.Parse(dataArray[index]); index += 1;
			m_GetPathBaseId = int.Parse(dataArray[index]); index += 1;
			m_EvolutionMap = int.Parse(dataArray[index]); index += 1;
			m_GetPathStrId = int.Parse(dataArray[index]); index += 1;

		// Without this flag, the getters would call Init on the empty dataRow, which splits into a
		// single entry and fails at column 1.
		mIsInit = true;
		}
        }

    	/// <summary>
    	/// Returns ID without triggering Init, so it works on delayed rows before any other column
    	/// is read.
    	/// </summary>
    	public int GetId()
    	    {
    	return ID;
    	}
			/// <summary>
			/// Parses the stored row after the fact, using the same column layout as Load's eager
			/// branch. The index starts past column 0 because Load already took the ID. Any change
			/// to the column order must be made in both places.
			/// </summary>
			private void Init()
		{
		string[] dataArray = dataRow.Split('\t');
		 var index = 0;
		 index += 1;
			m_Name = dataArray[index]; index += 1;
			m_NameIcon = dataArray[index]; index += 1;
			m_ItemIcon = dataArray[index]; index += 1;
			m_FakeObjId = int.Parse(dataArray[index]); index += 1;
			m_RankFakeObjID = int.Parse(dataArray[index]); index += 1;
			m_CharSoulId = int.Parse(dataArray[index]); index += 1;
			m_Quality = int.Parse(dataArray[index]); index += 1;
			m_Generation = int.Parse(dataArray[index]); index += 1;
			m_ItemId = int.Parse(dataArray[index]); index += 1;
			m_ItemNum = int.Parse(dataArray[index]); index += 1;
			m_MaxLevel = int.Parse(dataArray[index]); index += 1;
			m_InheritMoney = int.Parse(dataArray[index]); index += 1;
			m_ReleaseExp = int.Parse(dataArray[index]); index += 1;
			m_PassiveSkilId = int.Parse(dataArray[index]); index += 1;
			m_FixedTalent = int.Parse(dataArray[index]); index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_RandomTalentList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_QualificationsList.Add(int.Parse(dataArray[index]));index += 1;
			m_MaxQualifications = int.Parse(dataArray[index]); index += 1;
			m_GetPathBaseId = int.Parse(dataArray[index]); index += 1;
			m_EvolutionMap = int.Parse(dataArray[index]); index += 1;
			m_GetPathStrId = int.Parse(dataArray[index]); index += 1;

		mIsInit = true;
		// Releases the row string once its values live in the fields; since mIsInit is now true,
		// no getter calls Init again.
		dataRow = string.Empty;
		}
			}
}
