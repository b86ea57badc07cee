/*
 * Holds one 32-column tab-separated row: name and icon strings, seven integer settings, three
 * unlock conditions of four integers each, two effect type/value pairs, a system ID and point, a
 * description string ID and five float description parameters. Load parses everything at once or,
 * under DataProvider.IsDelayLoad, stores the row, parses only the ID and leaves the rest to Init,
 * which the first non-ID getter calls. The four unlock lists are parallel, so entry i of each
 * describes the same condition.
 */
using System;
using System.Globalization;

using UnityEngine;

using System.Collections.Generic;



namespace Shark

{



	
	    /// <summary>

    /// Tab_ShenShiBase

    /// </summary> 

	public class Tab_ShenShiBase : IDataUnit
	{

		private int m_ID;

		/// <summary>
		/// Unlike every other getter, ID never calls Init, so reading it in delay mode does not
		/// parse the row.
		/// </summary>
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
		private string m_Name;

		public string Name
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Name;
			}
			// In delay mode a value set here before any getter runs is replaced when Init later
			// parses the row, since setters do not set mIsInit.
			set
			{
				m_Name = value;
			}
		}
		private string m_Icon;

		public string Icon
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Icon;
			}
			set
			{
				m_Icon = value;
			}
		}
		private int m_MenPai;

		public int MenPai
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_MenPai;
			}
			set
			{
				m_MenPai = value;
			}
		}
		private int m_Type;

		public int Type
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}
		private int m_Position;

		public int Position
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_Position;
			}
			set
			{
				m_Position = value;
			}
		}
		private int m_MaxLevel;

		public int MaxLevel
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_MaxLevel;
			}
			set
			{
				m_MaxLevel = value;
			}
		}
		private int m_SkillType;

		public int SkillType
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_SkillType;
			}
			set
			{
				m_SkillType = value;
			}
		}
		/// <summary>
		/// UnLockLogicList, UnLockTypeList, UnLockIdList and UnLockValueList are filled together,
		/// so they keep the same length, three after one parse, and are read with a shared index.
		/// </summary>
		private List<int> m_UnLockLogicList = new List<int>();
		public List<int> UnLockLogicList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_UnLockLogicList;
			}
			set
			{
				m_UnLockLogicList = value;
			}
		}
		private List<int> m_UnLockTypeList = new List<int>();
		public List<int> UnLockTypeList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_UnLockTypeList;
			}
			set
			{
				m_UnLockTypeList = value;
			}
		}
		private List<int> m_UnLockIdList = new List<int>();
		public List<int> UnLockIdList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_UnLockIdList;
			}
			set
			{
				m_UnLockIdList = value;
			}
		}
		private List<int> m_UnLockValueList = new List<int>();
		public List<int> UnLockValueList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_UnLockValueList;
			}
			set
			{
				m_UnLockValueList = value;
			}
		}
		private int m_TakeEffectType;

		public int TakeEffectType
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_TakeEffectType;
			}
			set
			{
				m_TakeEffectType = value;
			}
		}
		private int m_TakeEffectValue;

		public int TakeEffectValue
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_TakeEffectValue;
			}
			set
			{
				m_TakeEffectValue = value;
			}
		}
		private int m_TakeEffectTypeSec;

		public int TakeEffectTypeSec
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_TakeEffectTypeSec;
			}
			set
			{
				m_TakeEffectTypeSec = value;
			}
		}
		private int m_TakeEffectValueSec;

		public int TakeEffectValueSec
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_TakeEffectValueSec;
			}
			set
			{
				m_TakeEffectValueSec = value;
			}
		}
		private int m_AddSystemId;

		public int AddSystemId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_AddSystemId;
			}
			set
			{
				m_AddSystemId = value;
			}
		}
		private int m_AddSystemPoint;

		public int AddSystemPoint
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_AddSystemPoint;
			}
			set
			{
				m_AddSystemPoint = value;
			}
		}
		private int m_StrDescId;

		public int StrDescId
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_StrDescId;
			}
			set
			{
				m_StrDescId = value;
			}
		}
		/// <summary>
		/// Parsed with the invariant culture, so a cell such as 0.5 reads as one half even where
		/// the device culture writes decimals with a comma.
		/// </summary>
		private List<float> m_DescParamList = new List<float>();
		public List<float> DescParamList
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_DescParamList;
			}
			set
			{
				m_DescParamList = value;
			}
		}
		/// <summary>
		/// dataRow keeps the raw row only between a delay-mode Load and the first Init; mIsInit
		/// tells the getters whether that parse has happened.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// Only the ID is parsed now; the text before the first tab must be an integer, and
				// a row with no tab makes Substring throw.
				m_ID = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_ID = int.Parse(strArray[index++]);
				m_Name = (strArray[index++]);
				m_Icon = (strArray[index++]);
				m_MenPai = int.Parse(strArray[index++]);
				m_Type = int.Parse(strArray[index++]);
				m_Position = int.Parse(strArray[index++]);
				m_MaxLevel = int.Parse(strArray[index++]);
				m_SkillType = int.Parse(strArray[index++]);
				// Columns 8 to 19 come in groups of four (logic, type, id, value); group k starts
				// at column 8 + 4k, so the third condition's value is column 19 and lands at index
				// 2 of UnLockValueList.
				m_UnLockLogicList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockIdList.Add(int.Parse(strArray[index++]));m_UnLockValueList.Add(int.Parse(strArray[index++]));m_UnLockLogicList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockIdList.Add(int.Parse(strArray[index++]));m_UnLockValueList.Add(int.Parse(strArray[index++]));m_UnLockLogicList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockIdList.Add(int.Parse(strArray[index++]));m_UnLockValueList.Add(int.Parse(strArray[index++]));
				// This is column 20, a position that holds only if exactly twelve unlock columns
				// come before it.
				m_TakeEffectType = int.Parse(strArray[index++]);
				m_TakeEffectValue = int.Parse(strArray[index++]);
				m_TakeEffectTypeSec = int.Parse(strArray[index++]);
				m_TakeEffectValueSec = int.Parse(strArray[index++]);
				m_AddSystemId = int.Parse(strArray[index++]);
				m_AddSystemPoint = int.Parse(strArray[index++]);
				m_StrDescId = int.Parse(strArray[index++]);
				// Columns 27 to 31; a cell that is not a valid float throws FormatException and
				// the load stops there.
				m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');
			// Column 0 was parsed by Load, so reading resumes at column 1.
			int index=1;
			m_Name = (strArray[index++]);
			m_Icon = (strArray[index++]);
			m_MenPai = int.Parse(strArray[index++]);
			m_Type = int.Parse(strArray[index++]);
			m_Position = int.Parse(strArray[index++]);
			m_MaxLevel = int.Parse(strArray[index++]);
			m_SkillType = int.Parse(strArray[index++]);
			// This must keep the same interleaving as the eager branch, or each unlock list would
			// receive another list's columns.
			m_UnLockLogicList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockIdList.Add(int.Parse(strArray[index++]));m_UnLockValueList.Add(int.Parse(strArray[index++]));m_UnLockLogicList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockIdList.Add(int.Parse(strArray[index++]));m_UnLockValueList.Add(int.Parse(strArray[index++]));m_UnLockLogicList.Add(int.Parse(strArray[index++]));m_UnLockTypeList.Add(int.Parse(strArray[index++]));m_UnLockIdList.Add(int.Parse(strArray[index++]));m_UnLockValueList.Add(int.Parse(strArray[index++]));
			m_TakeEffectType = int.Parse(strArray[index++]);
			m_TakeEffectValue = int.Parse(strArray[index++]);
			m_TakeEffectTypeSec = int.Parse(strArray[index++]);
			m_TakeEffectValueSec = int.Parse(strArray[index++]);
			m_AddSystemId = int.Parse(strArray[index++]);
			m_AddSystemPoint = int.Parse(strArray[index++]);
			m_StrDescId = int.Parse(strArray[index++]);
			m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));m_DescParamList.Add(float.Parse(strArray[index++], CultureInfo.InvariantCulture));
			mIsInit = true;
			// Releases the raw row once every field is filled; the getters will not call Init
			// again because mIsInit is now true.
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShenShiBaseProvider : Shark.DataInstance<Tab_ShenShiBase>
	{
	}
	
}
