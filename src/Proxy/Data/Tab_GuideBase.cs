/*
 * Holds one row of a 38-column table keyed by Id, mixing integers, strings, floats, booleans and a
 * three-string ParamList. Load parses every column at once, or under DataProvider.IsDelayLoad
 * keeps the raw row and reads only Id. In delay-load mode Init parses columns 1 to 37 on the first
 * read of any other property. Both paths share one fixed column layout, so a change to the table's
 * columns needs the same change in Load and Init.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
	public class Tab_GuideBase : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// Id is read eagerly in both Load modes, so this getter and GetId need no Init check.
		/// </summary>
		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id=value;
			}
		}
		private int m_NextID;
		public int NextID
		{
			get
			{
				if(!mIsInit) Init();
				return m_NextID;
			}
			set
			{
				m_NextID=value;
			}
		}
		private string m_UIName;
		public string UIName
		{
			get
			{
				if(!mIsInit) Init();
				return m_UIName;
			}
			set
			{
				m_UIName=value;
			}
		}
		private float m_BgAlpha;
		public float BgAlpha
		{
			get
			{
				if(!mIsInit) Init();
				return m_BgAlpha;
			}
			set
			{
				m_BgAlpha=value;
			}
		}
		/// <summary>
		/// Stored as the integer from column 4 rather than as a TRUE/FALSE flag like the mirror and
		/// dialog columns. It goes through int.Parse, so text such as "true" in that cell throws.
		/// </summary>
		private int m_IsShowArrow;
		public int IsShowArrow
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsShowArrow;
			}
			set
			{
				m_IsShowArrow=value;
			}
		}
		private int m_ArrowPosX;
		public int ArrowPosX
		{
			get
			{
				if(!mIsInit) Init();
				return m_ArrowPosX;
			}
			set
			{
				m_ArrowPosX=value;
			}
		}
		private int m_ArrowPosY;
		public int ArrowPosY
		{
			get
			{
				if(!mIsInit) Init();
				return m_ArrowPosY;
			}
			set
			{
				m_ArrowPosY=value;
			}
		}
		private int m_ArrowRotate;
		public int ArrowRotate
		{
			get
			{
				if(!mIsInit) Init();
				return m_ArrowRotate;
			}
			set
			{
				m_ArrowRotate=value;
			}
		}
		private bool m_ArrowMirror;
		public bool ArrowMirror
		{
			get
			{
				if(!mIsInit) Init();
				return m_ArrowMirror;
			}
			set
			{
				m_ArrowMirror=value;
			}
		}
		private bool m_IsShowDialog;
		public bool IsShowDialog
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsShowDialog;
			}
			set
			{
				m_IsShowDialog=value;
			}
		}
		private bool m_DialogMirror;
		public bool DialogMirror
		{
			get
			{
				if(!mIsInit) Init();
				return m_DialogMirror;
			}
			set
			{
				m_DialogMirror=value;
			}
		}
		private int m_DialogPosX;
		public int DialogPosX
		{
			get
			{
				if(!mIsInit) Init();
				return m_DialogPosX;
			}
			set
			{
				m_DialogPosX=value;
			}
		}
		private int m_DialogPosY;
		public int DialogPosY
		{
			get
			{
				if(!mIsInit) Init();
				return m_DialogPosY;
			}
			set
			{
				m_DialogPosY=value;
			}
		}
		private int m_FakeObjectID;
		public int FakeObjectID
		{
			get
			{
				if(!mIsInit) Init();
				return m_FakeObjectID;
			}
			set
			{
				m_FakeObjectID=value;
			}
		}
		private bool m_FakeMirror;
		public bool FakeMirror
		{
			get
			{
				if(!mIsInit) Init();
				return m_FakeMirror;
			}
			set
			{
				m_FakeMirror=value;
			}
		}
		private int m_FakePosX;
		public int FakePosX
		{
			get
			{
				if(!mIsInit) Init();
				return m_FakePosX;
			}
			set
			{
				m_FakePosX=value;
			}
		}
		private int m_FakePosY;
		public int FakePosY
		{
			get
			{
				if(!mIsInit) Init();
				return m_FakePosY;
			}
			set
			{
				m_FakePosY=value;
			}
		}
		private string m_MissionHelpMsg;
		public string MissionHelpMsg
		{
			get
			{
				if(!mIsInit) Init();
				return m_MissionHelpMsg;
			}
			set
			{
				m_MissionHelpMsg=value;
			}
		}
		private int m_TextID;
		public int TextID
		{
			get
			{
				if(!mIsInit) Init();
				return m_TextID;
			}
			set
			{
				m_TextID=value;
			}
		}
		private int m_SoundID;
		public int SoundID
		{
			get
			{
				if(!mIsInit) Init();
				return m_SoundID;
			}
			set
			{
				m_SoundID=value;
			}
		}
		private bool m_CanSkip;
		public bool CanSkip
		{
			get
			{
				if(!mIsInit) Init();
				return m_CanSkip;
			}
			set
			{
				m_CanSkip=value;
			}
		}
		private int m_LiveTime;
		public int LiveTime
		{
			get
			{
				if(!mIsInit) Init();
				return m_LiveTime;
			}
			set
			{
				m_LiveTime=value;
			}
		}
		private bool m_FinishOnSkip;
		public bool FinishOnSkip
		{
			get
			{
				if(!mIsInit) Init();
				return m_FinishOnSkip;
			}
			set
			{
				m_FinishOnSkip=value;
			}
		}
		private bool m_IsInfoGuide;
		public bool IsInfoGuide
		{
			get
			{
				if(!mIsInit) Init();
				return m_IsInfoGuide;
			}
			set
			{
				m_IsInfoGuide=value;
			}
		}
		private int m_UIType;
		public int UIType
		{
			get
			{
				if(!mIsInit) Init();
				return m_UIType;
			}
			set
			{
				m_UIType=value;
			}
		}
		/// <summary>
		/// Takes columns 25-27 as raw strings, so the list always has three entries and empty cells
		/// stay as empty strings.
		/// </summary>
		private List<string> m_ParamList =new List<string>();
		public List<string> ParamList
		{
			get
			{
				if(!mIsInit) Init();
				return m_ParamList;
			}
			set
			{
				m_ParamList=value;
			}
		}
		private int m_MaskOffX;
		public int MaskOffX
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskOffX;
			}
			set
			{
				m_MaskOffX=value;
			}
		}
		private int m_MaskOffY;
		public int MaskOffY
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskOffY;
			}
			set
			{
				m_MaskOffY=value;
			}
		}
		private int m_MaskOffWidth;
		public int MaskOffWidth
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskOffWidth;
			}
			set
			{
				m_MaskOffWidth=value;
			}
		}
		private int m_MaskOffHeight;
		public int MaskOffHeight
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskOffHeight;
			}
			set
			{
				m_MaskOffHeight=value;
			}
		}
		private bool m_FinishGuide;
		public bool FinishGuide
		{
			get
			{
				if(!mIsInit) Init();
				return m_FinishGuide;
			}
			set
			{
				m_FinishGuide=value;
			}
		}
		private bool m_NeedRetry;
		public bool NeedRetry
		{
			get
			{
				if(!mIsInit) Init();
				return m_NeedRetry;
			}
			set
			{
				m_NeedRetry=value;
			}
		}
		private bool m_ShowMask;
		public bool ShowMask
		{
			get
			{
				if(!mIsInit) Init();
				return m_ShowMask;
			}
			set
			{
				m_ShowMask=value;
			}
		}
		private bool m_MaskPlayTween;
		public bool MaskPlayTween
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskPlayTween;
			}
			set
			{
				m_MaskPlayTween=value;
			}
		}
		private int m_MaskMaxScale;
		public int MaskMaxScale
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskMaxScale;
			}
			set
			{
				m_MaskMaxScale=value;
			}
		}
		/// <summary>
		/// Column 37 is the last one read, so a row needs at least 38 tab-separated fields or
		/// parsing throws IndexOutOfRangeException.
		/// </summary>
		private float m_MaskChangeTime;
		public float MaskChangeTime
		{
			get
			{
				if(!mIsInit) Init();
				return m_MaskChangeTime;
			}
			set
			{
				m_MaskChangeTime=value;
			}
		}
		/// <summary>
		/// Raw row kept only in delay-load mode. Init empties it after parsing, so it is empty
		/// whenever mIsInit is true.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The key is the text before the first tab, so "1001\t1002\t..." gives Id 1001
				// while NextID stays unparsed until Init.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] columns = dataRow.Split('\t');
				m_Id = int.Parse(columns[0]);
				m_NextID = int.Parse(columns[1]);
				m_UIName = columns[2];
				// InvariantCulture makes "0.75" parse as 0.75 even where the current culture uses
				// a comma as its decimal separator.
				m_BgAlpha = float.Parse(columns[3], CultureInfo.InvariantCulture);
				m_IsShowArrow = int.Parse(columns[4]);
				m_ArrowPosX = int.Parse(columns[5]);
				m_ArrowPosY = int.Parse(columns[6]);
				m_ArrowRotate = int.Parse(columns[7]);
				// A flag is true only when its cell upper-cases to TRUE. So "true" and "True" give
				// true, while "1", "yes" or an empty cell give false. Unlike the numeric columns,
				// a bad flag value never throws.
				m_ArrowMirror =  (columns[8].ToUpper().Equals("TRUE"))?true:false;
				m_IsShowDialog =  (columns[9].ToUpper().Equals("TRUE"))?true:false;
				m_DialogMirror =  (columns[10].ToUpper().Equals("TRUE"))?true:false;
				m_DialogPosX = int.Parse(columns[11]);
				m_DialogPosY = int.Parse(columns[12]);
				m_FakeObjectID = int.Parse(columns[13]);
				m_FakeMirror =  (columns[14].ToUpper().Equals("TRUE"))?true:false;
				m_FakePosX = int.Parse(columns[15]);
				m_FakePosY = int.Parse(columns[16]);
				m_MissionHelpMsg = columns[17];
				m_TextID = int.Parse(columns[18]);
				m_SoundID = int.Parse(columns[19]);
				m_CanSkip =  (columns[20].ToUpper().Equals("TRUE"))?true:false;
				m_LiveTime = int.Parse(columns[21]);
				m_FinishOnSkip =  (columns[22].ToUpper().Equals("TRUE"))?true:false;
				m_IsInfoGuide =  (columns[23].ToUpper().Equals("TRUE"))?true:false;
				m_UIType = int.Parse(columns[24]);
				// The three params keep column order, so ParamList[0] is column 25 and
				// ParamList[2] is column 27.
				m_ParamList.Add(columns[25]);
				m_ParamList.Add(columns[26]);
				m_ParamList.Add(columns[27]);
				m_MaskOffX = int.Parse(columns[28]);
				m_MaskOffY = int.Parse(columns[29]);
				m_MaskOffWidth = int.Parse(columns[30]);
				m_MaskOffHeight = int.Parse(columns[31]);
				m_FinishGuide =  (columns[32].ToUpper().Equals("TRUE"))?true:false;
				m_NeedRetry =  (columns[33].ToUpper().Equals("TRUE"))?true:false;
				m_ShowMask =  (columns[34].ToUpper().Equals("TRUE"))?true:false;
				m_MaskPlayTween =  (columns[35].ToUpper().Equals("TRUE"))?true:false;
				// MaskMaxScale is parsed as an integer, so a value such as "1.5" throws here,
				// while MaskChangeTime in the next column accepts decimals.
				m_MaskMaxScale = int.Parse(columns[36]);
				m_MaskChangeTime = float.Parse(columns[37], CultureInfo.InvariantCulture);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Must mirror the eager branch of Load column for column. A getter that reads a field Init
		/// does not assign would return its default value.
		/// </summary>
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			m_NextID = int.Parse(columns[1]);
			m_UIName = columns[2];
			m_BgAlpha = float.Parse(columns[3], CultureInfo.InvariantCulture);
			m_IsShowArrow = int.Parse(columns[4]);
			m_ArrowPosX = int.Parse(columns[5]);
			m_ArrowPosY = int.Parse(columns[6]);
			m_ArrowRotate = int.Parse(columns[7]);
			m_ArrowMirror =  (columns[8].ToUpper().Equals("TRUE"))?true:false;
			m_IsShowDialog =  (columns[9].ToUpper().Equals("TRUE"))?true:false;
			m_DialogMirror =  (columns[10].ToUpper().Equals("TRUE"))?true:false;
			m_DialogPosX = int.Parse(columns[11]);
			m_DialogPosY = int.Parse(columns[12]);
			m_FakeObjectID = int.Parse(columns[13]);
			m_FakeMirror =  (columns[14].ToUpper().Equals("TRUE"))?true:false;
			m_FakePosX = int.Parse(columns[15]);
			m_FakePosY = int.Parse(columns[16]);
			m_MissionHelpMsg = columns[17];
			m_TextID = int.Parse(columns[18]);
			m_SoundID = int.Parse(columns[19]);
			m_CanSkip =  (columns[20].ToUpper().Equals("TRUE"))?true:false;
			m_LiveTime = int.Parse(columns[21]);
			m_FinishOnSkip =  (columns[22].ToUpper().Equals("TRUE"))?true:false;
			m_IsInfoGuide =  (columns[23].ToUpper().Equals("TRUE"))?true:false;
			m_UIType = int.Parse(columns[24]);
			m_ParamList.Add(columns[25]);
			m_ParamList.Add(columns[26]);
			m_ParamList.Add(columns[27]);
			m_MaskOffX = int.Parse(columns[28]);
			m_MaskOffY = int.Parse(columns[29]);
			m_MaskOffWidth = int.Parse(columns[30]);
			m_MaskOffHeight = int.Parse(columns[31]);
			m_FinishGuide =  (columns[32].ToUpper().Equals("TRUE"))?true:false;
			m_NeedRetry =  (columns[33].ToUpper().Equals("TRUE"))?true:false;
			m_ShowMask =  (columns[34].ToUpper().Equals("TRUE"))?true:false;
			m_MaskPlayTween =  (columns[35].ToUpper().Equals("TRUE"))?true:false;
			m_MaskMaxScale = int.Parse(columns[36]);
			m_MaskChangeTime = float.Parse(columns[37], CultureInfo.InvariantCulture);
			mIsInit = true;
			// Once the row is cleared, only the parsed fields hold the data. A second Init call
			// would split an empty string and fail at columns[1], which the mIsInit check in every
			// getter prevents.
			dataRow = string.Empty;
		}
	}

	public class Tab_GuideBaseProvider : DataInstance<Tab_GuideBase>
	{
	}
}
