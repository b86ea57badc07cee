/*
 * Turns one 29-column, tab-separated row into ID, ResPath, Combat, ParmSec and five lists:
 * ItemIdList, UiInfoIdList and ParamIdList with six integers each, MaxIiemList with one integer,
 * and NameIdList with six strings. Load chooses eager or delayed parsing by
 * DataProvider.IsDelayLoad. In the delayed case only ID is parsed up front, and the other getters
 * call Init on first access, which parses the remaining columns, sets mIsInit and releases the row
 * text.
 */
using System.Collections.Generic;
namespace Shark
{
	public class Tab_baiwanjijie2:IDataUnit
	{
		private int m_ID;

		private List<int> m_ItemIdList = new List<int>();

		/// <summary>
		/// Gets a single value from column 8, even though it is a list.
		/// </summary>
		private List<int> m_MaxIiemList = new List<int>();

		/// <summary>
		/// Six unparsed strings taken from columns 9-14.
		/// </summary>
		private List<string> m_NameIdList = new List<string>();

		private int m_ResPath;

		private List<int> m_UiInfoIdList = new List<int>();

		private List<int> m_ParamIdList = new List<int>();

		private int m_Combat;

		private int m_ParmSec;

		/// <summary>
		/// Holds the row text from a delayed Load until Init consumes it, and is empty otherwise.
		/// </summary>
		private string dataRow = string.Empty;

		private bool mIsInit = false;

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

		/// <summary>
		/// 资源路由
		/// </summary>
		public int ResPath
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ResPath;
			}
			set
			{
				m_ResPath = value;
			}
		}

		/// <summary>
		/// 道具ID
		/// </summary>
		public List<int> ItemIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemIdList;
			}
			set
			{
				m_ItemIdList = value;
			}
		}

		/// <summary>
		/// 奖池隐藏道具最大数量
		/// </summary>
		public List<int> MaxIiemList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_MaxIiemList;
			}
			set
			{
				m_MaxIiemList = value;
			}
		}

		/// <summary>
		/// 多国语言
		/// </summary>
		public List<string> NameIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_NameIdList;
			}
			set
			{
				m_NameIdList = value;
			}
		}

		/// <summary>
		/// 多国语言
		/// </summary>
		public List<int> UiInfoIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UiInfoIdList;
			}
			set
			{
				m_UiInfoIdList = value;
			}
		}

		/// <summary>
		/// 参数
		/// </summary>
		public List<int> ParamIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ParamIdList;
			}
			set
			{
				m_ParamIdList = value;
			}
		}

		/// <summary>
		/// 战力加成
		/// </summary>
		public int Combat
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Combat;
			}
			set
			{
				m_Combat = value;
			}
		}

		/// <summary>
		/// 公式参数
		/// </summary>
		public int ParmSec
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ParmSec;
			}
			set
			{
				m_ParmSec = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text up to the first tab as ID; with no tab, IndexOf gives -1 and
				// Substring throws ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// The index table is 0 ID, 1 ResPath, 2-7 ItemIdList, 8 MaxIiemList, 9-14
				// NameIdList, 15-20 UiInfoIdList, 21-26 ParamIdList, 27 Combat and 28 ParmSec, so
				// at least 29 fields are required.
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_ResPath = int.Parse(array[1]);
				m_ItemIdList.Add(int.Parse(array[2]));
				m_ItemIdList.Add(int.Parse(array[3]));
				m_ItemIdList.Add(int.Parse(array[4]));
				m_ItemIdList.Add(int.Parse(array[5]));
				m_ItemIdList.Add(int.Parse(array[6]));
				m_ItemIdList.Add(int.Parse(array[7]));
				m_MaxIiemList.Add(int.Parse(array[8]));
				m_NameIdList.Add(array[9]);
				m_NameIdList.Add(array[10]);
				m_NameIdList.Add(array[11]);
				m_NameIdList.Add(array[12]);
				m_NameIdList.Add(array[13]);
				m_NameIdList.Add(array[14]);
				// UiInfoIdList[i] reads column 15+i, so its last entry, index 5, reads column 20.
				m_UiInfoIdList.Add(int.Parse(array[15]));
				m_UiInfoIdList.Add(int.Parse(array[16]));
				m_UiInfoIdList.Add(int.Parse(array[17]));
				m_UiInfoIdList.Add(int.Parse(array[18]));
				m_UiInfoIdList.Add(int.Parse(array[19]));
				m_UiInfoIdList.Add(int.Parse(array[20]));
				m_ParamIdList.Add(int.Parse(array[21]));
				m_ParamIdList.Add(int.Parse(array[22]));
				m_ParamIdList.Add(int.Parse(array[23]));
				m_ParamIdList.Add(int.Parse(array[24]));
				m_ParamIdList.Add(int.Parse(array[25]));
				m_ParamIdList.Add(int.Parse(array[26]));
				m_Combat = int.Parse(array[27]);
				m_ParmSec = int.Parse(array[28]);
				// Setting mIsInit here makes every getter skip Init, which would otherwise split
				// an empty dataRow and throw.
				mIsInit = true;
			}
		}

		/// <summary>
		/// Returns ID without calling Init, which leaves a delayed row unparsed.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// This must stay aligned with the eager branch of Load; it starts at column 1 because Load
		/// already set ID. It appends to whatever lists the fields hold at that moment, including a
		/// list assigned through a setter before the first read.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_ResPath = int.Parse(array[1]);
			m_ItemIdList.Add(int.Parse(array[2]));
			m_ItemIdList.Add(int.Parse(array[3]));
			m_ItemIdList.Add(int.Parse(array[4]));
			m_ItemIdList.Add(int.Parse(array[5]));
			m_ItemIdList.Add(int.Parse(array[6]));
			m_ItemIdList.Add(int.Parse(array[7]));
			m_MaxIiemList.Add(int.Parse(array[8]));
			m_NameIdList.Add(array[9]);
			m_NameIdList.Add(array[10]);
			m_NameIdList.Add(array[11]);
			m_NameIdList.Add(array[12]);
			m_NameIdList.Add(array[13]);
			m_NameIdList.Add(array[14]);
			m_UiInfoIdList.Add(int.Parse(array[15]));
			m_UiInfoIdList.Add(int.Parse(array[16]));
			m_UiInfoIdList.Add(int.Parse(array[17]));
			m_UiInfoIdList.Add(int.Parse(array[18]));
			m_UiInfoIdList.Add(int.Parse(array[19]));
			m_UiInfoIdList.Add(int.Parse(array[20]));
			m_ParamIdList.Add(int.Parse(array[21]));
			m_ParamIdList.Add(int.Parse(array[22]));
			m_ParamIdList.Add(int.Parse(array[23]));
			m_ParamIdList.Add(int.Parse(array[24]));
			m_ParamIdList.Add(int.Parse(array[25]));
			m_ParamIdList.Add(int.Parse(array[26]));
			m_Combat = int.Parse(array[27]);
			m_ParmSec = int.Parse(array[28]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
