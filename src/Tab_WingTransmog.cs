/*
 * Turns one tab-separated text row into the typed fields of a wing table entry, reading 29 columns
 * (0 to 28). Load is the entry point. When DataProvider.IsDelayLoad is set, it keeps the raw row
 * and parses only the ID. The first read of any other property then calls Init, which splits the
 * kept row, fills every field, sets mIsInit and empties the row. Otherwise Load parses everything
 * at once and sets mIsInit, so the getters never call Init. The empty provider class ties the row
 * type to the generic DataInstance container.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
	public class Tab_WingTransmog : IDataUnit
	{
		private int m_ID;
		private string m_Name;
		private bool m_IsShowAfterGetting;
		private int m_DescribeID;
		private int m_KPJDesStrID;
		private int m_UnlockWingDesStrID;
		private int m_DictionaryID;
		private int m_UnlockType;
		private int m_UnlockID;
		private int m_CharWingID;
		private int m_EffectID;
		private string m_IconPath;
		private int m_UnLockItemId;
		private int m_UnLockItemNum;
		private int m_MenuFakeObjID;
		private int m_WingLevel;
		private string m_WingStep;
		private int m_AvatarExp;
		private string m_FakeObjEffect;
		private bool m_HasExtraModel;
		private int m_ExtraModelId;
		private int m_ExtraWingEffectId;
		private int m_ExpireDays;
		private int m_OpenServerDay;
		private bool m_IsShowOnUI;
		/// <summary>
		/// Filled with four model ids from columns 11 to 14, in column order. Load and Init append
		/// to it rather than replacing it. One parse therefore leaves four entries, but a second
		/// eager Load on the same instance would add four more.
		/// </summary>
		private System.Collections.Generic.List<int> m_WingModelIDList = new System.Collections.Generic.List<int>();

		/// <summary>
		/// This getter skips the mIsInit check, so reading ID, or calling GetId, never forces the
		/// rest of a delay-loaded row to be parsed.
		/// </summary>
		public int ID
		{
			get {return m_ID; }
			set {m_ID = value; }
		}

		/// <summary>
		/// Each getter from here on checks mIsInit first. On a delay-loaded row, the first read of
		/// any one of them parses the whole row once, not just its own column.
		/// </summary>
		public string Name
		{
			get
			{
				if (!mIsInit) Init();
				return m_Name; 
			}
			set {m_Name = value; }
		}

		public bool IsShowAfterGetting
		{
			get
			{
				if (!mIsInit) Init();
				return m_IsShowAfterGetting; 
			}
			set {m_IsShowAfterGetting = value; }
		}

		public int DescribeID
		{
			get
			{
				if (!mIsInit) Init();
				return m_DescribeID; 
			}
			set {m_DescribeID = value; }
		}

		public int KPJDesStrID
		{
			get
			{
				if (!mIsInit) Init();
				return m_KPJDesStrID; 
			}
			set {m_KPJDesStrID = value; }
		}

		public int UnlockWingDesStrID
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnlockWingDesStrID; 
			}
			set {m_UnlockWingDesStrID = value; }
		}

		public int DictionaryID
		{
			get
			{
				if (!mIsInit) Init();
				return m_DictionaryID; 
			}
			set {m_DictionaryID = value; }
		}

		public int UnlockType
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnlockType; 
			}
			set {m_UnlockType = value; }
		}

		public int UnlockID
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnlockID; 
			}
			set {m_UnlockID = value; }
		}

		public int CharWingID
		{
			get
			{
				if (!mIsInit) Init();
				return m_CharWingID; 
			}
			set {m_CharWingID = value; }
		}

		public int EffectID
		{
			get
			{
				if (!mIsInit) Init();
				return m_EffectID; 
			}
			set {m_EffectID = value; }
		}

		public System.Collections.Generic.List<int> WingModelIDList
		{
			get
			{
				if (!mIsInit) Init();
				return m_WingModelIDList; 
			}
			set {m_WingModelIDList = value; }
		}

		public string IconPath
		{
			get
			{
				if (!mIsInit) Init();
				return m_IconPath; 
			}
			set {m_IconPath = value; }
		}

		public int UnLockItemId
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnLockItemId; 
			}
			set {m_UnLockItemId = value; }
		}

		public int UnLockItemNum
		{
			get
			{
				if (!mIsInit) Init();
				return m_UnLockItemNum; 
			}
			set {m_UnLockItemNum = value; }
		}

		public int MenuFakeObjID
		{
			get
			{
				if (!mIsInit) Init();
				return m_MenuFakeObjID; 
			}
			set {m_MenuFakeObjID = value; }
		}

		public int WingLevel
		{
			get
			{
				if (!mIsInit) Init();
				return m_WingLevel; 
			}
			set {m_WingLevel = value; }
		}

		public string WingStep
		{
			get
			{
				if (!mIsInit) Init();
				return m_WingStep; 
			}
			set {m_WingStep = value; }
		}

		public int AvatarExp
		{
			get
			{
				if (!mIsInit) Init();
				return m_AvatarExp; 
			}
			set {m_AvatarExp = value; }
		}

		public string FakeObjEffect
		{
			get
			{
				if (!mIsInit) Init();
				return m_FakeObjEffect; 
			}
			set {m_FakeObjEffect = value; }
		}

		public bool HasExtraModel
		{
			get
			{
				if (!mIsInit) Init();
				return m_HasExtraModel; 
			}
			set {m_HasExtraModel = value; }
		}

		public int ExtraModelId
		{
			get
			{
				if (!mIsInit) Init();
				return m_ExtraModelId; 
			}
			set {m_ExtraModelId = value; }
		}

		public int ExtraWingEffectId
		{
			get
			{
				if (!mIsInit) Init();
				return m_ExtraWingEffectId; 
			}
			set {m_ExtraWingEffectId = value; }
		}

		public int ExpireDays
		{
			get
			{
				if (!mIsInit) Init();
				return m_ExpireDays; 
			}
			set {m_ExpireDays = value; }
		}

		public int OpenServerDay
		{
			get
			{
				if (!mIsInit) Init();
				return m_OpenServerDay; 
			}
			set {m_OpenServerDay = value; }
		}

		public bool IsShowOnUI
		{
			get
			{
				if (!mIsInit) Init();
				return m_IsShowOnUI; 
			}
			set {m_IsShowOnUI = value; }
		}

		/// <summary>
		/// Holds the raw row only between a delayed Load and the first Init; it is empty in every
		/// other state.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			// Delayed path: the row is stored untouched and only column 0 is parsed, so the ID is
			// available for lookups at once.
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab, so "1002\t..." gives 1002. A row with
				// no tab makes IndexOf return -1, and Substring then throws
				// ArgumentOutOfRangeException.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			// The eager path needs at least 29 columns, or indexing throws
			// IndexOutOfRangeException; extra columns are ignored. An empty or non-numeric cell in
			// an int column makes int.Parse throw FormatException.
			string[] array = dataRow.Split(new char[]{ '\t' });

			this.m_ID = int.Parse(array[0]);
			this.m_Name = array[1];
			// Booleans are true only for a case-insensitive "TRUE": "True" and "true" give true,
			// while "1", "yes" or an empty cell give false.
			this.m_IsShowAfterGetting = array[2].ToUpper().Equals("TRUE") ? true : false;
			this.m_DescribeID = int.Parse(array[3]);
			this.m_KPJDesStrID = int.Parse(array[4]);
			this.m_UnlockWingDesStrID = int.Parse(array[5]);
			this.m_DictionaryID = int.Parse(array[6]);
			this.m_UnlockType = int.Parse(array[7]);
			this.m_UnlockID = int.Parse(array[8]);
			this.m_CharWingID = int.Parse(array[9]);
			this.m_EffectID = int.Parse(array[10]);
			this.m_WingModelIDList.Add(int.Parse(array[11]));
			this.m_WingModelIDList.Add(int.Parse(array[12]));
			this.m_WingModelIDList.Add(int.Parse(array[13]));
			this.m_WingModelIDList.Add(int.Parse(array[14]));
			this.m_IconPath = array[15];
			this.m_UnLockItemId = int.Parse(array[16]);
			this.m_UnLockItemNum = int.Parse(array[17]);
			this.m_MenuFakeObjID = int.Parse(array[18]);
			this.m_WingLevel = int.Parse(array[19]);
			this.m_WingStep = array[20];
			this.m_AvatarExp = int.Parse(array[21]);
			this.m_FakeObjEffect = array[22];
			this.m_HasExtraModel = array[23].ToUpper().Equals("TRUE") ? true : false;
			this.m_ExtraModelId = int.Parse(array[24]);
			this.m_ExtraWingEffectId = int.Parse(array[25]);
			this.m_ExpireDays = int.Parse(array[26]);
			this.m_OpenServerDay = int.Parse(array[27]);
			this.m_IsShowOnUI = array[28].ToUpper().Equals("TRUE") ? true : false;
			// Setting the flag here keeps the getters from calling Init, which would fail when it
			// indexes past the single element produced by splitting the empty dataRow.
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Uses the same column layout as Load but starts at column 1, because the delayed Load has
		/// already set the ID from column 0.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split(new char[]{ '\t' });

			this.m_Name = array[1];
			this.m_IsShowAfterGetting = array[2].ToUpper().Equals("TRUE") ? true : false;
			this.m_DescribeID = int.Parse(array[3]);
			this.m_KPJDesStrID = int.Parse(array[4]);
			this.m_UnlockWingDesStrID = int.Parse(array[5]);
			this.m_DictionaryID = int.Parse(array[6]);
			this.m_UnlockType = int.Parse(array[7]);
			this.m_UnlockID = int.Parse(array[8]);
			this.m_CharWingID = int.Parse(array[9]);
			this.m_EffectID = int.Parse(array[10]);
			this.m_WingModelIDList.Add(int.Parse(array[11]));
			this.m_WingModelIDList.Add(int.Parse(array[12]));
			this.m_WingModelIDList.Add(int.Parse(array[13]));
			this.m_WingModelIDList.Add(int.Parse(array[14]));
			this.m_IconPath = array[15];
			this.m_UnLockItemId = int.Parse(array[16]);
			this.m_UnLockItemNum = int.Parse(array[17]);
			this.m_MenuFakeObjID = int.Parse(array[18]);
			this.m_WingLevel = int.Parse(array[19]);
			this.m_WingStep = array[20];
			this.m_AvatarExp = int.Parse(array[21]);
			this.m_FakeObjEffect = array[22];
			this.m_HasExtraModel = array[23].ToUpper().Equals("TRUE") ? true : false;
			this.m_ExtraModelId = int.Parse(array[24]);
			this.m_ExtraWingEffectId = int.Parse(array[25]);
			this.m_ExpireDays = int.Parse(array[26]);
			this.m_OpenServerDay = int.Parse(array[27]);
			this.m_IsShowOnUI = array[28].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
			// Dropping the row string frees it once it has been parsed; mIsInit ensures Init never
			// reads it again.
			dataRow = string.Empty;
		}
	}
	
	/// <summary>
	/// Adds no members; all lookup and loading behavior comes from
	/// DataInstance&lt;Tab_WingTransmog&gt;.
	/// </summary>
	public class Tab_WingTransmogProvider : DataInstance<Tab_WingTransmog>
	{
	}
	
		
}
