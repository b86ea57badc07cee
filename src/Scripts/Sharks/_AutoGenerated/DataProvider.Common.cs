/*
 * Turns tab-separated table rows into typed records, one record class per table, each paired with
 * an empty provider class that derives from DataInstance. Each record's Load takes one row and
 * splits it on tab characters. When DataProvider.IsDelayLoad is set, Load parses only the leading
 * id field and keeps the raw row. The first read of any other property then calls Init, which
 * parses the remaining fields once and drops the stored row. Otherwise Load parses every field at
 * once. Column 0 is always the id, and later columns map to fields in a fixed order.
 */
using UnityEngine;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Holds five keyframes read from columns 1 to 20, in four-column groups of time, X, Y and Z.
	/// Keyframe k sits at columns 1+4k through 4+4k, so keyframe 2 reads columns 9, 10, 11 and 12.
	/// After parsing, index k of all four lists refers to that same keyframe, so each list holds
	/// five entries.
	/// </summary>
	public class Tab_AnimationCurve : IDataUnit
	{
		/// <summary>
		/// The id is parsed in both load modes and is never lazy, so Id and GetId work straight
		/// after Load without triggering Init.
		/// </summary>
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		/// <summary>
		/// The four lists are parallel: entry k of each comes from the same keyframe group.
		/// Reordering any Add call in Load or Init breaks that pairing.
		/// </summary>
		private List<int> m_TimeList = new List<int>();
		public List<int> TimeList
		{
			get
			{
				// This guard appears in every lazy getter. On the first read in delayed mode it
				// parses the stored row into all fields at once, not just the one being read.
				if (!mIsInit)
				{
					Init();
				}
				return this.m_TimeList;
			}
			set
			{
				// A setter does not set mIsInit. In delayed mode, assigning before any getter has
				// run leaves Init pending, and the first read then parses the row into whatever
				// list is current.
				this.m_TimeList = value;
			}
		}
		private List<float> m_SpeedXList = new List<float>();
		public List<float> SpeedXList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_SpeedXList;
			}
			set
			{
				this.m_SpeedXList = value;
			}
		}
		private List<float> m_SpeedYList = new List<float>();
		public List<float> SpeedYList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_SpeedYList;
			}
			set
			{
				this.m_SpeedYList = value;
			}
		}
		private List<float> m_SpeedZList = new List<float>();
		public List<float> SpeedZList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_SpeedZList;
			}
			set
			{
				this.m_SpeedZList = value;
			}
		}
		/// <summary>
		/// Needs at least 21 tab-separated fields. Extra trailing fields are ignored. Split keeps
		/// empty fields, so an empty cell reaches int.Parse or float.Parse as an empty string and
		/// throws FormatException.
		/// </summary>
		public void Load(string dataRow)
		{
			// In delayed mode, format errors in columns after the id surface on the first property
			// read rather than during Load.
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                // Takes the text up to the first tab. For "7\t120\t0.5..." that is "7". A row with
                // no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                // The lists are appended to and never cleared. A second eager Load on the same
                // object therefore grows each list from five to ten entries.
                this.m_TimeList.Add(int.Parse(tabRow[1]));
                // InvariantCulture fixes '.' as the decimal separator, so "0.5" parses as one half
                // on any device locale. The int.Parse calls use the current culture.
                this.m_SpeedXList.Add(float.Parse(tabRow[2], CultureInfo.InvariantCulture));
                this.m_SpeedYList.Add(float.Parse(tabRow[3], CultureInfo.InvariantCulture));
                this.m_SpeedZList.Add(float.Parse(tabRow[4], CultureInfo.InvariantCulture));
                this.m_TimeList.Add(int.Parse(tabRow[5]));
                this.m_SpeedXList.Add(float.Parse(tabRow[6], CultureInfo.InvariantCulture));
                this.m_SpeedYList.Add(float.Parse(tabRow[7], CultureInfo.InvariantCulture));
                this.m_SpeedZList.Add(float.Parse(tabRow[8], CultureInfo.InvariantCulture));
                this.m_TimeList.Add(int.Parse(tabRow[9]));
                this.m_SpeedXList.Add(float.Parse(tabRow[10], CultureInfo.InvariantCulture));
                this.m_SpeedYList.Add(float.Parse(tabRow[11], CultureInfo.InvariantCulture));
                this.m_SpeedZList.Add(float.Parse(tabRow[12], CultureInfo.InvariantCulture));
                this.m_TimeList.Add(int.Parse(tabRow[13]));
                this.m_SpeedXList.Add(float.Parse(tabRow[14], CultureInfo.InvariantCulture));
                this.m_SpeedYList.Add(float.Parse(tabRow[15], CultureInfo.InvariantCulture));
                this.m_SpeedZList.Add(float.Parse(tabRow[16], CultureInfo.InvariantCulture));
                this.m_TimeList.Add(int.Parse(tabRow[17]));
                this.m_SpeedXList.Add(float.Parse(tabRow[18], CultureInfo.InvariantCulture));
                this.m_SpeedYList.Add(float.Parse(tabRow[19], CultureInfo.InvariantCulture));
                this.m_SpeedZList.Add(float.Parse(tabRow[20], CultureInfo.InvariantCulture));
                // Marking the record parsed stops the lazy getters from calling Init and appending
                // the same keyframes a second time.
                mIsInit = true;
			}
		}
		/// <summary>
		/// Returns the same value as the Id property. It is presumably the key the IDataUnit
		/// contract exposes.
		/// </summary>
		public int GetId()
		{
			return this.m_Id;
		}
        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init. Init resets it to
        /// empty.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Set only after every field has parsed. If a parse throws partway, the flag stays false
        /// and the row is kept, so the next getter runs Init again. That rerun appends again to any
        /// list entries added before the failure.
        /// </summary>
        bool mIsInit = false;
		/// <summary>
		/// Mirrors the eager branch of Load but skips column 0, because the id was already set from
		/// the substring. Column indexes here must stay in step with Load.
		/// </summary>
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            this.m_TimeList.Add(int.Parse(tabRow[1]));
            this.m_SpeedXList.Add(float.Parse(tabRow[2], CultureInfo.InvariantCulture));
            this.m_SpeedYList.Add(float.Parse(tabRow[3], CultureInfo.InvariantCulture));
            this.m_SpeedZList.Add(float.Parse(tabRow[4], CultureInfo.InvariantCulture));
            this.m_TimeList.Add(int.Parse(tabRow[5]));
            this.m_SpeedXList.Add(float.Parse(tabRow[6], CultureInfo.InvariantCulture));
            this.m_SpeedYList.Add(float.Parse(tabRow[7], CultureInfo.InvariantCulture));
            this.m_SpeedZList.Add(float.Parse(tabRow[8], CultureInfo.InvariantCulture));
            this.m_TimeList.Add(int.Parse(tabRow[9]));
            this.m_SpeedXList.Add(float.Parse(tabRow[10], CultureInfo.InvariantCulture));
            this.m_SpeedYList.Add(float.Parse(tabRow[11], CultureInfo.InvariantCulture));
            this.m_SpeedZList.Add(float.Parse(tabRow[12], CultureInfo.InvariantCulture));
            this.m_TimeList.Add(int.Parse(tabRow[13]));
            this.m_SpeedXList.Add(float.Parse(tabRow[14], CultureInfo.InvariantCulture));
            this.m_SpeedYList.Add(float.Parse(tabRow[15], CultureInfo.InvariantCulture));
            this.m_SpeedZList.Add(float.Parse(tabRow[16], CultureInfo.InvariantCulture));
            this.m_TimeList.Add(int.Parse(tabRow[17]));
            this.m_SpeedXList.Add(float.Parse(tabRow[18], CultureInfo.InvariantCulture));
            this.m_SpeedYList.Add(float.Parse(tabRow[19], CultureInfo.InvariantCulture));
            this.m_SpeedZList.Add(float.Parse(tabRow[20], CultureInfo.InvariantCulture));
            mIsInit = true;
            // Clearing the row releases the string once its fields are held in typed form. Nothing
            // re-reads it, because mIsInit is now true.
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_AnimationCurve to the generic DataInstance base and adds no members of its own.
	/// </summary>
	public class Tab_AnimationCurveProvider : DataInstance<Tab_AnimationCurve>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Three-column record: id, a raw name string and an integer number from column 2.
	/// </summary>
	public class Tab_AreaCode : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private string m_Name;
		public string Name
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
		private int m_FrontNumber;
		public int FrontNumber
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FrontNumber;
			}
			set
			{
				this.m_FrontNumber = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                // Same id-only parse as the other records. A row whose first tab comes straight
                // away gives an empty id string and a FormatException.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                // Strings are stored verbatim, with no trimming or parsing. A blank cell gives an
                // empty name, not null.
                this.m_Name = tabRow[1];
                this.m_FrontNumber = int.Parse(tabRow[2]);
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		/// <summary>
		/// Reads columns 1 and 2 only. A row with fewer than three fields throws
		/// IndexOutOfRangeException here on the first Name or FrontNumber read.
		/// </summary>
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            this.m_Name = tabRow[1];
            this.m_FrontNumber = int.Parse(tabRow[2]);
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_AreaCode to DataInstance with no added members.
	/// </summary>
	public class Tab_AreaCodeProvider : DataInstance<Tab_AreaCode>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Four integer columns: id, then three values in columns 1 to 3. Every non-id getter is lazy
	/// in delayed mode.
	/// </summary>
	public class Tab_AttributeLess : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private int m_CombatPower;
		public int CombatPower
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CombatPower;
			}
			set
			{
				this.m_CombatPower = value;
			}
		}
		private int m_Attack;
		public int Attack
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Attack;
			}
			set
			{
				this.m_Attack = value;
			}
		}
		private int m_Defence;
		public int Defence
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Defence;
			}
			set
			{
				this.m_Defence = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                // int.Parse takes no culture argument, so it follows the current culture's sign
                // rules. A value like "1,000" throws rather than parsing as a thousand.
                this.m_CombatPower = int.Parse(tabRow[1]);
                this.m_Attack = int.Parse(tabRow[2]);
                this.m_Defence = int.Parse(tabRow[3]);
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            // Same column order as the eager branch. Both branches must be changed together when
            // the table layout changes.
            this.m_CombatPower = int.Parse(tabRow[1]);
            this.m_Attack = int.Parse(tabRow[2]);
            this.m_Defence = int.Parse(tabRow[3]);
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_AttributeLess to DataInstance with no added members.
	/// </summary>
	public class Tab_AttributeLessProvider : DataInstance<Tab_AttributeLess>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Seven-column record: id, three raw strings in columns 1 to 3, then three integers in columns
	/// 4 to 6.
	/// </summary>
	public class Tab_BottomRightMenu : IDataUnit
	{
		/// <summary>
		/// This record names its key m_ID and ID rather than m_Id and Id. GetId reads this field.
		/// </summary>
		private int m_ID;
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
		private string m_NameLabel;
		public string NameLabel
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_NameLabel;
			}
			set
			{
				this.m_NameLabel = value;
			}
		}
		private string m_Name;
		public string Name
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
		private string m_Icon;
		public string Icon
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Icon;
			}
			set
			{
				this.m_Icon = value;
			}
		}
		private int m_FunctionBaseID;
		public int FunctionBaseID
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FunctionBaseID;
			}
			set
			{
				this.m_FunctionBaseID = value;
			}
		}
		private int m_SortId;
		public int SortId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_SortId;
			}
			set
			{
				this.m_SortId = value;
			}
		}
		private int m_UIInfo;
		public int UIInfo
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_UIInfo;
			}
			set
			{
				this.m_UIInfo = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_ID = int.Parse(tabRow[0]);
                // The three text columns are copied as-is. An empty cell stays an empty string.
                this.m_NameLabel = tabRow[1];
                this.m_Name = tabRow[2];
                this.m_Icon = tabRow[3];
                this.m_FunctionBaseID = int.Parse(tabRow[4]);
                this.m_SortId = int.Parse(tabRow[5]);
                this.m_UIInfo = int.Parse(tabRow[6]);
                mIsInit = true;
			}
		}
		/// <summary>
		/// Returns m_ID, the only field set by a delayed Load.
		/// </summary>
		public int GetId()
		{
			return this.m_ID;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            // A row with only the id and no other tabs splits into one element, so this first
            // index access throws.
            this.m_NameLabel = tabRow[1];
            this.m_Name = tabRow[2];
            this.m_Icon = tabRow[3];
            this.m_FunctionBaseID = int.Parse(tabRow[4]);
            this.m_SortId = int.Parse(tabRow[5]);
            this.m_UIInfo = int.Parse(tabRow[6]);
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_BottomRightMenu to DataInstance with no added members.
	/// </summary>
	public class Tab_BottomRightMenuProvider : DataInstance<Tab_BottomRightMenu>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Five-column record: integer id, integer in column 1, then three floats in columns 2 to 4.
	/// </summary>
	public class Tab_Bullet : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private int m_EffectId;
		public int EffectId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_EffectId;
			}
			set
			{
				this.m_EffectId = value;
			}
		}
		private float m_Duration;
		public float Duration
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Duration;
			}
			set
			{
				this.m_Duration = value;
			}
		}
		private float m_Delay;
		public float Delay
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Delay;
			}
			set
			{
				this.m_Delay = value;
			}
		}
		private float m_HeightRefix;
		public float HeightRefix
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_HeightRefix;
			}
			set
			{
				this.m_HeightRefix = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                this.m_EffectId = int.Parse(tabRow[1]);
                // For example, a cell "1.25" gives 1.25f under InvariantCulture. A cell "1,25"
                // throws FormatException, because ',' is read as a group separator and not a
                // decimal separator.
                this.m_Duration = float.Parse(tabRow[2], CultureInfo.InvariantCulture);
                this.m_Delay = float.Parse(tabRow[3], CultureInfo.InvariantCulture);
                this.m_HeightRefix = float.Parse(tabRow[4], CultureInfo.InvariantCulture);
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		/// <summary>
		/// The three float columns use the same invariant parsing here as in Load, so both modes
		/// give the same values.
		/// </summary>
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            this.m_EffectId = int.Parse(tabRow[1]);
            this.m_Duration = float.Parse(tabRow[2], CultureInfo.InvariantCulture);
            this.m_Delay = float.Parse(tabRow[3], CultureInfo.InvariantCulture);
            this.m_HeightRefix = float.Parse(tabRow[4], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_Bullet to DataInstance with no added members.
	/// </summary>
	public class Tab_BulletProvider : DataInstance<Tab_Bullet>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Ten-column record: id, an integer in column 1, and eight floats from columns 2 to 9
	/// collected in one list.
	/// </summary>
	public class Tab_CameraEffect : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private int m_Type;
		public int Type
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}
        /// <summary>
        /// Always holds eight values once parsed. ParamList[i] comes from column i+2, so
        /// ParamList[0] is column 2 and ParamList[7] is column 9.
        /// </summary>
        private List<float> m_ParamList = new List<float>();
		public List<float> ParamList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_ParamList;
			}
			set
			{
				this.m_ParamList = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                this.m_Type = int.Parse(tabRow[1]);
                // Order of Add calls defines list index. Inserting a column in the table shifts
                // every later index.
                this.m_ParamList.Add(float.Parse(tabRow[2], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[3], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[4], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[5], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[6], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[7], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[8], CultureInfo.InvariantCulture));
                this.m_ParamList.Add(float.Parse(tabRow[9], CultureInfo.InvariantCulture));
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		/// <summary>
		/// Init parses Type even though the eager branch also does. Only the id is excluded here,
		/// since a delayed Load has already set it.
		/// </summary>
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            this.m_Type = int.Parse(tabRow[1]);
            this.m_ParamList.Add(float.Parse(tabRow[2], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[3], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[4], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[5], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[6], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[7], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[8], CultureInfo.InvariantCulture));
            this.m_ParamList.Add(float.Parse(tabRow[9], CultureInfo.InvariantCulture));
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_CameraEffect to DataInstance with no added members.
	/// </summary>
	public class Tab_CameraEffectProvider : DataInstance<Tab_CameraEffect>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Twenty-three-column record of integers. Columns 1 to 6 are single values, and 7 to 12 form
	/// two three-element lists. Columns 13 to 16 are single values, and 17 to 21 form a
	/// three-element and a two-element list. Column 22 is the last single value.
	/// </summary>
	public class Tab_CharAnim : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private int m_Idle;
		public int Idle
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Idle;
			}
			set
			{
				this.m_Idle = value;
			}
		}
		private int m_Run;
		public int Run
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Run;
			}
			set
			{
				this.m_Run = value;
			}
		}
		private int m_CombatIdle;
		public int CombatIdle
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CombatIdle;
			}
			set
			{
				this.m_CombatIdle = value;
			}
		}
		private int m_CombatRun;
		public int CombatRun
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CombatRun;
			}
			set
			{
				this.m_CombatRun = value;
			}
		}
		private int m_Xiuxian;
		public int Xiuxian
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Xiuxian;
			}
			set
			{
				this.m_Xiuxian = value;
			}
		}
		private int m_FlyIdle;
		public int FlyIdle
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyIdle;
			}
			set
			{
				this.m_FlyIdle = value;
			}
		}
        /// <summary>
        /// Filled from columns 7, 8 and 9, in that order, so it holds three entries after parsing.
        /// </summary>
        private List<int> m_FlyLandList = new List<int>();
		public List<int> FlyLandList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyLandList;
			}
			set
			{
				this.m_FlyLandList = value;
			}
		}
        private List<int> m_FlyTakeOffList = new List<int>();
		public List<int> FlyTakeOffList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyTakeOffList;
			}
			set
			{
				this.m_FlyTakeOffList = value;
			}
		}
		private int m_FlyUp;
		public int FlyUp
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyUp;
			}
			set
			{
				this.m_FlyUp = value;
			}
		}
		private int m_FlyDown;
		public int FlyDown
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyDown;
			}
			set
			{
				this.m_FlyDown = value;
			}
		}
		private int m_PreFlySpeedUp;
		public int PreFlySpeedUp
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_PreFlySpeedUp;
			}
			set
			{
				this.m_PreFlySpeedUp = value;
			}
		}
		private int m_FlySpeedUp;
		public int FlySpeedUp
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlySpeedUp;
			}
			set
			{
				this.m_FlySpeedUp = value;
			}
		}
        private List<int> m_FlyMoveList = new List<int>();
		public List<int> FlyMoveList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyMoveList;
			}
			set
			{
				this.m_FlyMoveList = value;
			}
		}
        private List<int> m_FlyXiuXianList = new List<int>();
		public List<int> FlyXiuXianList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FlyXiuXianList;
			}
			set
			{
				this.m_FlyXiuXianList = value;
			}
		}
		private int m_CaiJi;
		public int CaiJi
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CaiJi;
			}
			set
			{
				this.m_CaiJi = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                this.m_Idle = int.Parse(tabRow[1]);
                this.m_Run = int.Parse(tabRow[2]);
                this.m_CombatIdle = int.Parse(tabRow[3]);
                this.m_CombatRun = int.Parse(tabRow[4]);
                this.m_Xiuxian = int.Parse(tabRow[5]);
                this.m_FlyIdle = int.Parse(tabRow[6]);
                // The lists take consecutive columns. Here the first list ends at column 9 and the
                // next starts at column 10.
                this.m_FlyLandList.Add(int.Parse(tabRow[7]));
                this.m_FlyLandList.Add(int.Parse(tabRow[8]));
                this.m_FlyLandList.Add(int.Parse(tabRow[9]));
                this.m_FlyTakeOffList.Add(int.Parse(tabRow[10]));
                this.m_FlyTakeOffList.Add(int.Parse(tabRow[11]));
                this.m_FlyTakeOffList.Add(int.Parse(tabRow[12]));
                this.m_FlyUp = int.Parse(tabRow[13]);
                this.m_FlyDown = int.Parse(tabRow[14]);
                this.m_PreFlySpeedUp = int.Parse(tabRow[15]);
                this.m_FlySpeedUp = int.Parse(tabRow[16]);
                this.m_FlyMoveList.Add(int.Parse(tabRow[17]));
                this.m_FlyMoveList.Add(int.Parse(tabRow[18]));
                this.m_FlyMoveList.Add(int.Parse(tabRow[19]));
                // This list takes only two columns, 20 and 21, unlike the three-entry lists before
                // it.
                this.m_FlyXiuXianList.Add(int.Parse(tabRow[20]));
                this.m_FlyXiuXianList.Add(int.Parse(tabRow[21]));
                // Column 22 is the highest index read, so a row needs at least 23 fields.
                this.m_CaiJi = int.Parse(tabRow[22]);
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		/// <summary>
		/// Same 22 parses as the eager branch, minus the id. Each list ends up with the same length
		/// as in eager mode.
		/// </summary>
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            this.m_Idle = int.Parse(tabRow[1]);
            this.m_Run = int.Parse(tabRow[2]);
            this.m_CombatIdle = int.Parse(tabRow[3]);
            this.m_CombatRun = int.Parse(tabRow[4]);
            this.m_Xiuxian = int.Parse(tabRow[5]);
            this.m_FlyIdle = int.Parse(tabRow[6]);
            this.m_FlyLandList.Add(int.Parse(tabRow[7]));
            this.m_FlyLandList.Add(int.Parse(tabRow[8]));
            this.m_FlyLandList.Add(int.Parse(tabRow[9]));
            this.m_FlyTakeOffList.Add(int.Parse(tabRow[10]));
            this.m_FlyTakeOffList.Add(int.Parse(tabRow[11]));
            this.m_FlyTakeOffList.Add(int.Parse(tabRow[12]));
            this.m_FlyUp = int.Parse(tabRow[13]);
            this.m_FlyDown = int.Parse(tabRow[14]);
            this.m_PreFlySpeedUp = int.Parse(tabRow[15]);
            this.m_FlySpeedUp = int.Parse(tabRow[16]);
            this.m_FlyMoveList.Add(int.Parse(tabRow[17]));
            this.m_FlyMoveList.Add(int.Parse(tabRow[18]));
            this.m_FlyMoveList.Add(int.Parse(tabRow[19]));
            this.m_FlyXiuXianList.Add(int.Parse(tabRow[20]));
            this.m_FlyXiuXianList.Add(int.Parse(tabRow[21]));
            this.m_CaiJi = int.Parse(tabRow[22]);
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_CharAnim to DataInstance with no added members.
	/// </summary>
	public class Tab_CharAnimProvider : DataInstance<Tab_CharAnim>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Seven-column record: id, an integer in column 1, and five integers from columns 2 to 6
	/// gathered into one list.
	/// </summary>
	public class Tab_CharAnimEffect : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private int m_AnimiD;
		public int AnimiD
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_AnimiD;
			}
			set
			{
				this.m_AnimiD = value;
			}
		}
        private List<int> m_EffectIDList = new List<int>();
		public List<int> EffectIDList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_EffectIDList;
			}
			set
			{
				this.m_EffectIDList = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                this.m_AnimiD = int.Parse(tabRow[1]);
                // EffectIDList[i] comes from column i+2. All five columns must be present and
                // numeric, or the parse throws.
                this.m_EffectIDList.Add(int.Parse(tabRow[2]));
                this.m_EffectIDList.Add(int.Parse(tabRow[3]));
                this.m_EffectIDList.Add(int.Parse(tabRow[4]));
                this.m_EffectIDList.Add(int.Parse(tabRow[5]));
                this.m_EffectIDList.Add(int.Parse(tabRow[6]));
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            // Column 1 feeds AnimiD. The list then takes columns 2 to 6, just as in Load.
            this.m_AnimiD = int.Parse(tabRow[1]);
            this.m_EffectIDList.Add(int.Parse(tabRow[2]));
            this.m_EffectIDList.Add(int.Parse(tabRow[3]));
            this.m_EffectIDList.Add(int.Parse(tabRow[4]));
            this.m_EffectIDList.Add(int.Parse(tabRow[5]));
            this.m_EffectIDList.Add(int.Parse(tabRow[6]));
            mIsInit = true;
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_CharAnimEffect to DataInstance with no added members.
	/// </summary>
	public class Tab_CharAnimEffectProvider : DataInstance<Tab_CharAnimEffect>
	{
	}
}
namespace Shark
{
	/// <summary>
	/// Twenty-seven-column record mixing strings, floats and integers. Columns 1 to 5 are raw
	/// strings, 6 to 10 floats, and 11 an integer. Columns 12 to 17 form a six-integer list, and 18
	/// to 23 are mixed single values. Columns 24 to 26 form a three-integer list.
	/// </summary>
	public class Tab_CharModel : IDataUnit
	{
		private int m_Id;
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}
		private string m_Name;
		public string Name
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
		private string m_Title;
		public string Title
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Title;
			}
			set
			{
				this.m_Title = value;
			}
		}
		private string m_ResPath;
		public string ResPath
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_ResPath;
			}
			set
			{
				this.m_ResPath = value;
			}
		}
		private string m_AnimPath;
		public string AnimPath
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_AnimPath;
			}
			set
			{
				this.m_AnimPath = value;
			}
		}
		private string m_HeadPic;
		public string HeadPic
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_HeadPic;
			}
			set
			{
				this.m_HeadPic = value;
			}
		}
		private float m_ModelRadius;
		public float ModelRadius
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_ModelRadius;
			}
			set
			{
				this.m_ModelRadius = value;
			}
		}
		private float m_ModelHeight;
		public float ModelHeight
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_ModelHeight;
			}
			set
			{
				this.m_ModelHeight = value;
			}
		}
		private float m_HeadInfoHeight;
		public float HeadInfoHeight
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_HeadInfoHeight;
			}
			set
			{
				this.m_HeadInfoHeight = value;
			}
		}
		private float m_DamageInfoHeight;
		public float DamageInfoHeight
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_DamageInfoHeight;
			}
			set
			{
				this.m_DamageInfoHeight = value;
			}
		}
		private float m_Scale;
		public float Scale
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_Scale;
			}
			set
			{
				this.m_Scale = value;
			}
		}
		private int m_ModelType;
		public int ModelType
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_ModelType;
			}
			set
			{
				this.m_ModelType = value;
			}
		}
        /// <summary>
        /// Holds six integers read from columns 12 through 17. Index i maps to column i+12.
        /// </summary>
        private List<int> m_DeyColorList = new List<int>();
		public List<int> DeyColorList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_DeyColorList;
			}
			set
			{
				this.m_DeyColorList = value;
			}
		}
		private float m_FresnelPower;
		public float FresnelPower
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FresnelPower;
			}
			set
			{
				this.m_FresnelPower = value;
			}
		}
		private float m_FresnelSize;
		public float FresnelSize
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FresnelSize;
			}
			set
			{
				this.m_FresnelSize = value;
			}
		}
		private int m_FakeObjId;
		public int FakeObjId
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_FakeObjId;
			}
			set
			{
				this.m_FakeObjId = value;
			}
		}
		private float m_CamZDis;
		public float CamZDis
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CamZDis;
			}
			set
			{
				this.m_CamZDis = value;
			}
		}
		private float m_CamYDis;
		public float CamYDis
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CamYDis;
			}
			set
			{
				this.m_CamYDis = value;
			}
		}
		private float m_CamYRota;
		public float CamYRota
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CamYRota;
			}
			set
			{
				this.m_CamYRota = value;
			}
		}
        private List<int> m_CharAnimEffectIdList = new List<int>();
		public List<int> CharAnimEffectIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return this.m_CharAnimEffectIdList;
			}
			// Replacing the list drops the parsed entries. In delayed mode, replacing it before
			// any read leaves Init to append three entries to the new list.
			set
			{
				this.m_CharAnimEffectIdList = value;
			}
		}
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                string[] tabRow = dataRow.Split('\t');
                this.m_Id = int.Parse(tabRow[0]);
                this.m_Name = tabRow[1];
                this.m_Title = tabRow[2];
                this.m_ResPath = tabRow[3];
                this.m_AnimPath = tabRow[4];
                this.m_HeadPic = tabRow[5];
                this.m_ModelRadius = float.Parse(tabRow[6], CultureInfo.InvariantCulture);
                this.m_ModelHeight = float.Parse(tabRow[7], CultureInfo.InvariantCulture);
                this.m_HeadInfoHeight = float.Parse(tabRow[8], CultureInfo.InvariantCulture);
                this.m_DamageInfoHeight = float.Parse(tabRow[9], CultureInfo.InvariantCulture);
                this.m_Scale = float.Parse(tabRow[10], CultureInfo.InvariantCulture);
                this.m_ModelType = int.Parse(tabRow[11]);
                // Six consecutive columns go into one list, so the float that follows is read from
                // column 18, not 13.
                this.m_DeyColorList.Add(int.Parse(tabRow[12]));
                this.m_DeyColorList.Add(int.Parse(tabRow[13]));
                this.m_DeyColorList.Add(int.Parse(tabRow[14]));
                this.m_DeyColorList.Add(int.Parse(tabRow[15]));
                this.m_DeyColorList.Add(int.Parse(tabRow[16]));
                this.m_DeyColorList.Add(int.Parse(tabRow[17]));
                this.m_FresnelPower = float.Parse(tabRow[18], CultureInfo.InvariantCulture);
                this.m_FresnelSize = float.Parse(tabRow[19], CultureInfo.InvariantCulture);
                this.m_FakeObjId = int.Parse(tabRow[20]);
                this.m_CamZDis = float.Parse(tabRow[21], CultureInfo.InvariantCulture);
                this.m_CamYDis = float.Parse(tabRow[22], CultureInfo.InvariantCulture);
                this.m_CamYRota = float.Parse(tabRow[23], CultureInfo.InvariantCulture);
                // The last three columns, 24 to 26, fill this list. A row needs at least 27
                // fields.
                this.m_CharAnimEffectIdList.Add(int.Parse(tabRow[24]));
                this.m_CharAnimEffectIdList.Add(int.Parse(tabRow[25]));
                this.m_CharAnimEffectIdList.Add(int.Parse(tabRow[26]));
                // Set only after all 27 fields have parsed, so a failure earlier in the row leaves
                // the record unmarked.
                mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.m_Id;
		}
        string dataRow = string.Empty;
        bool mIsInit = false;
		/// <summary>
		/// Same column map as the eager branch from column 1 onward. A layout change must update
		/// both the branch and Init.
		/// </summary>
		void Init()
		{
            string[] tabRow = dataRow.Split('\t');
            this.m_Name = tabRow[1];
            this.m_Title = tabRow[2];
            this.m_ResPath = tabRow[3];
            this.m_AnimPath = tabRow[4];
            this.m_HeadPic = tabRow[5];
            this.m_ModelRadius = float.Parse(tabRow[6], CultureInfo.InvariantCulture);
            this.m_ModelHeight = float.Parse(tabRow[7], CultureInfo.InvariantCulture);
            this.m_HeadInfoHeight = float.Parse(tabRow[8], CultureInfo.InvariantCulture);
            this.m_DamageInfoHeight = float.Parse(tabRow[9], CultureInfo.InvariantCulture);
            this.m_Scale = float.Parse(tabRow[10], CultureInfo.InvariantCulture);
            this.m_ModelType = int.Parse(tabRow[11]);
            this.m_DeyColorList.Add(int.Parse(tabRow[12]));
            this.m_DeyColorList.Add(int.Parse(tabRow[13]));
            this.m_DeyColorList.Add(int.Parse(tabRow[14]));
            this.m_DeyColorList.Add(int.Parse(tabRow[15]));
            this.m_DeyColorList.Add(int.Parse(tabRow[16]));
            this.m_DeyColorList.Add(int.Parse(tabRow[17]));
            this.m_FresnelPower = float.Parse(tabRow[18], CultureInfo.InvariantCulture);
            this.m_FresnelSize = float.Parse(tabRow[19], CultureInfo.InvariantCulture);
            this.m_FakeObjId = int.Parse(tabRow[20]);
            this.m_CamZDis = float.Parse(tabRow[21], CultureInfo.InvariantCulture);
            this.m_CamYDis = float.Parse(tabRow[22], CultureInfo.InvariantCulture);
            this.m_CamYRota = float.Parse(tabRow[23], CultureInfo.InvariantCulture);
            this.m_CharAnimEffectIdList.Add(int.Parse(tabRow[24]));
            this.m_CharAnimEffectIdList.Add(int.Parse(tabRow[25]));
            this.m_CharAnimEffectIdList.Add(int.Parse(tabRow[26]));
            mIsInit = true;
            // The row string is dropped here. From now on, every getter returns the parsed fields
            // without splitting again.
            dataRow = string.Empty;
		}
		
	}
}
namespace Shark
{
	/// <summary>
	/// Binds Tab_CharModel to DataInstance with no added members.
	/// </summary>
	public class Tab_CharModelProvider : DataInstance<Tab_CharModel>
	{
	}
}
