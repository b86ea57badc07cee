/*
 * Parses one tab-separated row into a record and pairs it with a provider class derived from
 * DataInstance that adds nothing. When DataProvider.IsDelayLoad is set, Load keeps the raw row and
 * reads only the leading ID. The first getter of any other column then calls Init, which parses
 * columns 1 to 15, sets mIsInit and clears the stored text. Otherwise Load parses everything
 * immediately. GetId returns the ID without triggering that parse.
 */
using System.Collections.Generic;

namespace Shark
{
	#region Tab_ChangeJobPhase
	/// <summary>
	/// 转职阶段
	/// </summary>
	public class Tab_ChangeJobPhase : IDataUnit
	{
		/// <summary>
		/// 构造数据
		/// </summary>
		string dataRow = string.Empty;

		/// <summary>
		/// 是否初始化
		/// </summary>
		bool mIsInit = false;

		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChangeJobPhase(){}
		#region Reference	

		#endregion


		#region Field

		private int m_ID;

		/// <summary>
		/// ID名称
		/// </summary>
		private string m_Name;

		/// <summary>
		/// Kept as raw text, unlike the numeric ID columns, so column 2 is never run through
		/// int.Parse.
		/// </summary>
		private string m_DictID;

		private int m_EndMissionID;

		private int m_ItemID;

		/// <summary>
		/// Attribute IDs come from columns 5, 7 and 9 and pair by index with AttrValueList. Cells 5
		/// to 10 reading 101, 20, 102, 35, 0, 0 give IDs [101, 102, 0] and values [20, 35, 0].
		/// </summary>
		private List<int> m_AttrIDList = new List<int>();

		private List<int> m_AttrValueList = new List<int>();

		/// <summary>
		/// Columns 11 to 15, giving five entries in column order once parsed.
		/// </summary>
		private List<int> m_MissionList = new List<int>();
		#endregion

		#region Property		
		
		public int ID
		{
			// Returns the field without Init, because Load sets the ID in both modes.
			get{ return m_ID; }
			set{ m_ID = value; }
		}
		
		/// <summary>
		/// ID名称
		/// </summary>
		public string Name
		{
			get
			{
				if (!mIsInit) Init();
				return m_Name; 
			}
			set{ m_Name = value; }
		}
		
		public string DictID
		{
			get
			{
				if (!mIsInit) Init();
				return m_DictID; 
			}
			set{ m_DictID = value; }
		}
		
		public int EndMissionID
		{
			get
			{
				if (!mIsInit) Init();
				return m_EndMissionID; 
			}
			set{ m_EndMissionID = value; }
		}
		
		public int ItemID
		{
			get
			{
				if (!mIsInit) Init();
				return m_ItemID; 
			}
			set{ m_ItemID = value; }
		}
		
		public List<int> AttrIDList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrIDList; 
			}
			set{ m_AttrIDList = value; }
		}
		
		public List<int> AttrValueList
		{
			get
			{
				if (!mIsInit) Init();
				return m_AttrValueList; 
			}
			set{ m_AttrValueList = value; }
		}
		
		public List<int> MissionList
		{
			get
			{
				if (!mIsInit) Init();
				return m_MissionList; 
			}
			set{ m_MissionList = value; }
		}
		#endregion

		#region Function
		/// <summary>
		/// 从字符串中加载数据
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab as the ID. A row without a tab makes
				// Substring throw on the -1 index.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));				
			}
			else
			{
				// Needs at least 16 cells (0 to 15). The attribute columns alternate ID then
				// value, which is why the two lists are appended in turn.
				string[] row = dataRow.Split('\t');
				m_ID=int.Parse(row[0]);// ID
				m_Name=row[1];
				m_DictID=row[2];
				m_EndMissionID=int.Parse(row[3]);
				m_ItemID=int.Parse(row[4]);// ID
				m_AttrIDList.Add(int.Parse(row[5]));// ID
				m_AttrValueList.Add(int.Parse(row[6]));
				m_AttrIDList.Add(int.Parse(row[7]));// ID
				m_AttrValueList.Add(int.Parse(row[8]));
				m_AttrIDList.Add(int.Parse(row[9]));// ID
				m_AttrValueList.Add(int.Parse(row[10]));
				m_MissionList.Add(int.Parse(row[11]));// ID
				m_MissionList.Add(int.Parse(row[12]));// ID
				m_MissionList.Add(int.Parse(row[13]));// ID
				m_MissionList.Add(int.Parse(row[14]));// ID
				m_MissionList.Add(int.Parse(row[15]));// ID

				// Marks the row as parsed so getters never call Init on the empty dataRow.
				mIsInit = true;
			}
		}

		/// <summary>
		/// 获得ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void Init()
		{
			// Parses columns 1 to 15 exactly as the eager branch of Load does; column 0 is skipped
			// because Load already stored the ID.
			string[] row = dataRow.Split('\t');
			m_Name=row[1];
			m_DictID=row[2];
			m_EndMissionID=int.Parse(row[3]);
			m_ItemID=int.Parse(row[4]);// ID
			m_AttrIDList.Add(int.Parse(row[5]));// ID
			m_AttrValueList.Add(int.Parse(row[6]));
			m_AttrIDList.Add(int.Parse(row[7]));// ID
			m_AttrValueList.Add(int.Parse(row[8]));
			m_AttrIDList.Add(int.Parse(row[9]));// ID
			m_AttrValueList.Add(int.Parse(row[10]));
			m_MissionList.Add(int.Parse(row[11]));// ID
			m_MissionList.Add(int.Parse(row[12]));// ID
			m_MissionList.Add(int.Parse(row[13]));// ID
			m_MissionList.Add(int.Parse(row[14]));// ID
			m_MissionList.Add(int.Parse(row[15]));// ID
			mIsInit = true;
			dataRow = string.Empty;
		}
		#endregion
	}
	#endregion


	#region Tab_ChangeJobPhaseProvider
	/// <summary>
	/// Tab_ChangeJobPhase提供者
	/// </summary>
	public class Tab_ChangeJobPhaseProvider : DataInstance<Tab_ChangeJobPhase>
	{
		/// <summary>
		/// 无参构造
		/// </summary>
		public Tab_ChangeJobPhaseProvider()
		{}
		#region Function
	
		#endregion
	}
	#endregion

}
